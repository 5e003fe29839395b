namespace Bunker1._0
{
    partial class Solicitacao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxCodigoS = new System.Windows.Forms.TextBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.textBoxQuantidade = new System.Windows.Forms.TextBox();
            this.fechar = new System.Windows.Forms.Button();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.textBoxDisponivel = new System.Windows.Forms.TextBox();
            this.textBoxUm = new System.Windows.Forms.TextBox();
            this.textBoxSolicitante = new System.Windows.Forms.TextBox();
            this.BotaoEnviar = new System.Windows.Forms.Button();
            this.BotaoVoltar = new System.Windows.Forms.Button();
            this.textBoxPedido = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxCodigoS
            // 
            this.textBoxCodigoS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxCodigoS.BackColor = System.Drawing.Color.White;
            this.textBoxCodigoS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCodigoS.Location = new System.Drawing.Point(232, 88);
            this.textBoxCodigoS.Name = "textBoxCodigoS";
            this.textBoxCodigoS.ReadOnly = true;
            this.textBoxCodigoS.Size = new System.Drawing.Size(100, 20);
            this.textBoxCodigoS.TabIndex = 0;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDescricao.BackColor = System.Drawing.Color.White;
            this.textBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescricao.Location = new System.Drawing.Point(232, 220);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.ReadOnly = true;
            this.textBoxDescricao.Size = new System.Drawing.Size(428, 20);
            this.textBoxDescricao.TabIndex = 1;
            // 
            // textBoxQuantidade
            // 
            this.textBoxQuantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxQuantidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxQuantidade.Location = new System.Drawing.Point(232, 352);
            this.textBoxQuantidade.Name = "textBoxQuantidade";
            this.textBoxQuantidade.Size = new System.Drawing.Size(80, 20);
            this.textBoxQuantidade.TabIndex = 2;
            // 
            // fechar
            // 
            this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fechar.FlatAppearance.BorderSize = 0;
            this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fechar.Location = new System.Drawing.Point(880, 0);
            this.fechar.Name = "fechar";
            this.fechar.Size = new System.Drawing.Size(20, 20);
            this.fechar.TabIndex = 3;
            this.fechar.Text = "X";
            this.fechar.UseVisualStyleBackColor = true;
            this.fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxFabricante.BackColor = System.Drawing.Color.White;
            this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFabricante.Location = new System.Drawing.Point(232, 286);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.ReadOnly = true;
            this.textBoxFabricante.Size = new System.Drawing.Size(428, 20);
            this.textBoxFabricante.TabIndex = 4;
            // 
            // textBoxDisponivel
            // 
            this.textBoxDisponivel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDisponivel.BackColor = System.Drawing.Color.White;
            this.textBoxDisponivel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDisponivel.Location = new System.Drawing.Point(232, 154);
            this.textBoxDisponivel.Name = "textBoxDisponivel";
            this.textBoxDisponivel.ReadOnly = true;
            this.textBoxDisponivel.Size = new System.Drawing.Size(80, 20);
            this.textBoxDisponivel.TabIndex = 5;
            // 
            // textBoxUm
            // 
            this.textBoxUm.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxUm.BackColor = System.Drawing.Color.White;
            this.textBoxUm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUm.Location = new System.Drawing.Point(377, 154);
            this.textBoxUm.Name = "textBoxUm";
            this.textBoxUm.ReadOnly = true;
            this.textBoxUm.Size = new System.Drawing.Size(130, 20);
            this.textBoxUm.TabIndex = 6;
            // 
            // textBoxSolicitante
            // 
            this.textBoxSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxSolicitante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSolicitante.Location = new System.Drawing.Point(334, 352);
            this.textBoxSolicitante.Name = "textBoxSolicitante";
            this.textBoxSolicitante.Size = new System.Drawing.Size(133, 20);
            this.textBoxSolicitante.TabIndex = 7;
            // 
            // BotaoEnviar
            // 
            this.BotaoEnviar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoEnviar.ForeColor = System.Drawing.Color.White;
            this.BotaoEnviar.Location = new System.Drawing.Point(232, 457);
            this.BotaoEnviar.Name = "BotaoEnviar";
            this.BotaoEnviar.Size = new System.Drawing.Size(80, 25);
            this.BotaoEnviar.TabIndex = 8;
            this.BotaoEnviar.Text = "ENVIAR";
            this.BotaoEnviar.UseVisualStyleBackColor = false;
            this.BotaoEnviar.Click += new System.EventHandler(this.BotaoEnviar_Click);
            // 
            // BotaoVoltar
            // 
            this.BotaoVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoVoltar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoVoltar.ForeColor = System.Drawing.Color.White;
            this.BotaoVoltar.Location = new System.Drawing.Point(580, 457);
            this.BotaoVoltar.Name = "BotaoVoltar";
            this.BotaoVoltar.Size = new System.Drawing.Size(80, 25);
            this.BotaoVoltar.TabIndex = 9;
            this.BotaoVoltar.Text = "VOLTAR";
            this.BotaoVoltar.UseVisualStyleBackColor = false;
            this.BotaoVoltar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // textBoxPedido
            // 
            this.textBoxPedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxPedido.BackColor = System.Drawing.Color.White;
            this.textBoxPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPedido.Location = new System.Drawing.Point(530, 352);
            this.textBoxPedido.Name = "textBoxPedido";
            this.textBoxPedido.ReadOnly = true;
            this.textBoxPedido.Size = new System.Drawing.Size(130, 20);
            this.textBoxPedido.TabIndex = 10;
            // 
            // Solicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.textBoxPedido);
            this.Controls.Add(this.BotaoVoltar);
            this.Controls.Add(this.BotaoEnviar);
            this.Controls.Add(this.textBoxSolicitante);
            this.Controls.Add(this.textBoxUm);
            this.Controls.Add(this.textBoxDisponivel);
            this.Controls.Add(this.textBoxFabricante);
            this.Controls.Add(this.fechar);
            this.Controls.Add(this.textBoxQuantidade);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.textBoxCodigoS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Solicitacao";
            this.Text = "Solicitacao";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxCodigoS;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxQuantidade;
        private System.Windows.Forms.Button fechar;
        private System.Windows.Forms.TextBox textBoxFabricante;
        private System.Windows.Forms.TextBox textBoxDisponivel;
        private System.Windows.Forms.TextBox textBoxUm;
        private System.Windows.Forms.TextBox textBoxSolicitante;
        private System.Windows.Forms.Button BotaoEnviar;
        private System.Windows.Forms.Button BotaoVoltar;
        private System.Windows.Forms.TextBox textBoxPedido;
    }
}
