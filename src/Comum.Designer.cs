namespace Bunker1._0
{
    partial class Comum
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
            this.label1 = new System.Windows.Forms.Label();
            this.fechar = new System.Windows.Forms.Button();
            this.BotaoBusca = new System.Windows.Forms.Button();
            this.BotaoPedido = new System.Windows.Forms.Button();
            this.BotaoNovoRegistro = new System.Windows.Forms.Button();
            this.BotaoSaida = new System.Windows.Forms.Button();
            this.BotaoNovoUsuario = new System.Windows.Forms.Button();
            this.BotaoSolicitacao = new System.Windows.Forms.Button();
            this.BotaoImpressao = new System.Windows.Forms.Button();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.textBoxSolicitacao = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(355, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "BUNKER 1.0";
            // 
            // fechar
            // 
            this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fechar.FlatAppearance.BorderSize = 0;
            this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fechar.Location = new System.Drawing.Point(780, 0);
            this.fechar.Name = "fechar";
            this.fechar.Size = new System.Drawing.Size(20, 20);
            this.fechar.TabIndex = 1;
            this.fechar.Text = "X";
            this.fechar.UseVisualStyleBackColor = true;
            this.fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // BotaoBusca
            // 
            this.BotaoBusca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoBusca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoBusca.ForeColor = System.Drawing.Color.White;
            this.BotaoBusca.Location = new System.Drawing.Point(250, 80);
            this.BotaoBusca.Name = "BotaoBusca";
            this.BotaoBusca.Size = new System.Drawing.Size(150, 30);
            this.BotaoBusca.TabIndex = 2;
            this.BotaoBusca.Text = "BUSCA";
            this.BotaoBusca.UseVisualStyleBackColor = false;
            this.BotaoBusca.Click += new System.EventHandler(this.BotaoBusca_Click);
            // 
            // BotaoPedido
            // 
            this.BotaoPedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoPedido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoPedido.ForeColor = System.Drawing.Color.White;
            this.BotaoPedido.Location = new System.Drawing.Point(250, 135);
            this.BotaoPedido.Name = "BotaoPedido";
            this.BotaoPedido.Size = new System.Drawing.Size(150, 30);
            this.BotaoPedido.TabIndex = 3;
            this.BotaoPedido.Text = "PEDIDO";
            this.BotaoPedido.UseVisualStyleBackColor = false;
            this.BotaoPedido.Click += new System.EventHandler(this.BotaoPedido_Click);
            // 
            // BotaoNovoRegistro
            // 
            this.BotaoNovoRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoNovoRegistro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoNovoRegistro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoNovoRegistro.ForeColor = System.Drawing.Color.White;
            this.BotaoNovoRegistro.Location = new System.Drawing.Point(250, 190);
            this.BotaoNovoRegistro.Name = "BotaoNovoRegistro";
            this.BotaoNovoRegistro.Size = new System.Drawing.Size(150, 30);
            this.BotaoNovoRegistro.TabIndex = 4;
            this.BotaoNovoRegistro.Text = "NOVO REGISTRO";
            this.BotaoNovoRegistro.UseVisualStyleBackColor = false;
            this.BotaoNovoRegistro.Click += new System.EventHandler(this.BotaoNovoRegistro_Click);
            // 
            // BotaoSaida
            // 
            this.BotaoSaida.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoSaida.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoSaida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoSaida.ForeColor = System.Drawing.Color.White;
            this.BotaoSaida.Location = new System.Drawing.Point(250, 245);
            this.BotaoSaida.Name = "BotaoSaida";
            this.BotaoSaida.Size = new System.Drawing.Size(150, 30);
            this.BotaoSaida.TabIndex = 5;
            this.BotaoSaida.Text = "SAÍDA DE ITEM";
            this.BotaoSaida.UseVisualStyleBackColor = false;
            this.BotaoSaida.Click += new System.EventHandler(this.BotaoSaida_Click);
            // 
            // BotaoNovoUsuario
            // 
            this.BotaoNovoUsuario.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoNovoUsuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoNovoUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoNovoUsuario.ForeColor = System.Drawing.Color.White;
            this.BotaoNovoUsuario.Location = new System.Drawing.Point(250, 300);
            this.BotaoNovoUsuario.Name = "BotaoNovoUsuario";
            this.BotaoNovoUsuario.Size = new System.Drawing.Size(150, 30);
            this.BotaoNovoUsuario.TabIndex = 6;
            this.BotaoNovoUsuario.Text = "NOVO USUÁRIO";
            this.BotaoNovoUsuario.UseVisualStyleBackColor = false;
            this.BotaoNovoUsuario.Click += new System.EventHandler(this.BotaoNovoUsuario_Click);
            // 
            // BotaoSolicitacao
            // 
            this.BotaoSolicitacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoSolicitacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoSolicitacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoSolicitacao.ForeColor = System.Drawing.Color.White;
            this.BotaoSolicitacao.Location = new System.Drawing.Point(250, 355);
            this.BotaoSolicitacao.Name = "BotaoSolicitacao";
            this.BotaoSolicitacao.Size = new System.Drawing.Size(150, 30);
            this.BotaoSolicitacao.TabIndex = 7;
            this.BotaoSolicitacao.Text = "SOLICITAÇÃO";
            this.BotaoSolicitacao.UseVisualStyleBackColor = false;
            this.BotaoSolicitacao.Click += new System.EventHandler(this.BotaoSolicitacao_Click);
            // 
            // BotaoImpressao
            // 
            this.BotaoImpressao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoImpressao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoImpressao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoImpressao.ForeColor = System.Drawing.Color.White;
            this.BotaoImpressao.Location = new System.Drawing.Point(250, 410);
            this.BotaoImpressao.Name = "BotaoImpressao";
            this.BotaoImpressao.Size = new System.Drawing.Size(150, 30);
            this.BotaoImpressao.TabIndex = 8;
            this.BotaoImpressao.Text = "IMPRESSÃO";
            this.BotaoImpressao.UseVisualStyleBackColor = false;
            this.BotaoImpressao.Click += new System.EventHandler(this.BotaoImpressao_Click);
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCodigo.Location = new System.Drawing.Point(420, 360);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(130, 20);
            this.textBoxCodigo.TabIndex = 9;
            // 
            // textBoxSolicitacao
            // 
            this.textBoxSolicitacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxSolicitacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSolicitacao.Location = new System.Drawing.Point(420, 415);
            this.textBoxSolicitacao.Name = "textBoxSolicitacao";
            this.textBoxSolicitacao.Size = new System.Drawing.Size(130, 20);
            this.textBoxSolicitacao.TabIndex = 10;
            // 
            // Comum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.textBoxSolicitacao);
            this.Controls.Add(this.textBoxCodigo);
            this.Controls.Add(this.BotaoImpressao);
            this.Controls.Add(this.BotaoSolicitacao);
            this.Controls.Add(this.BotaoNovoUsuario);
            this.Controls.Add(this.BotaoSaida);
            this.Controls.Add(this.BotaoNovoRegistro);
            this.Controls.Add(this.BotaoPedido);
            this.Controls.Add(this.BotaoBusca);
            this.Controls.Add(this.fechar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Comum";
            this.Text = "Bunker 1.0";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button fechar;
        private System.Windows.Forms.Button BotaoBusca;
        private System.Windows.Forms.Button BotaoPedido;
        private System.Windows.Forms.Button BotaoNovoRegistro;
        private System.Windows.Forms.Button BotaoSaida;
        private System.Windows.Forms.Button BotaoNovoUsuario;
        private System.Windows.Forms.Button BotaoSolicitacao;
        private System.Windows.Forms.Button BotaoImpressao;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.TextBox textBoxSolicitacao;
    }
}
