using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Bunker1._0
{
    /// <summary>
    /// Sign-in screen: the ID and first password of a Table_Usuarios row open Comum.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void Fechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BotaoEntrar_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=servidor.example\\SQLEXPRESS");

            SqlCommand com = new SqlCommand("select * from Table_Usuarios where ID=@ID and Psenha=@Psenha", con);
            com.Parameters.Add("@ID", SqlDbType.Int).Value = textBoxId.Text;
            com.Parameters.Add("@Psenha", SqlDbType.VarChar).Value = textBoxSenha.Text;

            if (textBoxId.Text != "")
            {
                try
                {
                    con.Open();
                    SqlDataReader dr = com.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        throw new Exception("ID ou senha inválidos!");
                    }
                    dr.Close();

                    // Login stays hidden behind Comum, so closing Comum ends the program.
                    Comum tela_comum = new Comum();
                    tela_comum.FormClosed += delegate { this.Close(); };
                    tela_comum.Show();
                    this.Hide();
                }
                catch (Exception x)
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
