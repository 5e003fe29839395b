/*
 * A borderless form that takes a request number and shows that request with its total cost. The
 * constructor looks up the request in Table_Solicitacoes and fills read-only text boxes. It then
 * takes the request's item code, looks up the item's price in Table_Itens, and multiplies that
 * price by the requested quantity. Both queries share one connection, which is closed at the end
 * of the constructor. The print button lays a Visualizar form over the whole window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Bunker1._0
{
    public class Impressao : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxPedido;
        private System.Windows.Forms.Button BotaoVoltar;
        private System.Windows.Forms.Button BotaoImprimir;
        private System.Windows.Forms.TextBox textBoxSolicitante;
        private System.Windows.Forms.TextBox textBoxValor;
        private System.Windows.Forms.TextBox textBoxDisponivel;
        private System.Windows.Forms.TextBox textBoxFabricante;
        private System.Windows.Forms.TextBox textBoxQuantidade;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxCodigoS;
        private System.Windows.Forms.TextBox textBoxValorTotal;
        private System.Windows.Forms.Button fechar;
        // Variável de conexão do banco de dados
        SqlConnection conexao = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;" + "Initial Catalog=Bunker;Data Source=dbserver.example\\SQLEXPRESS");
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Recebimento dos dados que foram passados através dos metodos definidos
        public Impressao(string solicitacao)
        {

            InitializeComponent();

            // Recebe os dados estabelecidos
            textBoxPedido.Text = solicitacao;



            // Captura do código que foi solicitado
            SqlCommand comando1 = new SqlCommand("select * from Table_Solicitacoes where Solicitacao=@Solicitacao", conexao);

            // Adiciona o valor do codigo do TextBox.Text
            comando1.Parameters.Add("@Solicitacao", SqlDbType.Int).Value = textBoxPedido.Text;

            // The finally closes the connection on every path. After an error the message is
            // shown, but the form is still built with whatever fields were filled before the
            // failure.
            try
            {
                // Recupera os dados
                conexao.Open();

                // irá ler os resultados
                SqlDataReader reader1 = comando1.ExecuteReader();

                // Se não conseguir achar a solicitação será retornado o erro
                if (!reader1.HasRows)
                {
                    throw new Exception("Informe uma solicitação válida!");
                }

                // Only the first matching row is read, and any others are ignored.
                reader1.Read();
                textBoxCodigoS.Text = Convert.ToString(reader1["Codigo"]);
                textBoxDescricao.Text = Convert.ToString(reader1["Descricao"]);
                textBoxFabricante.Text = Convert.ToString(reader1["Fabricante"]);
                textBoxDisponivel.Text = Convert.ToString(reader1["Quantidade_Disponivel"]);
                textBoxQuantidade.Text = Convert.ToString(reader1["Quantidade_Solicitada"]);
                textBoxSolicitante.Text = Convert.ToString(reader1["Solicitante"]);
                // The reader must be closed before the second command runs on the same connection,
                // because an open reader blocks further commands on it.
                reader1.Close();

                // Puxar valor do equipamento através do código
                SqlCommand comando2 = new SqlCommand("select * from Table_Itens where Codigo=@Codigo", conexao);
                // The item code is taken from the text box filled just above, so this lookup
                // depends on the first query having succeeded.
                comando2.Parameters.Add("@Codigo", SqlDbType.Int).Value = textBoxCodigoS.Text;

                // This inner try lets a failed price lookup or parse show its message while the
                // request fields already filled stay on screen. In that case textBoxValorTotal
                // stays empty.
                try
                {
                    SqlDataReader reader2 = comando2.ExecuteReader();
                    if (!reader2.HasRows)
                    {
                        throw new Exception("");
                    }

                    reader2.Read();
                    textBoxValor.Text = Convert.ToString(reader2["Valor"]);
                    reader2.Close();

                    // Multiplicação para saber o valor total.

                    decimal valor = decimal.Parse(textBoxValor.Text);
                    // Both texts come from Convert.ToString in the current culture, so
                    // decimal.Parse reads them back in that same culture.
                    decimal quantidade = decimal.Parse(textBoxQuantidade.Text);

                    // For example, a price of 12.50 and a quantity of 4 give 50.00. Format "C"
                    // then shows this in the current culture's currency style.
                    decimal result = valor * quantidade;
                    this.textBoxValorTotal.Text = result.ToString("C");
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            finally
            {
                // Fechar a conexão
                conexao.Close();
            }
        }


        /// <summary>
        /// This empty handler is subscribed in InitializeComponent. Deleting it also requires
        /// removing that subscription.
        /// </summary>
        private void TextBoxPedido_TextChanged(object sender, EventArgs e)
        {


        }

        private void Impressao_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both the VOLTAR button and the X button are wired to this handler.
        /// </summary>
        private void Fechar_Click(object sender, EventArgs e)
        {

            Close();
        }

        /// <summary>
        /// Each click creates a new Visualizar, with no check for one already shown.
        /// </summary>
        private void BotaoImprimir_Click(object sender, EventArgs e)
        {
            Visualizar tela_visualizar = new Visualizar();
            this.AddOwnedForm(tela_visualizar);

            tela_visualizar.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before the form is added to Controls. Adding a top-level form
            // as a child control throws.
            tela_visualizar.TopLevel = false;
            tela_visualizar.Dock = DockStyle.Fill;

            this.Controls.Add(tela_visualizar);
            // Tag keeps a reference to the embedded form, and Dock.Fill makes it cover this form
            // entirely.
            this.Tag = tela_visualizar;
            tela_visualizar.BringToFront();
            tela_visualizar.Show();
        }
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Forms
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxPedido = new System.Windows.Forms.TextBox();
            this.BotaoVoltar = new System.Windows.Forms.Button();
            this.BotaoImprimir = new System.Windows.Forms.Button();
            this.textBoxSolicitante = new System.Windows.Forms.TextBox();
            this.textBoxValor = new System.Windows.Forms.TextBox();
            this.textBoxDisponivel = new System.Windows.Forms.TextBox();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.textBoxQuantidade = new System.Windows.Forms.TextBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.textBoxCodigoS = new System.Windows.Forms.TextBox();
            this.textBoxValorTotal = new System.Windows.Forms.TextBox();
            this.fechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxPedido
            // 
            this.textBoxPedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxPedido.BackColor = System.Drawing.Color.White;
            this.textBoxPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPedido.Location = new System.Drawing.Point(493, 80);
            this.textBoxPedido.Name = "textBoxPedido";
            this.textBoxPedido.ReadOnly = true;
            this.textBoxPedido.Size = new System.Drawing.Size(130, 20);
            this.textBoxPedido.TabIndex = 20;
            this.textBoxPedido.TextChanged += new System.EventHandler(this.TextBoxPedido_TextChanged);
            // 
            // BotaoVoltar
            // 
            this.BotaoVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoVoltar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoVoltar.ForeColor = System.Drawing.Color.White;
            this.BotaoVoltar.Location = new System.Drawing.Point(543, 429);
            this.BotaoVoltar.Name = "BotaoVoltar";
            this.BotaoVoltar.Size = new System.Drawing.Size(80, 25);
            this.BotaoVoltar.TabIndex = 19;
            this.BotaoVoltar.Text = "VOLTAR";
            this.BotaoVoltar.UseVisualStyleBackColor = false;
            this.BotaoVoltar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // BotaoImprimir
            // 
            this.BotaoImprimir.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BotaoImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoImprimir.ForeColor = System.Drawing.Color.White;
            this.BotaoImprimir.Location = new System.Drawing.Point(195, 429);
            this.BotaoImprimir.Name = "BotaoImprimir";
            this.BotaoImprimir.Size = new System.Drawing.Size(80, 25);
            this.BotaoImprimir.TabIndex = 18;
            this.BotaoImprimir.Text = "IMPRIMIR";
            this.BotaoImprimir.UseVisualStyleBackColor = false;
            this.BotaoImprimir.Click += new System.EventHandler(this.BotaoImprimir_Click);
            // 
            // textBoxSolicitante
            // 
            this.textBoxSolicitante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxSolicitante.BackColor = System.Drawing.Color.White;
            this.textBoxSolicitante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSolicitante.Location = new System.Drawing.Point(297, 362);
            this.textBoxSolicitante.Name = "textBoxSolicitante";
            this.textBoxSolicitante.ReadOnly = true;
            this.textBoxSolicitante.Size = new System.Drawing.Size(133, 20);
            this.textBoxSolicitante.TabIndex = 17;
            // 
            // textBoxValor
            // 
            this.textBoxValor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxValor.BackColor = System.Drawing.Color.White;
            this.textBoxValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValor.Location = new System.Drawing.Point(195, 185);
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.ReadOnly = true;
            this.textBoxValor.Size = new System.Drawing.Size(130, 20);
            this.textBoxValor.TabIndex = 16;
            // 
            // textBoxDisponivel
            // 
            this.textBoxDisponivel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDisponivel.BackColor = System.Drawing.Color.White;
            this.textBoxDisponivel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDisponivel.Location = new System.Drawing.Point(195, 126);
            this.textBoxDisponivel.Name = "textBoxDisponivel";
            this.textBoxDisponivel.ReadOnly = true;
            this.textBoxDisponivel.Size = new System.Drawing.Size(80, 20);
            this.textBoxDisponivel.TabIndex = 15;
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxFabricante.BackColor = System.Drawing.Color.White;
            this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFabricante.Location = new System.Drawing.Point(195, 303);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.ReadOnly = true;
            this.textBoxFabricante.Size = new System.Drawing.Size(428, 20);
            this.textBoxFabricante.TabIndex = 14;
            // 
            // textBoxQuantidade
            // 
            this.textBoxQuantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxQuantidade.BackColor = System.Drawing.Color.White;
            this.textBoxQuantidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxQuantidade.Location = new System.Drawing.Point(195, 362);
            this.textBoxQuantidade.Name = "textBoxQuantidade";
            this.textBoxQuantidade.ReadOnly = true;
            this.textBoxQuantidade.Size = new System.Drawing.Size(80, 20);
            this.textBoxQuantidade.TabIndex = 13;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxDescricao.BackColor = System.Drawing.Color.White;
            this.textBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescricao.Location = new System.Drawing.Point(195, 244);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.ReadOnly = true;
            this.textBoxDescricao.Size = new System.Drawing.Size(428, 20);
            this.textBoxDescricao.TabIndex = 12;
            // 
            // textBoxCodigoS
            // 
            this.textBoxCodigoS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxCodigoS.BackColor = System.Drawing.Color.White;
            this.textBoxCodigoS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCodigoS.Location = new System.Drawing.Point(195, 80);
            this.textBoxCodigoS.Name = "textBoxCodigoS";
            this.textBoxCodigoS.ReadOnly = true;
            this.textBoxCodigoS.Size = new System.Drawing.Size(100, 20);
            this.textBoxCodigoS.TabIndex = 11;
            // 
            // textBoxValorTotal
            // 
            this.textBoxValorTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxValorTotal.BackColor = System.Drawing.Color.White;
            this.textBoxValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValorTotal.Location = new System.Drawing.Point(523, 364);
            this.textBoxValorTotal.Name = "textBoxValorTotal";
            this.textBoxValorTotal.ReadOnly = true;
            this.textBoxValorTotal.Size = new System.Drawing.Size(100, 20);
            this.textBoxValorTotal.TabIndex = 21;
            // 
            // fechar
            // 
            this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fechar.FlatAppearance.BorderSize = 0;
            this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fechar.Location = new System.Drawing.Point(780, 0);
            this.fechar.Name = "fechar";
            this.fechar.Size = new System.Drawing.Size(20, 20);
            this.fechar.TabIndex = 22;
            this.fechar.Text = "X";
            this.fechar.UseVisualStyleBackColor = true;
            this.fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // Impressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.fechar);
            this.Controls.Add(this.textBoxValorTotal);
            this.Controls.Add(this.textBoxPedido);
            this.Controls.Add(this.BotaoVoltar);
            this.Controls.Add(this.BotaoImprimir);
            this.Controls.Add(this.textBoxSolicitante);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.textBoxDisponivel);
            this.Controls.Add(this.textBoxFabricante);
            this.Controls.Add(this.textBoxQuantidade);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.textBoxCodigoS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Impressao";
            this.Text = "Impressao";
            this.Load += new System.EventHandler(this.Impressao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
