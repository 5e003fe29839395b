namespace Bunker1._0
{
    partial class Novo_Registro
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
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.textBoxQuantidade = new System.Windows.Forms.TextBox();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.textBoxEndereco = new System.Windows.Forms.TextBox();
            this.comboBoxCategoria = new System.Windows.Forms.ComboBox();
            this.BotaoSalvar = new System.Windows.Forms.Button();
            this.BotaoLimpar = new System.Windows.Forms.Button();
            this.BotaoCancelar = new System.Windows.Forms.Button();
            this.comboBoxUM = new System.Windows.Forms.ComboBox();
            this.textBoxQtmin = new System.Windows.Forms.TextBox();
            this.textBoxValor = new System.Windows.Forms.TextBox();
            this.comboBoxFornecedor = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(333, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "NOVO REGISTRO";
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
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Location = new System.Drawing.Point(140, 70);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(500, 20);
            this.textBoxDescricao.TabIndex = 2;
            this.textBoxDescricao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxDescricao_MouseClick);
            // 
            // textBoxQuantidade
            // 
            this.textBoxQuantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxQuantidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxQuantidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxQuantidade.Location = new System.Drawing.Point(140, 121);
            this.textBoxQuantidade.Name = "textBoxQuantidade";
            this.textBoxQuantidade.Size = new System.Drawing.Size(100, 20);
            this.textBoxQuantidade.TabIndex = 3;
            this.textBoxQuantidade.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxQuantidade_MouseClick);
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFabricante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxFabricante.Location = new System.Drawing.Point(140, 291);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.Size = new System.Drawing.Size(500, 20);
            this.textBoxFabricante.TabIndex = 5;
            this.textBoxFabricante.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxFabricante_MouseClick);
            // 
            // textBoxEndereco
            // 
            this.textBoxEndereco.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxEndereco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEndereco.Location = new System.Drawing.Point(140, 346);
            this.textBoxEndereco.Name = "textBoxEndereco";
            this.textBoxEndereco.Size = new System.Drawing.Size(500, 20);
            this.textBoxEndereco.TabIndex = 6;
            this.textBoxEndereco.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxEndereco_MouseClick);
            // 
            // comboBoxCategoria
            // 
            this.comboBoxCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxCategoria.FormattingEnabled = true;
            this.comboBoxCategoria.Items.AddRange(new object[] {
            "EPI´s",
            "ESCRITÓRIO",
            "INFORMÁTICA",
            "ELETRÔNICA",
            "FERRAMENTAS",
            "HIGIENE E LIMPEZA",
            "LUBRIFICANTES"});
            this.comboBoxCategoria.Location = new System.Drawing.Point(140, 177);
            this.comboBoxCategoria.Name = "comboBoxCategoria";
            this.comboBoxCategoria.Size = new System.Drawing.Size(177, 21);
            this.comboBoxCategoria.TabIndex = 7;
            // 
            // BotaoSalvar
            // 
            this.BotaoSalvar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoSalvar.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BotaoSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoSalvar.ForeColor = System.Drawing.Color.White;
            this.BotaoSalvar.Location = new System.Drawing.Point(140, 479);
            this.BotaoSalvar.Name = "BotaoSalvar";
            this.BotaoSalvar.Size = new System.Drawing.Size(80, 25);
            this.BotaoSalvar.TabIndex = 8;
            this.BotaoSalvar.Text = "SALVAR";
            this.BotaoSalvar.UseVisualStyleBackColor = false;
            this.BotaoSalvar.Click += new System.EventHandler(this.BotaoSalvar_Click);
            // 
            // BotaoLimpar
            // 
            this.BotaoLimpar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoLimpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoLimpar.ForeColor = System.Drawing.Color.White;
            this.BotaoLimpar.Location = new System.Drawing.Point(350, 479);
            this.BotaoLimpar.Name = "BotaoLimpar";
            this.BotaoLimpar.Size = new System.Drawing.Size(80, 25);
            this.BotaoLimpar.TabIndex = 9;
            this.BotaoLimpar.Text = "LIMPAR";
            this.BotaoLimpar.UseVisualStyleBackColor = false;
            this.BotaoLimpar.Click += new System.EventHandler(this.BotaoLimpar_Click);
            // 
            // BotaoCancelar
            // 
            this.BotaoCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoCancelar.ForeColor = System.Drawing.Color.White;
            this.BotaoCancelar.Location = new System.Drawing.Point(560, 479);
            this.BotaoCancelar.Name = "BotaoCancelar";
            this.BotaoCancelar.Size = new System.Drawing.Size(80, 25);
            this.BotaoCancelar.TabIndex = 10;
            this.BotaoCancelar.Text = "VOLTAR";
            this.BotaoCancelar.UseVisualStyleBackColor = false;
            this.BotaoCancelar.Click += new System.EventHandler(this.BotaoCancelar_Click);
            // 
            // comboBoxUM
            // 
            this.comboBoxUM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxUM.FormattingEnabled = true;
            this.comboBoxUM.Items.AddRange(new object[] {
            "METRO",
            "UNIDADE",
            "QUILOGRAMA",
            "LITRO",
            "PARES",
            "CAIXAS"});
            this.comboBoxUM.Location = new System.Drawing.Point(361, 177);
            this.comboBoxUM.Name = "comboBoxUM";
            this.comboBoxUM.Size = new System.Drawing.Size(158, 21);
            this.comboBoxUM.TabIndex = 11;
            // 
            // textBoxQtmin
            // 
            this.textBoxQtmin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxQtmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxQtmin.Location = new System.Drawing.Point(419, 120);
            this.textBoxQtmin.Name = "textBoxQtmin";
            this.textBoxQtmin.Size = new System.Drawing.Size(100, 20);
            this.textBoxQtmin.TabIndex = 12;
            this.textBoxQtmin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxQtmin_MouseClick);
            // 
            // textBoxValor
            // 
            this.textBoxValor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValor.Location = new System.Drawing.Point(140, 395);
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.Size = new System.Drawing.Size(128, 20);
            this.textBoxValor.TabIndex = 13;
            this.textBoxValor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxValor_MouseClick);
            // 
            // comboBoxFornecedor
            // 
            this.comboBoxFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxFornecedor.FormattingEnabled = true;
            this.comboBoxFornecedor.Location = new System.Drawing.Point(140, 228);
            this.comboBoxFornecedor.Name = "comboBoxFornecedor";
            this.comboBoxFornecedor.Size = new System.Drawing.Size(500, 21);
            this.comboBoxFornecedor.TabIndex = 14;
            // 
            // Novo_Registro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.comboBoxFornecedor);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.textBoxQtmin);
            this.Controls.Add(this.comboBoxUM);
            this.Controls.Add(this.BotaoCancelar);
            this.Controls.Add(this.BotaoLimpar);
            this.Controls.Add(this.BotaoSalvar);
            this.Controls.Add(this.comboBoxCategoria);
            this.Controls.Add(this.textBoxEndereco);
            this.Controls.Add(this.textBoxFabricante);
            this.Controls.Add(this.textBoxQuantidade);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.botaofechar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Novo_Registro";
            this.Text = "Novo_Registro";
            this.Load += new System.EventHandler(this.Novo_Registro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button botaofechar;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxQuantidade;
        private System.Windows.Forms.TextBox textBoxFabricante;
        private System.Windows.Forms.TextBox textBoxEndereco;
        private System.Windows.Forms.ComboBox comboBoxCategoria;
        private System.Windows.Forms.Button BotaoSalvar;
        private System.Windows.Forms.Button BotaoLimpar;
        private System.Windows.Forms.Button BotaoCancelar;
        private System.Windows.Forms.ComboBox comboBoxUM;
        private System.Windows.Forms.TextBox textBoxQtmin;
        private System.Windows.Forms.TextBox textBoxValor;
        private System.Windows.Forms.ComboBox comboBoxFornecedor;
    }
}
