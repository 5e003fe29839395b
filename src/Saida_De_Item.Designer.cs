namespace Bunker1._0
{
    partial class Saida_De_Item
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
            this.botaofechar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPedido = new System.Windows.Forms.TextBox();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.textBoxSolicitado = new System.Windows.Forms.TextBox();
            this.textBoxDisponibilidade = new System.Windows.Forms.TextBox();
            this.textBoxLocalizacao = new System.Windows.Forms.TextBox();
            this.BotaoVerificar = new System.Windows.Forms.Button();
            this.BotaoLiberar = new System.Windows.Forms.Button();
            this.BotaoCancelar = new System.Windows.Forms.Button();
            this.textBoxSolicitante = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(327, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SAÍDA DE PRODUTO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // botaofechar
            // 
            this.botaofechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.botaofechar.FlatAppearance.BorderSize = 0;
            this.botaofechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaofechar.Location = new System.Drawing.Point(780, 0);
            this.botaofechar.Name = "botaofechar";
            this.botaofechar.Size = new System.Drawing.Size(20, 20);
            this.botaofechar.TabIndex = 1;
            this.botaofechar.Text = "X";
            this.botaofechar.UseVisualStyleBackColor = true;
            this.botaofechar.Click += new System.EventHandler(this.Botaofechar_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nº DO PEDIDO:";
            // 
            // textBoxPedido
            // 
            this.textBoxPedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPedido.Location = new System.Drawing.Point(172, 100);
            this.textBoxPedido.Name = "textBoxPedido";
            this.textBoxPedido.Size = new System.Drawing.Size(151, 20);
            this.textBoxPedido.TabIndex = 3;
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxCodigo.BackColor = System.Drawing.Color.White;
            this.textBoxCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCodigo.Location = new System.Drawing.Point(172, 144);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.ReadOnly = true;
            this.textBoxCodigo.Size = new System.Drawing.Size(151, 20);
            this.textBoxCodigo.TabIndex = 4;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDescricao.BackColor = System.Drawing.Color.White;
            this.textBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescricao.Location = new System.Drawing.Point(172, 188);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.ReadOnly = true;
            this.textBoxDescricao.Size = new System.Drawing.Size(478, 20);
            this.textBoxDescricao.TabIndex = 5;
            // 
            // textBoxSolicitado
            // 
            this.textBoxSolicitado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxSolicitado.BackColor = System.Drawing.Color.White;
            this.textBoxSolicitado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSolicitado.Location = new System.Drawing.Point(172, 232);
            this.textBoxSolicitado.Name = "textBoxSolicitado";
            this.textBoxSolicitado.ReadOnly = true;
            this.textBoxSolicitado.Size = new System.Drawing.Size(100, 20);
            this.textBoxSolicitado.TabIndex = 6;
            // 
            // textBoxDisponibilidade
            // 
            this.textBoxDisponibilidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDisponibilidade.BackColor = System.Drawing.Color.White;
            this.textBoxDisponibilidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDisponibilidade.Location = new System.Drawing.Point(367, 232);
            this.textBoxDisponibilidade.Name = "textBoxDisponibilidade";
            this.textBoxDisponibilidade.ReadOnly = true;
            this.textBoxDisponibilidade.Size = new System.Drawing.Size(100, 20);
            this.textBoxDisponibilidade.TabIndex = 7;
            // 
            // textBoxLocalizacao
            // 
            this.textBoxLocalizacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxLocalizacao.BackColor = System.Drawing.Color.White;
            this.textBoxLocalizacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLocalizacao.Location = new System.Drawing.Point(172, 282);
            this.textBoxLocalizacao.Name = "textBoxLocalizacao";
            this.textBoxLocalizacao.ReadOnly = true;
            this.textBoxLocalizacao.Size = new System.Drawing.Size(295, 20);
            this.textBoxLocalizacao.TabIndex = 8;
            // 
            // BotaoVerificar
            // 
            this.BotaoVerificar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoVerificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoVerificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoVerificar.ForeColor = System.Drawing.Color.White;
            this.BotaoVerificar.Location = new System.Drawing.Point(170, 429);
            this.BotaoVerificar.Name = "BotaoVerificar";
            this.BotaoVerificar.Size = new System.Drawing.Size(80, 25);
            this.BotaoVerificar.TabIndex = 9;
            this.BotaoVerificar.Text = "VERIFICAR";
            this.BotaoVerificar.UseVisualStyleBackColor = false;
            this.BotaoVerificar.Click += new System.EventHandler(this.BotaoVerificar_Click);
            // 
            // BotaoLiberar
            // 
            this.BotaoLiberar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoLiberar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoLiberar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoLiberar.ForeColor = System.Drawing.Color.White;
            this.BotaoLiberar.Location = new System.Drawing.Point(367, 429);
            this.BotaoLiberar.Name = "BotaoLiberar";
            this.BotaoLiberar.Size = new System.Drawing.Size(80, 25);
            this.BotaoLiberar.TabIndex = 10;
            this.BotaoLiberar.Text = "LIBERAR";
            this.BotaoLiberar.UseVisualStyleBackColor = false;
            this.BotaoLiberar.Click += new System.EventHandler(this.BotaoLiberar_Click);
            // 
            // BotaoCancelar
            // 
            this.BotaoCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoCancelar.ForeColor = System.Drawing.Color.White;
            this.BotaoCancelar.Location = new System.Drawing.Point(570, 429);
            this.BotaoCancelar.Name = "BotaoCancelar";
            this.BotaoCancelar.Size = new System.Drawing.Size(80, 25);
            this.BotaoCancelar.TabIndex = 11;
            this.BotaoCancelar.Text = "CANCELAR";
            this.BotaoCancelar.UseVisualStyleBackColor = false;
            this.BotaoCancelar.Click += new System.EventHandler(this.BotaoCancelar_Click);
            // 
            // textBoxSolicitante
            // 
            this.textBoxSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxSolicitante.BackColor = System.Drawing.Color.White;
            this.textBoxSolicitante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSolicitante.Location = new System.Drawing.Point(172, 340);
            this.textBoxSolicitante.Name = "textBoxSolicitante";
            this.textBoxSolicitante.ReadOnly = true;
            this.textBoxSolicitante.Size = new System.Drawing.Size(478, 20);
            this.textBoxSolicitante.TabIndex = 12;
            // 
            // Saida_De_Item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.textBoxSolicitante);
            this.Controls.Add(this.BotaoCancelar);
            this.Controls.Add(this.BotaoLiberar);
            this.Controls.Add(this.BotaoVerificar);
            this.Controls.Add(this.textBoxLocalizacao);
            this.Controls.Add(this.textBoxDisponibilidade);
            this.Controls.Add(this.textBoxSolicitado);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.textBoxCodigo);
            this.Controls.Add(this.textBoxPedido);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.botaofechar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Saida_De_Item";
            this.Text = "Saida_De_Item";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button botaofechar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPedido;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxSolicitado;
        private System.Windows.Forms.TextBox textBoxDisponibilidade;
        private System.Windows.Forms.TextBox textBoxLocalizacao;
        private System.Windows.Forms.Button BotaoVerificar;
        private System.Windows.Forms.Button BotaoLiberar;
        private System.Windows.Forms.Button BotaoCancelar;
        private System.Windows.Forms.TextBox textBoxSolicitante;
    }
}
