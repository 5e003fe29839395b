/*
 * Shows one item, chosen by the code passed to the constructor, and records a request for it. The
 * constructor fills description, manufacturer, stock and unit from Table_Itens before the form is
 * shown. Send inserts those values plus the typed quantity and requester into Table_Solicitacoes,
 * then shows the highest Solicitacao number in the order box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient; 

namespace Bunker1._0
{
    public partial class Solicitacao : Form
    {
        /// <summary>
        /// The lookup runs during construction; a missing code shows its message then, and the form
        /// is still created with the item boxes empty.
        /// </summary>
        public Solicitacao(string Codigo)
        {
            InitializeComponent();

            textBoxCodigoS.Text = Codigo;

            SqlConnection con = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=db-server.example\\SQLEXPRESS");

            SqlCommand com = new SqlCommand("select * from Table_Itens where Codigo=@Codigo", con);
            com.Parameters.Add("@Codigo", System.Data.SqlDbType.Int).Value = textBoxCodigoS.Text; 


            try
            {
                con.Open();

                SqlDataReader dr = com.ExecuteReader();

                if(!dr.HasRows)
                {
                    throw new Exception("Informe um código válido!"); 
                }

                dr.Read();

                textBoxDescricao.Text = Convert.ToString(dr["Descricao"]);
                textBoxFabricante.Text = Convert.ToString(dr["Fabricante"]);
                textBoxDisponivel.Text = Convert.ToString(dr["Quantidade"]);
                textBoxUm.Text = Convert.ToString(dr["UM"]);
                dr.Close();
            }

            catch(Exception x)
            {
                MessageBox.Show(x.Message);
            }

            finally
            {
                con.Close();
            }
        }

        private void Fechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BotaoEnviar_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=db-server.example\\SQLEXPRESS");

            SqlCommand com = new SqlCommand("insert into Table_Solicitacoes(Codigo, Quantidade_Disponivel, Descricao, Fabricante, Quantidade_Solicitada, Solicitante)values(@Codigo, @Quantidade_Disponivel, @Descricao, @Fabricante, @Quantidade_Solicitada, @Solicitante)", con);

            com.Parameters.Add("@Codigo", System.Data.SqlDbType.Int).Value = textBoxCodigoS.Text;
            com.Parameters.Add("@Quantidade_Disponivel",System.Data.SqlDbType.Float).Value = textBoxDisponivel.Text;
            com.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar).Value = textBoxDescricao.Text;
            com.Parameters.Add("@Fabricante", System.Data.SqlDbType.VarChar).Value = textBoxFabricante.Text;
            com.Parameters.Add("@Quantidade_Solicitada", System.Data.SqlDbType.Float).Value = textBoxQuantidade.Text;
            // The requester goes in as Int, so non-numeric text fails when the insert runs and the
            // outer catch shows the error.
            com.Parameters.Add("@Solicitante", System.Data.SqlDbType.Int).Value = textBoxSolicitante.Text;

            
            // With requester or quantity empty the click does nothing and shows no message.
            if(textBoxSolicitante.Text != "" && textBoxQuantidade.Text != "")
            {
                try
                {
                    con.Open();

                    com.ExecuteNonQuery();

                    MessageBox.Show("Pedido enviado");

                    // The highest Solicitacao value in the table is read after the insert and
                    // shown as the number of the new request.
                    String query = "select max(Solicitacao) from Table_Solicitacoes"; 
                    // The using block disposes the connection when the number lookup ends; the
                    // outer finally then calls Close on it as well.
                    using (con)
                    {
                        SqlCommand com1 = new SqlCommand(query, con);
                        try
                        {
                           // The cast needs an int result; anything else throws and is shown by
                           // the inner catch, after the insert has already been saved.
                           int numero = (int)com1.ExecuteScalar();
                            textBoxPedido.Text = numero.ToString(); 
                        }

                        catch(Exception x)
                        {
                            MessageBox.Show(x.Message);
                        }
                    }

                }

                catch(Exception x)
                {
                    MessageBox.Show(x.Message);
                }

                finally
                {
                    con.Close();
                }

            }
        }
    }
}
