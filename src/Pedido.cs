/*
 * Order-entry window: the user types an item code, Verificar looks it up in Table_Itens and copies
 * the item's details into read-only boxes, and Salvar inserts a Table_Pedidos row from the code,
 * the quantity, the requester and the looked-up unit. After the insert, Salvar reads the highest
 * Npedido, shows it as the order number and resets the inputs to placeholder text. The unit box is
 * read-only and only Verificar fills it, so a save needs a lookup first. Each handler opens and
 * closes its own SQL Server connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Bunker1._0
{
    public class Pedido : Form
    {
        #region VARIAVEIS        
        private TextBox textUM;
        private ComboBox ComboUnidade;
        private TextBox textfornecedor;
        /// <summary>
        /// Receives the order number read back after a save; Limpar leaves it as it is.
        /// </summary>
        private TextBox textpedido;
        /// <summary>
        /// Shows the item's stored Quantidade (its stock), which is not the ordered amount typed in
        /// textquantidade.
        /// </summary>
        private TextBox textdisponibilidade;
        private TextBox textdescricao;
        private TextBox textsolicitante;
        private Button BotaoVoltar;
        private TextBox textquantidade;
        private TextBox TextBoxCodigo;
        private Button BotaoVerifica;
        private Button BotaoLimpar;
        private Button BotaoSalvar;
        private Label label1;
        private TextBox textBoxCategoria;
        private TextBox textBoxFabricante;
        private TextBox textBoxValor;
        private IContainer components = null;
        #endregion

        //CONSTRUTOR
        public Pedido()
        {
            InitializeComponent();
        }

        //EVENTOS        
        private void Fechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BotaoVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BotaoVerifica_Click(object sender, EventArgs e)
        {

            SqlConnection minhaconexao = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=dbhost.example\\SQLEXPRESS");
            SqlCommand pesquisa = new SqlCommand("select * from Table_Itens where Codigo=@Codigo", minhaconexao);

            // The text is converted to int only when the command runs, so a non-numeric code
            // throws inside the try below, and the catch shows that exception's message.
            pesquisa.Parameters.Add("@Codigo", SqlDbType.Int).Value = TextBoxCodigo.Text;


            // An empty code makes the click do nothing; the "000" placeholder left by Limpar is
            // not empty, so it is sent as code 0.
            if (TextBoxCodigo.Text != "")
            {
                try
                {
                    minhaconexao.Open();
                    SqlDataReader verifica;

                    verifica = pesquisa.ExecuteReader();
                    // A code with no matching row raises an exception whose message the catch
                    // below shows, so both failures reach the user the same way.
                    if (!verifica.HasRows)
                    {
                        throw new Exception("Informe um código válido!");
                    }
                    // Only the first matching row is read.
                    verifica.Read();

                    // Convert.ToString turns a DBNull column into an empty string, so null columns
                    // blank their box instead of throwing.
                    textdescricao.Text = Convert.ToString(verifica["Descricao"]);
                    textdisponibilidade.Text = Convert.ToString(verifica["Quantidade"]);
                    textBoxCategoria.Text = Convert.ToString(verifica["Categoria"]);
                    textUM.Text = Convert.ToString(verifica["UM"]);
                    // Setting this box raises TextBoxValor_TextChanged, which reformats the price,
                    // e.g. 12.5 becomes 12.50 with the current culture's separators.
                    textBoxValor.Text = Convert.ToString(verifica["Valor"]);
                    textBoxFabricante.Text = Convert.ToString(verifica["Fabricante"]);
                    textfornecedor.Text = Convert.ToString(verifica["Fornecedor"]);

                    verifica.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    minhaconexao.Close();
                }

            }
        }



        private void BotaoSalvar_Click(object sender, EventArgs e)
        {

            SqlConnection minhaconexao = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=dbhost.example\\SQLEXPRESS");
            SqlCommand cadastra = new SqlCommand("insert into Table_Pedidos(Codigo, Quantidade, Solicitante, UM)values(@Codigo,@Quantidade,@Solicitante, @UM)", minhaconexao);

            // As in Verificar, a non-numeric code or quantity fails only at ExecuteNonQuery, and
            // the outer catch then shows the invalid-code message whatever the cause.
            cadastra.Parameters.Add("@Codigo", SqlDbType.Int).Value = TextBoxCodigo.Text;
            cadastra.Parameters.Add("@Quantidade", SqlDbType.Int).Value = textquantidade.Text;
            cadastra.Parameters.Add("@Solicitante", SqlDbType.VarChar).Value = textsolicitante.Text;
            cadastra.Parameters.Add("@UM", SqlDbType.VarChar).Value = textUM.Text;


            // Every field must be non-empty and the unit and requester past their placeholders;
            // otherwise the click does nothing.
            if (TextBoxCodigo.Text != "" & textUM.Text != "" & textquantidade.Text != "" & textsolicitante.Text != "" & textUM.Text != "UM" & textsolicitante.Text != "SOLICITANTE")
            {
                try
                {
                    minhaconexao.Open();
                    cadastra.ExecuteNonQuery();

                    if (textquantidade.Text == "" && textsolicitante.Text == "" && textUM.Text == "")
                    {
                        MessageBox.Show("Preencha os campos obrigatórios");
                    }

                    // The order number is taken as the largest Npedido after the insert, not from
                    // the inserted row itself.
                    string SQL = "select max(Npedido) from Table_Pedidos";
                    using (minhaconexao)
                    {
                        SqlCommand comm = new SqlCommand(SQL, minhaconexao);
                        try
                        {
                            // If the scalar is not an int, the cast throws, the inner catch shows
                            // its message, and the reset below still runs.
                            int Npedido = (int)comm.ExecuteScalar();
                            textpedido.Text = Npedido.ToString();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        // Category, maker, price and order-number boxes are not reset, so the new
                        // order number stays visible.
                        TextBoxCodigo.Text = "000";
                        TextBoxCodigo.ForeColor = System.Drawing.Color.Silver;
                        textquantidade.Text = "QUANTIDADE";
                        textquantidade.ForeColor = System.Drawing.Color.Silver;
                        textsolicitante.Text = "SOLICITANTE";
                        textsolicitante.ForeColor = System.Drawing.Color.Silver;
                        textdescricao.Text = "DESCRIÇÃO";
                        textdescricao.ForeColor = System.Drawing.Color.White;
                        textdisponibilidade.Text = "DISPONIBILIDADE";
                        textdisponibilidade.ForeColor = System.Drawing.Color.Silver;
                        // "UM" is one of the placeholders the save condition rejects, so the next
                        // save needs Verificar again.
                        textUM.Text = "UM";
                        textUM.ForeColor = System.Drawing.Color.Silver;
                        textfornecedor.Text = "FORNECEDOR";
                        textfornecedor.ForeColor = System.Drawing.Color.Silver;
                    }

                }
                catch
                {
                    MessageBox.Show("Informe um código válido");

                }
                finally
                {
                    minhaconexao.Close();
                }
            }
        }

        /// <summary>
        /// Resets the three typed inputs to placeholders and empties the looked-up description,
        /// stock, unit and supplier boxes; the emptied unit box blocks Salvar until the next
        /// Verificar.
        /// </summary>
        private void BotaoLimpar_Click(object sender, EventArgs e)
        {
            TextBoxCodigo.Text = "000";
            TextBoxCodigo.ForeColor = System.Drawing.Color.Silver;
            textquantidade.Text = "QUANTIDADE";
            textquantidade.ForeColor = System.Drawing.Color.Silver;
            textsolicitante.Text = "SOLICITANTE";
            textsolicitante.ForeColor = System.Drawing.Color.Silver;

            textdescricao.Clear();
            textdisponibilidade.Clear();
            textUM.Clear();
            textfornecedor.Clear();

        }
        #region baixo
        /// <summary>
        /// Releases the designer container when disposing, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        /// <summary>
        /// Builds the borderless 800x550 window, so the "X" button and VOLTAR are the only shown
        /// ways to close it, and wires the button clicks and the price-format handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.textUM = new System.Windows.Forms.TextBox();
            this.ComboUnidade = new System.Windows.Forms.ComboBox();
            this.textfornecedor = new System.Windows.Forms.TextBox();
            this.textpedido = new System.Windows.Forms.TextBox();
            this.textdisponibilidade = new System.Windows.Forms.TextBox();
            this.textdescricao = new System.Windows.Forms.TextBox();
            this.textsolicitante = new System.Windows.Forms.TextBox();
            this.BotaoVoltar = new System.Windows.Forms.Button();
            this.textquantidade = new System.Windows.Forms.TextBox();
            this.TextBoxCodigo = new System.Windows.Forms.TextBox();
            this.BotaoVerifica = new System.Windows.Forms.Button();
            this.BotaoLimpar = new System.Windows.Forms.Button();
            this.BotaoSalvar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCategoria = new System.Windows.Forms.TextBox();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.textBoxValor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textUM
            // 
            this.textUM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textUM.BackColor = System.Drawing.Color.White;
            this.textUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textUM.Location = new System.Drawing.Point(530, 287);
            this.textUM.Name = "textUM";
            this.textUM.ReadOnly = true;
            this.textUM.Size = new System.Drawing.Size(148, 20);
            this.textUM.TabIndex = 41;
            // 
            // ComboUnidade
            // 
            this.ComboUnidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ComboUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboUnidade.FormattingEnabled = true;
            this.ComboUnidade.Items.AddRange(new object[] {
            "METRO",
            "UNIDADE",
            "QUILOGRAMA",
            "CAIXA",
            "PARES",
            "LITRO"});
            this.ComboUnidade.Location = new System.Drawing.Point(179, 182);
            this.ComboUnidade.Name = "ComboUnidade";
            this.ComboUnidade.Size = new System.Drawing.Size(150, 21);
            this.ComboUnidade.TabIndex = 40;
            // 
            // textfornecedor
            // 
            this.textfornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textfornecedor.BackColor = System.Drawing.Color.White;
            this.textfornecedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textfornecedor.Location = new System.Drawing.Point(179, 339);
            this.textfornecedor.Name = "textfornecedor";
            this.textfornecedor.ReadOnly = true;
            this.textfornecedor.Size = new System.Drawing.Size(495, 20);
            this.textfornecedor.TabIndex = 39;
            // 
            // textpedido
            // 
            this.textpedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textpedido.BackColor = System.Drawing.Color.White;
            this.textpedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textpedido.Location = new System.Drawing.Point(529, 80);
            this.textpedido.Name = "textpedido";
            this.textpedido.ReadOnly = true;
            this.textpedido.Size = new System.Drawing.Size(149, 20);
            this.textpedido.TabIndex = 38;
            // 
            // textdisponibilidade
            // 
            this.textdisponibilidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textdisponibilidade.BackColor = System.Drawing.Color.White;
            this.textdisponibilidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textdisponibilidade.Location = new System.Drawing.Point(179, 287);
            this.textdisponibilidade.Name = "textdisponibilidade";
            this.textdisponibilidade.ReadOnly = true;
            this.textdisponibilidade.Size = new System.Drawing.Size(118, 20);
            this.textdisponibilidade.TabIndex = 37;
            // 
            // textdescricao
            // 
            this.textdescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textdescricao.BackColor = System.Drawing.Color.White;
            this.textdescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textdescricao.Location = new System.Drawing.Point(179, 235);
            this.textdescricao.Name = "textdescricao";
            this.textdescricao.ReadOnly = true;
            this.textdescricao.Size = new System.Drawing.Size(499, 20);
            this.textdescricao.TabIndex = 36;
            // 
            // textsolicitante
            // 
            this.textsolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textsolicitante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textsolicitante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textsolicitante.Location = new System.Drawing.Point(302, 130);
            this.textsolicitante.Name = "textsolicitante";
            this.textsolicitante.Size = new System.Drawing.Size(376, 20);
            this.textsolicitante.TabIndex = 35;
            // 
            // BotaoVoltar
            // 
            this.BotaoVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoVoltar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoVoltar.ForeColor = System.Drawing.Color.White;
            this.BotaoVoltar.Location = new System.Drawing.Point(593, 463);
            this.BotaoVoltar.Name = "BotaoVoltar";
            this.BotaoVoltar.Size = new System.Drawing.Size(80, 25);
            this.BotaoVoltar.TabIndex = 34;
            this.BotaoVoltar.Text = "VOLTAR";
            this.BotaoVoltar.UseVisualStyleBackColor = false;
            this.BotaoVoltar.Click += new System.EventHandler(this.BotaoVoltar_Click);
            // 
            // textquantidade
            // 
            this.textquantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textquantidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textquantidade.Location = new System.Drawing.Point(182, 130);
            this.textquantidade.Name = "textquantidade";
            this.textquantidade.Size = new System.Drawing.Size(87, 20);
            this.textquantidade.TabIndex = 33;
            // 
            // TextBoxCodigo
            // 
            this.TextBoxCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextBoxCodigo.BackColor = System.Drawing.Color.White;
            this.TextBoxCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxCodigo.Location = new System.Drawing.Point(182, 78);
            this.TextBoxCodigo.Name = "TextBoxCodigo";
            this.TextBoxCodigo.Size = new System.Drawing.Size(171, 20);
            this.TextBoxCodigo.TabIndex = 32;
            // 
            // BotaoVerifica
            // 
            this.BotaoVerifica.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoVerifica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoVerifica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoVerifica.ForeColor = System.Drawing.Color.White;
            this.BotaoVerifica.Location = new System.Drawing.Point(179, 463);
            this.BotaoVerifica.Name = "BotaoVerifica";
            this.BotaoVerifica.Size = new System.Drawing.Size(80, 25);
            this.BotaoVerifica.TabIndex = 31;
            this.BotaoVerifica.Text = "VERIFICAR";
            this.BotaoVerifica.UseVisualStyleBackColor = false;
            this.BotaoVerifica.Click += new System.EventHandler(this.BotaoVerifica_Click);
            // 
            // BotaoLimpar
            // 
            this.BotaoLimpar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoLimpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoLimpar.ForeColor = System.Drawing.Color.White;
            this.BotaoLimpar.Location = new System.Drawing.Point(317, 463);
            this.BotaoLimpar.Name = "BotaoLimpar";
            this.BotaoLimpar.Size = new System.Drawing.Size(80, 25);
            this.BotaoLimpar.TabIndex = 30;
            this.BotaoLimpar.Text = "LIMPAR";
            this.BotaoLimpar.UseVisualStyleBackColor = false;
            this.BotaoLimpar.Click += new System.EventHandler(this.BotaoLimpar_Click);
            // 
            // BotaoSalvar
            // 
            this.BotaoSalvar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoSalvar.ForeColor = System.Drawing.Color.White;
            this.BotaoSalvar.Location = new System.Drawing.Point(455, 463);
            this.BotaoSalvar.Name = "BotaoSalvar";
            this.BotaoSalvar.Size = new System.Drawing.Size(80, 25);
            this.BotaoSalvar.TabIndex = 29;
            this.BotaoSalvar.Text = "SALVAR";
            this.BotaoSalvar.UseVisualStyleBackColor = false;
            this.BotaoSalvar.Click += new System.EventHandler(this.BotaoSalvar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Código:";
            // 
            // textBoxCategoria
            // 
            this.textBoxCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxCategoria.BackColor = System.Drawing.Color.White;
            this.textBoxCategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCategoria.Location = new System.Drawing.Point(321, 287);
            this.textBoxCategoria.Name = "textBoxCategoria";
            this.textBoxCategoria.ReadOnly = true;
            this.textBoxCategoria.Size = new System.Drawing.Size(169, 20);
            this.textBoxCategoria.TabIndex = 42;
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxFabricante.BackColor = System.Drawing.Color.White;
            this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFabricante.Location = new System.Drawing.Point(179, 391);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.ReadOnly = true;
            this.textBoxFabricante.Size = new System.Drawing.Size(311, 20);
            this.textBoxFabricante.TabIndex = 43;
            // 
            // textBoxValor
            // 
            this.textBoxValor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxValor.BackColor = System.Drawing.Color.White;
            this.textBoxValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValor.Location = new System.Drawing.Point(574, 394);
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.ReadOnly = true;
            this.textBoxValor.Size = new System.Drawing.Size(100, 20);
            this.textBoxValor.TabIndex = 44;
            this.textBoxValor.TextChanged += new System.EventHandler(this.TextBoxValor_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(378, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 16);
            this.label2.TabIndex = 45;
            this.label2.Text = "NOVO PEDIDO";
            // 
            // fechar
            // 
            this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fechar.FlatAppearance.BorderSize = 0;
            this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fechar.Location = new System.Drawing.Point(780, 0);
            this.fechar.Name = "fechar";
            this.fechar.Size = new System.Drawing.Size(20, 20);
            this.fechar.TabIndex = 46;
            this.fechar.Text = "X";
            this.fechar.UseVisualStyleBackColor = true;
            this.fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // Pedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.fechar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.textBoxFabricante);
            this.Controls.Add(this.textBoxCategoria);
            this.Controls.Add(this.textUM);
            this.Controls.Add(this.ComboUnidade);
            this.Controls.Add(this.textfornecedor);
            this.Controls.Add(this.textpedido);
            this.Controls.Add(this.textdisponibilidade);
            this.Controls.Add(this.textdescricao);
            this.Controls.Add(this.textsolicitante);
            this.Controls.Add(this.BotaoVoltar);
            this.Controls.Add(this.textquantidade);
            this.Controls.Add(this.TextBoxCodigo);
            this.Controls.Add(this.BotaoVerifica);
            this.Controls.Add(this.BotaoLimpar);
            this.Controls.Add(this.BotaoSalvar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Pedido";
            this.Text = "Pedido";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label label2;
        private Button fechar;

        private void TextBoxValor_TextChanged(object sender, EventArgs e)
        {
            // Reassigning Text raises this event again; the second pass gets the same "N2" string
            // back. An empty price stays empty; other text that does not parse as a number throws.
            if (textBoxValor.Text != "")
                textBoxValor.Text = Convert.ToDouble(textBoxValor.Text).ToString("N2");
        }

    }
}
