/*
 * Starts the program through its real entry point on a separate STA thread and waits for its Comum
 * window. Then, on that window's own thread, it opens each screen from its button and closes it
 * with that screen's close button. Clicking Comum's fechar must end the program thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_ShowsComum_WhoseButtonsDockEachScreenUntilItsXClosesIt()
        {
            int solicitacao = SolicitacaoTests.Solicitacao("GRAMPEADOR", 20, 1);
            object codigo = Db.Scalar("select Codigo from Table_Solicitacoes where Solicitacao=@p0", solicitacao);

            // Invokes the entry point with no arguments, and the thread stays alive until the
            // entry point returns.
            Thread programa = new Thread(() => typeof(Comum).Assembly.EntryPoint.Invoke(null, null));
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            Comum comum = null;
            // Polls every 100 ms, for up to about 10 s, for the Comum that the program opened.
            for (int i = 0; i < 100 && comum == null; i++)
            {
                Thread.Sleep(100);
                comum = Application.OpenForms.OfType<Comum>().FirstOrDefault();
            }
            Assert.NotNull(comum);

            // The forms belong to the program thread, so they are driven through Invoke.
            comum.Invoke(new Action(() =>
            {
                Ui.Type(comum, "textBoxCodigo", codigo.ToString());
                Ui.Type(comum, "textBoxSolicitacao", solicitacao.ToString());
                Check<Busca>(comum, "BotaoBusca", "fechar");
                Check<Pedido>(comum, "BotaoPedido", "fechar");
                Check<Novo_Registro>(comum, "BotaoNovoRegistro", "botaofechar");
                Check<Saida_De_Item>(comum, "BotaoSaida", "botaofechar");
                Check<Novo_Usuario>(comum, "BotaoNovoUsuario", "fechar");
                Check<Solicitacao>(comum, "BotaoSolicitacao", "BotaoVoltar");
                Check<Impressao>(comum, "BotaoImpressao", "BotaoVoltar");
                Ui.Click(comum, "fechar");
            }));
            Assert.True(programa.Join(10000), "closing Comum ends the program");
        }

        static void Check<T>(Comum comum, string botao, string fechar) where T : Form
        {
            T tela = Ui.Open<T>(comum, botao);
            Assert.True(tela.Visible);
            Assert.Empty(Ui.Click(tela, fechar));
            // Closing must also remove the screen from Comum's controls.
            Assert.DoesNotContain(tela, comum.Controls.Cast<Control>());
        }
    }
}
