/*
 * Registers users through the Novo_Usuario screen and checks the rows it writes, the error it
 * shows for bad input, and logging in as the new user. The choice ESTOQUE or FINANCAS picks which
 * table receives the row. Registrar returns the ID that the screen shows after saving.
 */
using System.Linq;
using System.Windows.Forms;
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class UsuarioTests
    {
        [Theory]
        [InlineData("ESTOQUE", "Table_Usuarios")]
        [InlineData("FINANCAS", "Table_Financeiro")]
        public void NovoUsuario_Registrar_InsertsIntoTheChosenTable_AndShowsTheNewID(string escolha, string tabela)
        {
            using (Comum comum = Ui.Start())
            {
                int id = Registrar(comum, escolha, "s3nha", "s3nha");
                // The shown ID must be the newest row in the chosen table.
                Assert.Equal(id, Db.Scalar("select max(ID) from " + tabela));
                Assert.Equal("ANA", Db.Scalar("select Nome from " + tabela + " where ID=@p0 and Cargo='ALMOXARIFE'", id));
                // Neither password column may hold the typed text as it was given.
                Assert.Equal(0, Db.Scalar("select count(*) from " + tabela + " where ID=@p0 and (Psenha='s3nha' or Ssenha='s3nha')", id));
            }
        }

        [Fact]
        public void NovoUsuario_PasswordsThatDifferOrFieldsLeftUntouched_ShowErroAoCadastrar()
        {
            using (Comum comum = Ui.Start())
            {
                object antes = Db.Scalar("select count(*) from Table_Usuarios");
                Novo_Usuario usuario = Ui.Open<Novo_Usuario>(comum, "BotaoNovoUsuario");
                // Only the choice is set, so the other fields stay as the screen opened them.
                Ui.Type(usuario, "comboBoxEscolha", "ESTOQUE");
                Assert.Equal(new[] { "Erro ao cadastrar!" }, Ui.Click(usuario, "BotaoRegistrar"));
                // Every field is filled, but the confirmation differs from the password.
                Preencher(usuario, "ESTOQUE", "s3nha", "outra");
                Assert.Equal(new[] { "Erro ao cadastrar!" }, Ui.Click(usuario, "BotaoRegistrar"));
                // Neither failed attempt may add a row.
                Assert.Equal(antes, Db.Scalar("select count(*) from Table_Usuarios"));
            }
        }

        [Fact]
        public void Login_OpensComum_ForTheIDAndPasswordOfARegisteredUser_NotForAWrongPassword()
        {
            int id;
            // Registration runs in its own Comum, disposed before Login starts, so the later
            // checks find only the Comum that Login opens.
            using (Comum comum = Ui.Start())
                id = Registrar(comum, "ESTOQUE", "s3nha", "s3nha");

            using (Login login = new Login())
            {
                login.Show();
                Ui.Type(login, "textBoxId", id.ToString());
                Ui.Type(login, "textBoxSenha", "errada");
                Assert.Equal(new[] { "ID ou senha inválidos!" }, Ui.Click(login, "BotaoEntrar"));
                Assert.Empty(Application.OpenForms.OfType<Comum>());

                Ui.Type(login, "textBoxSenha", "s3nha");
                Assert.Empty(Ui.Click(login, "BotaoEntrar"));
                // A correct ID and password must open exactly one Comum and hide Login.
                Comum aberta = Application.OpenForms.OfType<Comum>().Single();
                Assert.True(aberta.Visible);
                Assert.False(login.Visible);

                aberta.Close();
                // Closing that Comum must dispose Login too.
                Assert.True(login.IsDisposed, "closing Comum ends the program");
            }
        }

        static int Registrar(Comum comum, string escolha, string senha, string confirmacao)
        {
            Novo_Usuario usuario = Ui.Open<Novo_Usuario>(comum, "BotaoNovoUsuario");
            Preencher(usuario, escolha, senha, confirmacao);
            Assert.Empty(Ui.Click(usuario, "BotaoRegistrar"));
            // The new ID is read from textBoxId, where the screen shows it after saving.
            return int.Parse(Ui.Get(usuario, "textBoxId").Text);
        }

        static void Preencher(Novo_Usuario usuario, string escolha, string senha, string confirmacao)
        {
            Ui.Type(usuario, "textBoxNome", "ANA");
            Ui.Type(usuario, "textBoxCargo", "ALMOXARIFE");
            Ui.Type(usuario, "textBoxPsenha", senha);
            Ui.Type(usuario, "textBoxSsenha", confirmacao);
            Ui.Type(usuario, "comboBoxEscolha", escolha);
        }
    }
}
