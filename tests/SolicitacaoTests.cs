/*
 * Drives the Solicitacao and Impressao screens from Comum against seeded database rows, and checks
 * both what the fields show and what gets stored. The static Solicitacao helper files a request
 * straight into Table_Solicitacoes without using the screens, and the print and start-up tests
 * share it.
 */
using System.Collections.Generic;
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class SolicitacaoTests
    {
        [Fact]
        public void Solicitacao_LoadsTheItem_AndEnviarFilesTheRequest()
        {
            int codigo = Db.Item("CLIPS", 100, 0.5);
            using (Comum comum = Ui.Start())
            {
                Ui.Type(comum, "textBoxCodigo", codigo.ToString());
                List<string> shown = new List<string>();
                Solicitacao solicitacao = Ui.Open<Solicitacao>(comum, "BotaoSolicitacao", shown);
                Assert.Empty(shown);
                Assert.Equal("CLIPS", Ui.Get(solicitacao, "textBoxDescricao").Text);
                // BIC and 100 come from the fixed maker and the quantity that Db.Item stored for
                // this item.
                Assert.Equal("BIC", Ui.Get(solicitacao, "textBoxFabricante").Text);
                Assert.Equal("100", Ui.Get(solicitacao, "textBoxDisponivel").Text);

                Ui.Type(solicitacao, "textBoxQuantidade", "20");
                Ui.Type(solicitacao, "textBoxSolicitante", "15");
                // Enviar must show exactly one message box, with this text.
                Assert.Equal(new[] { "Pedido enviado" }, Ui.Click(solicitacao, "BotaoEnviar"));
                int numero = (int)Db.Scalar("select max(Solicitacao) from Table_Solicitacoes");
                Assert.Equal(numero.ToString(), Ui.Get(solicitacao, "textBoxPedido").Text);
                // Exactly one row must match the number, item code, 100 available, 20 requested
                // and requester 15.
                Assert.Equal(1, Db.Scalar("select count(*) from Table_Solicitacoes where Solicitacao=@p0 and Codigo=@p1 and Quantidade_Disponivel=100 and Quantidade_Solicitada=20 and Solicitante=15", numero, codigo));
            }
        }

        [Fact]
        public void Impressao_ShowsTheRequestPriced_AndImprimirDocksVisualizar()
        {
            int numero = Solicitacao("TONER", 12.5, 4);
            using (Comum comum = Ui.Start())
            {
                Ui.Type(comum, "textBoxSolicitacao", numero.ToString());
                List<string> shown = new List<string>();
                Impressao impressao = Ui.Open<Impressao>(comum, "BotaoImpressao", shown);
                Assert.Empty(shown);
                Assert.Equal("TONER", Ui.Get(impressao, "textBoxDescricao").Text);
                Assert.Equal("4", Ui.Get(impressao, "textBoxQuantidade").Text);
                // The unit price 12.5 and the total 12.5 × 4 = 50 are compared as formatted in the
                // current culture, the total as currency.
                Assert.Equal(12.5.ToString(), Ui.Get(impressao, "textBoxValor").Text);
                Assert.Equal((12.5m * 4).ToString("C"), Ui.Get(impressao, "textBoxValorTotal").Text);

                Assert.Empty(Ui.Click(impressao, "BotaoImprimir"));
                // Imprimir docks Visualizar as the first control of Impressao, owned by it and not
                // a top-level window.
                Visualizar visualizar = Assert.IsType<Visualizar>(impressao.Controls[0]);
                Assert.Same(impressao, visualizar.Owner);
                Assert.False(visualizar.TopLevel);
            }
        }

        [Fact]
        public void Impressao_UnknownNumber_ShowsMessage()
        {
            using (Comum comum = Ui.Start())
            {
                // Expected to match no stored request, so the screen reports it and leaves the
                // total blank.
                Ui.Type(comum, "textBoxSolicitacao", "999999");
                List<string> shown = new List<string>();
                Impressao impressao = Ui.Open<Impressao>(comum, "BotaoImpressao", shown);
                Assert.Equal(new[] { "Informe uma solicitação válida!" }, shown);
                Assert.Equal("", Ui.Get(impressao, "textBoxValorTotal").Text);
            }
        }

        /// <summary>Files a request for a new item; returns its number.</summary>
        internal static int Solicitacao(string descricao, double valor, int quantidade)
        {
            int codigo = Db.Item(descricao, 8, valor);
            // The request row repeats the item's 8 available units but names HP as maker, unlike
            // the BIC stored with the item.
            Db.Scalar("insert into Table_Solicitacoes(Codigo, Quantidade_Disponivel, Descricao, Fabricante, Quantidade_Solicitada, Solicitante) values(@p0, 8, @p1, 'HP', @p2, 15)", codigo, descricao, quantidade);
            // Taking the highest number relies on no other insert coming in between, which the
            // assembly-wide DisableTestParallelization setting keeps within this run.
            return (int)Db.Scalar("select max(Solicitacao) from Table_Solicitacoes");
        }
    }
}
