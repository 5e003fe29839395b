/*
 * Releases an order's item from stock in two steps that share only the text boxes. Verify finds
 * the order by number in Table_Pedidos and fills code, requested quantity and requester, then
 * finds the item by that code in Table_Itens and fills description, stock and location. Release
 * reads those boxes, so it depends on Verify having filled them: it writes the reduced stock, logs
 * the release in Table_Pliberados and deletes the order. Each handler opens and closes its own
 * connection.
 */
using System;
using System.Data.SqlClient; 
using System.Linq;
using System.Windows.Forms;

namespace Bunker1._0
{
    public partial class Saida_De_Item : Form
    {
        public Saida_De_Item()
        {
            InitializeComponent();
        }

        private void Botaofechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs two lookups on one connection: the order query opens it, the item query reuses it
        /// while still open, and the finally or the else branch at the end closes it.
        /// </summary>
        private void BotaoVerificar_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=db-server.example\\SQLEXPRESS");

            SqlCommand com = new SqlCommand("select * from Table_Pedidos where Npedido=@Npedido", con);

            // The Int parameter receives raw text and converts it only when the command runs, so
            // non-numeric input fails inside the try and its message is shown by the catch.
            com.Parameters.Add("@Npedido", System.Data.SqlDbType.Int).Value = textBoxPedido.Text;


            // An empty order box skips the order lookup, leaving any earlier values in the boxes.
            if(textBoxPedido.Text != "")
            {
                try
                {
                    con.Open();

                    SqlDataReader dr = com.ExecuteReader();

                    // No matching order sends control to the catch, which clears every result box
                    // and shows the message.
                    if (!dr.HasRows)
                    {
                        throw new Exception("Nº de pedido inválido"); //throw só interrompe o fluxo normal de execução e passa o controle para um manipulador de catch correspondente 
                    }

                    // Only the first matching row is used; the reader must be closed before the
                    // item query runs on the same connection.
                    dr.Read();

                    textBoxCodigo.Text = Convert.ToString(dr["Codigo"]);
                    textBoxSolicitado.Text = Convert.ToString(dr["Quantidade"]);
                    textBoxSolicitante.Text = Convert.ToString(dr["Solicitante"]);
                    dr.Close();
                   
                }
                catch(Exception x)
                {
                    // Clearing the code box here is what makes the item lookup below skip.
                    textBoxCodigo.Clear();
                    textBoxDescricao.Clear();
                    textBoxSolicitado.Clear();
                    textBoxDisponibilidade.Clear();
                    textBoxSolicitante.Clear();
                    textBoxLocalizacao.Clear();
                    MessageBox.Show(x.Message);
                }  
            }

            // A failed order lookup has cleared the code, so this runs for the order just loaded.
            // With the order box empty, a code left from an earlier lookup refreshes the item
            // fields against a closed connection, and the resulting error is shown by the catch.
            SqlCommand com1 = new SqlCommand("select * from Table_Itens where Codigo=@Codigo", con);
            com1.Parameters.Add("@Codigo", System.Data.SqlDbType.Int).Value = textBoxCodigo.Text; 

            if(textBoxCodigo.Text != "")
            {
                try
                {
                    SqlDataReader dr = com1.ExecuteReader(); 

                    if(!dr.HasRows)
                    {
                        // A code with no item row only shows this message; the item boxes keep
                        // whatever they held.
                        throw new Exception("Nº de pedido"); 
                    }

                    dr.Read();

                    textBoxDescricao.Text = Convert.ToString(dr["Descricao"]);
                    textBoxDisponibilidade.Text = Convert.ToString(dr["Quantidade"]);
                    textBoxLocalizacao.Text = Convert.ToString(dr["Endereco"]);
                    dr.Close(); 
                }

                catch(Exception x)
                {
                    MessageBox.Show(x.Message);
                }

                finally
                {
                    // Closes the connection whether or not the item read succeeded; the else
                    // branch closes it when the item lookup is skipped.
                    con.Close();
                }
            }
            else
            {
                con.Close();
            }
        }

        /// <summary>
        /// Closes the form like the X button, without touching the database.
        /// </summary>
        private void BotaoCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the shown order in three steps on one connection: reduce stock, log the
        /// release, delete the order. A failed stock update stops the release; the other two steps
        /// each have their own try.
        /// </summary>
        private void BotaoLiberar_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=db-server.example\\SQLEXPRESS");

            SqlCommand com1 = new SqlCommand("update Table_Itens set Quantidade=@Quantidade where Codigo=@Codigo", con);

            com1.Parameters.Add("@Codigo", System.Data.SqlDbType.Int).Value = textBoxCodigo.Text;

            // With either quantity box empty, @Quantidade is never added, so the update has no
            // value for it, fails, and the catch ends the release before logging or deleting.
            if (textBoxSolicitado.Text != "" && textBoxDisponibilidade.Text != "")
            {
                double solicitado = Convert.ToDouble(textBoxSolicitado.Text);
                double disponivel = Convert.ToDouble(textBoxDisponibilidade.Text);

                // Example: available 10, requested 4, stored stock 6. More than the stock is refused.
                double restante = disponivel - solicitado;

                // A negative remainder returns before the connection is opened, so nothing is
                // written.
                if (restante < 0)
                {
                    MessageBox.Show("Quantidade indisponível!");
                    return;
                }

                // The remainder is passed as text and converted to Float when the update runs.
                com1.Parameters.Add("@Quantidade", System.Data.SqlDbType.Float).Value = restante.ToString();
            }

            try
            {
                // The connection opened here is reused by the insert and the delete below.
                con.Open();

                com1.ExecuteNonQuery();

                MessageBox.Show("Item liberado!");
            }

            catch (Exception x)
            {
                // A failed stock update closes the connection and returns, so no log row is
                // written and the order remains.
                MessageBox.Show(x.Message);
                con.Close();
                return;
            }

            SqlCommand com2 = new SqlCommand("insert into Table_Pliberados(Pedido, Codigo, Descricao, Qsolicitada,Solicitante)values(@Pedido,@Codigo,@Descricao,@Qsolicitada,@Solicitante)", con);

            com2.Parameters.Add("@Pedido", System.Data.SqlDbType.Int).Value = textBoxPedido.Text;
            com2.Parameters.Add("@Codigo", System.Data.SqlDbType.Int).Value = textBoxCodigo.Text;
            com2.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar).Value = textBoxDescricao.Text;
            com2.Parameters.Add("@Qsolicitada", System.Data.SqlDbType.Float).Value = textBoxSolicitado.Text;
            com2.Parameters.Add("@Solicitante", System.Data.SqlDbType.VarChar).Value = textBoxSolicitante.Text;

            // An insert failure is only shown; the order is still deleted afterwards.
            try
            {
                com2.ExecuteNonQuery(); 
            }

            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }

            SqlCommand com = new SqlCommand("delete from Table_Pedidos where Npedido=@Npedido", con); 

            com.Parameters.Add("@Npedido", System.Data.SqlDbType.Int).Value = textBoxPedido.Text;


            // The boxes are cleared only after the delete succeeds; a failed delete leaves them
            // filled.
            try
            {
                com.ExecuteNonQuery();
                textBoxPedido.Clear(); 
                textBoxCodigo.Clear();
                textBoxDescricao.Clear();
                textBoxSolicitado.Clear();
                textBoxDisponibilidade.Clear();
                textBoxSolicitante.Clear();
                textBoxLocalizacao.Clear();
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
