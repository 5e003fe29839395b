/*
 * Tests for placing orders with Pedido and releasing them with Saida_De_Item. Orders are created
 * either through the screen or directly in Table_Pedidos by Pedir. The checks cover the stock in
 * Table_Itens, the deleted order rows and the release log in Table_Pliberados. On Saida_De_Item,
 * an order must first be loaded with Verificar before BotaoLiberar acts on it. Note that control
 * names differ in case between screens, such as TextBoxCodigo on Pedido and textBoxCodigo
 * elsewhere.
 */
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class PedidoTests
    {
        [Fact]
        public void Pedido_VerificarFillsTheItem_AndSalvarShowsTheNewOrderNumber()
        {
            // The checks below expect this item to show 30 available, UNIDADE as its unit and 25.0
            // in N2 format as its value.
            int codigo = Db.Item("PAPEL A4", 30, 25);
            using (Comum comum = Ui.Start())
            {
                Pedido pedido = Ui.Open<Pedido>(comum, "BotaoPedido");
                Ui.Type(pedido, "TextBoxCodigo", codigo.ToString());
                Assert.Empty(Ui.Click(pedido, "BotaoVerifica"));
                Assert.Equal("PAPEL A4", Ui.Get(pedido, "textdescricao").Text);
                Assert.Equal("30", Ui.Get(pedido, "textdisponibilidade").Text);
                Assert.Equal("UNIDADE", Ui.Get(pedido, "textUM").Text);
                Assert.Equal(25.0.ToString("N2"), Ui.Get(pedido, "textBoxValor").Text);

                Ui.Type(pedido, "textquantidade", "3");
                Ui.Type(pedido, "textsolicitante", "MARIA");
                Assert.Empty(Ui.Click(pedido, "BotaoSalvar"));
                int npedido = (int)Db.Scalar("select max(Npedido) from Table_Pedidos");
                // After saving, the screen shows the new order's number, read here as the highest
                // Npedido.
                Assert.Equal(npedido.ToString(), Ui.Get(pedido, "textpedido").Text);
                // The stored order takes its unit, UNIDADE, from the item and not from user input.
                Assert.Equal(1, Db.Scalar("select count(*) from Table_Pedidos where Npedido=@p0 and Codigo=@p1 and Quantidade=3 and Solicitante='MARIA' and UM='UNIDADE'", npedido, codigo));

                // Typing the code and a new quantity and saving again must not produce an Npedido
                // higher than the first one.
                Ui.Type(pedido, "TextBoxCodigo", codigo.ToString());
                Ui.Type(pedido, "textquantidade", "2");
                Assert.Empty(Ui.Click(pedido, "BotaoSalvar"));
                Assert.Equal(npedido, Db.Scalar("select max(Npedido) from Table_Pedidos"));
            }
        }

        [Fact]
        public void SaidaDeItem_LiberarLowersTheStock_LogsTheRelease_AndDeletesTheOrder()
        {
            int codigo = Db.Item("LUVA", 10, 3);
            // Pedir records 4 units ordered by JOAO in PARES.
            int npedido = Pedir(codigo, 4);
            using (Comum comum = Ui.Start())
            {
                Saida_De_Item saida = Ui.Open<Saida_De_Item>(comum, "BotaoSaida");
                Verificar(saida, npedido);
                Assert.Equal(codigo.ToString(), Ui.Get(saida, "textBoxCodigo").Text);
                Assert.Equal("4", Ui.Get(saida, "textBoxSolicitado").Text);
                Assert.Equal("JOAO", Ui.Get(saida, "textBoxSolicitante").Text);
                Assert.Equal("LUVA", Ui.Get(saida, "textBoxDescricao").Text);
                // The available quantity and location come from the item row, not from the order.
                Assert.Equal("10", Ui.Get(saida, "textBoxDisponibilidade").Text);
                Assert.Equal("A1", Ui.Get(saida, "textBoxLocalizacao").Text);

                Assert.Equal(new[] { "Item liberado!" }, Ui.Click(saida, "BotaoLiberar"));
                // Stock goes from 10 to 10 − 4 = 6. The comparison with the double 6.0 means the
                // column value must come back as a double.
                Assert.Equal(6.0, Db.Scalar("select Quantidade from Table_Itens where Codigo=@p0", codigo));
                Assert.Equal(1, Db.Scalar("select count(*) from Table_Pliberados where Pedido=@p0 and Codigo=@p1 and Descricao='LUVA' and Qsolicitada=4 and Solicitante='JOAO'", npedido, codigo));
                // The released order's row is removed from Table_Pedidos.
                Assert.Equal(0, Db.Scalar("select count(*) from Table_Pedidos where Npedido=@p0", npedido));
                Assert.Equal("", Ui.Get(saida, "textBoxPedido").Text);
            }
        }

        [Fact]
        public void SaidaDeItem_Liberar_TakesLargeOrDecimalStock_RefusesMoreThanTheStock_AndStopsWhenTheStockUpdateFails()
        {
            using (Comum comum = Ui.Start())
            {
                Saida_De_Item saida = Ui.Open<Saida_De_Item>(comum, "BotaoSaida");
                // The stock of 40000.5 is above 32767 and has a fraction. Releasing 5 leaves
                // 39995.5.
                int areia = Db.Item("AREIA", 40000.5, 1);
                Verificar(saida, Pedir(areia, 5));
                Assert.Equal(new[] { "Item liberado!" }, Ui.Click(saida, "BotaoLiberar"));
                Assert.Equal(39995.5, Db.Scalar("select Quantidade from Table_Itens where Codigo=@p0", areia));

                // With only 2 in stock against 5 ordered, the release is refused and the stock
                // stays at 2.
                int capacete = Db.Item("CAPACETE", 2, 40);
                int npedido = Pedir(capacete, 5);
                Verificar(saida, npedido);
                Assert.Equal(new[] { "Quantidade indisponível!" }, Ui.Click(saida, "BotaoLiberar"));
                Assert.Equal(2.0, Db.Scalar("select Quantidade from Table_Itens where Codigo=@p0", capacete));

                // With the stock set to null, the click must show exactly one message of any text.
                // The order must stay in place, and no release may be logged.
                Db.Scalar("update Table_Itens set Quantidade=null where Codigo=@p0", capacete);
                Verificar(saida, npedido);
                Assert.Single(Ui.Click(saida, "BotaoLiberar"));
                Assert.Equal(1, Db.Scalar("select count(*) from Table_Pedidos where Npedido=@p0", npedido));
                Assert.Equal(0, Db.Scalar("select count(*) from Table_Pliberados where Pedido=@p0", npedido));
            }
        }

        [Fact]
        public void UnknownCodeOrOrderNumber_ShowsMessage()
        {
            using (Comum comum = Ui.Start())
            {
                Pedido pedido = Ui.Open<Pedido>(comum, "BotaoPedido");
                Ui.Type(pedido, "TextBoxCodigo", "999999");
                Assert.Equal(new[] { "Informe um código válido!" }, Ui.Click(pedido, "BotaoVerifica"));

                Saida_De_Item saida = Ui.Open<Saida_De_Item>(comum, "BotaoSaida");
                // A valid order is loaded first, so the test can see the failed lookup clear the
                // fields it had filled.
                Verificar(saida, Pedir(Db.Item("BOTA", 10, 50), 4));
                Ui.Type(saida, "textBoxPedido", "999999");
                Assert.Equal(new[] { "Nº de pedido inválido" }, Ui.Click(saida, "BotaoVerificar"));
                Assert.Equal("", Ui.Get(saida, "textBoxCodigo").Text);
                Assert.Equal("", Ui.Get(saida, "textBoxDescricao").Text);
            }
        }

        /// <summary>
        /// Inserts an order for JOAO in PARES and returns its number as the highest Npedido. This
        /// relies on no other order being inserted in between.
        /// </summary>
        static int Pedir(int codigo, int quantidade)
        {
            Db.Scalar("insert into Table_Pedidos(Codigo, Quantidade, Solicitante, UM) values(@p0, @p1, 'JOAO', 'PARES')", codigo, quantidade);
            return (int)Db.Scalar("select max(Npedido) from Table_Pedidos");
        }

        /// <summary>
        /// Loads an order into the release screen and expects no message, as a precondition for
        /// clicking BotaoLiberar.
        /// </summary>
        static void Verificar(Saida_De_Item saida, int npedido)
        {
            Ui.Type(saida, "textBoxPedido", npedido.ToString());
            Assert.Empty(Ui.Click(saida, "BotaoVerificar"));
        }
    }
}
