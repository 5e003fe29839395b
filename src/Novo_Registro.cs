/*
 * Lets a user enter a new stock item and insert it as one row of Table_Itens, using a single
 * SqlConnection field that each database step opens and closes again. The constructor loads
 * supplier rows into the supplier combo, and Load then fills the text boxes with grey placeholder
 * text. A silver ForeColor marks a box that still shows its placeholder: click handlers clear a
 * box only while it is silver, and the clear button and a successful save put the placeholders and
 * silver back. Save binds every field to parameters, checks a few required fields and runs the
 * insert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Bunker1._0
{
    public partial class Novo_Registro : Form
    {
        /// <summary>
        /// Shared by the constructor and BotaoSalvar_Click, which each open it and close it again,
        /// so it stays closed between those steps.
        /// </summary>
        SqlConnection conexao = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=dbserver.example\\SQLEXPRESS");

        public Novo_Registro()
        {
            InitializeComponent();
            conexao.Open();
            SqlCommand cmdselect = new SqlCommand("select * from Table_Fornecedor", conexao);
            SqlDataAdapter da = new SqlDataAdapter(cmdselect);
            DataTable tabela = new DataTable();
            tabela.Clear();
            // Dropping any earlier binding first means the combo is bound only to the freshly
            // filled table.
            comboBoxFornecedor.DataSource = null;
            da.Fill(tabela);
            // With DisplayMember "Nome", the combo shows each supplier row's Nome column, and
            // comboBoxFornecedor.Text later returns that shown name for the insert.
            comboBoxFornecedor.DataSource = tabela;
            comboBoxFornecedor.DisplayMember = "Nome";
            // Closing here leaves the connection closed for the Open in BotaoSalvar_Click.
            conexao.Close();
        }

        private void Botaofechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The supplier combo gets no placeholder here, unlike in BotaoLimpar_Click and after a
        /// save.
        /// </summary>
        private void Novo_Registro_Load(object sender, EventArgs e)
        {
           
            textBoxDescricao.Text = "DESCRIÇÃO";
            textBoxDescricao.ForeColor = Color.Silver;

            textBoxQuantidade.Text = "00";
            textBoxQuantidade.ForeColor = Color.Silver;

            textBoxFabricante.Text = "FABRICANTE";
            textBoxFabricante.ForeColor = Color.Silver;

            textBoxEndereco.Text = "LOCALIZAÇÃO";
            textBoxEndereco.ForeColor = Color.Silver;

            textBoxQtmin.Text = "EST.MIN";
            textBoxQtmin.ForeColor = Color.Silver;

            textBoxValor.Text = "0,00 R$";
            textBoxValor.ForeColor = Color.Silver;
        }

        /// <summary>
        /// A click clears the placeholder; text the user has typed stays.
        /// </summary>
        private void TextBoxDescricao_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxDescricao.ForeColor == Color.Silver) textBoxDescricao.Clear();
           textBoxDescricao.ForeColor = Color.Black;
        }

        /// <summary>
        /// Example: Load puts "00" in silver. The first click clears it to "" and turns it black.
        /// The user types "5", and a second click sees black and keeps "5".
        /// </summary>
        private void TextBoxQuantidade_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxQuantidade.ForeColor == Color.Silver) textBoxQuantidade.Clear();
            textBoxQuantidade.ForeColor = Color.Black;
        }



        private void ComboBoxFornecedor_MouseClick(object sender, MouseEventArgs e)
        {
            comboBoxFornecedor.ForeColor = Color.Black;
        }

        private void TextBoxFabricante_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxFabricante.ForeColor == Color.Silver) textBoxFabricante.Clear();
            textBoxFabricante.ForeColor = Color.Black;
        }

        private void TextBoxEndereco_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxEndereco.ForeColor == Color.Silver) textBoxEndereco.Clear();
            textBoxEndereco.ForeColor = Color.Black;
        }

        private void TextBoxQtmin_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxQtmin.ForeColor == Color.Silver) textBoxQtmin.Clear();
            textBoxQtmin.ForeColor = Color.Black;
        }

        private void TextBoxValor_MouseClick(object sender, MouseEventArgs e)
        {
            if (textBoxValor.ForeColor == Color.Silver) textBoxValor.Clear();
            textBoxValor.ForeColor = Color.Black;
        }

        /// <summary>
        /// Restores the same placeholders as Load plus the supplier text. The category and unit
        /// combos keep whatever was chosen.
        /// </summary>
        private void BotaoLimpar_Click(object sender, EventArgs e)
        {
            textBoxDescricao.Text = "DESCRIÇÃO";
            textBoxDescricao.ForeColor = Color.Silver;

            textBoxQuantidade.Text = "00";
            textBoxQuantidade.ForeColor = Color.Silver;

            textBoxFabricante.Text = "FABRICANTE";
            textBoxFabricante.ForeColor = Color.Silver;

            comboBoxFornecedor.Text = "FORNECEDOR";
            comboBoxFornecedor.ForeColor = Color.Silver;

            textBoxEndereco.Text = "LOCALIZAÇÃO";
            textBoxEndereco.ForeColor = Color.Silver;

            textBoxQtmin.Text = "EST.MIN";
            textBoxQtmin.ForeColor = Color.Silver;
            
            textBoxValor.Text = "0,00 R$";
            textBoxValor.ForeColor = Color.Silver;
        }

        private void BotaoSalvar_Click(object sender, EventArgs e)
        {
            SqlCommand cmdinsert = new SqlCommand("insert into Table_Itens(Descricao, " +
            "Categoria, Quantidade, EstoqueMin, UM, Fornecedor, Fabricante, Endereco, Valor)" +
            "values(@Descricao,@Categoria,@Quantidade,@EstoqueMin,@UM, "+
            "@Fornecedor,@Fabricante, @Endereco, @Valor)", conexao);
            // Parameters are bound before validation. The Float parameters receive raw text,
            // converted only when the command runs, so text that doesn't parse as a number makes
            // ExecuteNonQuery throw and end in the catch below.
            cmdinsert.Parameters.Add("@Descricao", SqlDbType.VarChar).Value = textBoxDescricao.Text;
            cmdinsert.Parameters.Add("@Categoria", SqlDbType.VarChar).Value = comboBoxCategoria.Text;
            cmdinsert.Parameters.Add("@Quantidade", SqlDbType.Float).Value = textBoxQuantidade.Text;
            cmdinsert.Parameters.Add("@EstoqueMin", SqlDbType.Float).Value = textBoxQtmin.Text;
            cmdinsert.Parameters.Add("@UM", SqlDbType.Text).Value = comboBoxUM.Text;
            cmdinsert.Parameters.Add("@Fornecedor", SqlDbType.VarChar).Value = comboBoxFornecedor.Text;
            cmdinsert.Parameters.Add("@Fabricante", SqlDbType.VarChar).Value = textBoxFabricante.Text;
            cmdinsert.Parameters.Add("@Endereco", SqlDbType.VarChar).Value = textBoxEndereco.Text;
            cmdinsert.Parameters.Add("@Valor", SqlDbType.Float).Value = textBoxValor.Text;
            
            
            // Emptiness is checked, and the description must be past its placeholder. Supplier,
            // manufacturer, location, minimum stock and price are not checked at all.
            if ((this.textBoxDescricao.Text != "" && this.textBoxDescricao.Text != "DESCRIÇÃO" && this.comboBoxCategoria.Text != "")
                && (this.comboBoxUM.Text != "" && this.textBoxQuantidade.Text != ""))
            {
                // When the check above fails, nothing is saved and no message appears. A quantity
                // still at its placeholder "00" passes the check and converts to zero.
                try
                {
                    // Opened only for the insert. The finally block closes it whether the insert
                    // succeeded or threw.
                    conexao.Open();
                    cmdinsert.ExecuteNonQuery();
                    MessageBox.Show("Item adicionado com sucesso!");
                    // Fields are reset only after a successful insert, so on an error the user's
                    // entries stay for correction. Category and unit are left as chosen.
                    textBoxDescricao.Text = "DESCRIÇÃO";
                    textBoxDescricao.ForeColor = Color.Silver;

                    textBoxQuantidade.Text = "00";
                    textBoxQuantidade.ForeColor = Color.Silver;

                    textBoxFabricante.Text = "FABRICANTE";
                    textBoxFabricante.ForeColor = Color.Silver;

                    comboBoxFornecedor.Text = "FORNECEDOR";
                    comboBoxFornecedor.ForeColor = Color.Silver;

                    textBoxEndereco.Text = "LOCALIZAÇÃO";
                    textBoxEndereco.ForeColor = Color.Silver;

                    textBoxQtmin.Text = "EST.MIN";
                    textBoxQtmin.ForeColor = Color.Silver;

                    textBoxValor.Text = "0,00 R$";
                    textBoxValor.ForeColor = Color.Silver;
                }
                catch (Exception ex)
                {
                    // Shows the exception text, for example from a conversion or the database. The
                    // form stays open with its entries.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    conexao.Close();
                }
            }
        }

        /// <summary>
        /// The VOLTAR button, like the X button, closes the form without saving.
        /// </summary>
        private void BotaoCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
