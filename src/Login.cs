using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Bunker1._0
{
    /// <summary>
    /// Sign-in screen: the ID and first password of a Table_Usuarios row open Comum. Passwords are
    /// stored as Hash makes them.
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

            SqlCommand com = new SqlCommand("select Psenha from Table_Usuarios where ID=@ID", con);
            com.Parameters.Add("@ID", SqlDbType.Int).Value = textBoxId.Text;

            if (textBoxId.Text != "")
            {
                try
                {
                    con.Open();
                    SqlDataReader dr = com.ExecuteReader();

                    if (!dr.Read() || !Confere(textBoxSenha.Text, Convert.ToString(dr["Psenha"])))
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

        /// <summary>
        /// A password as stored: PBKDF2 (SHA-256, 100000 rounds) with a random 16-byte salt, salt
        /// and 32-byte hash together in Base64.
        /// </summary>
        public static string Hash(string senha)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(senha, 16, 100000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(kdf.Salt.Concat(kdf.GetBytes(32)).ToArray());
            }
        }

        static bool Confere(string senha, string guardada)
        {
            byte[] bytes = Convert.FromBase64String(guardada);
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(senha, bytes.Take(16).ToArray(), 100000, HashAlgorithmName.SHA256))
            {
                return kdf.GetBytes(32).SequenceEqual(bytes.Skip(16));
            }
        }
    }
}
