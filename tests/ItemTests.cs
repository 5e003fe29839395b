/*
 * End-to-end tests for registering and searching stock items. Each test opens Comum, reaches a
 * screen by clicking its button, and types into that screen's controls by their designer names. It
 * then checks the messages the clicks produce, the text left in the fields, and the Table_Itens
 * rows that SQL queries report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class ItemTests
    {
        [Fact]
        public void NovoRegistro_Salvar_InsertsTheItem_ThatBuscaFindsByItsCode()
        {
            // The random suffix is the first six uppercase hex digits of a new Guid. It keeps this
            // run's supplier name distinct, so FindStringExact picks this row and not one left by
            // an earlier run.
            string fornecedor = "PAPELARIA " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            Db.Scalar("insert into Table_Fornecedor(Nome) values(@p0)", fornecedor);
            using (Comum comum = Ui.Start())
            {
                Novo_Registro registro = Ui.Open<Novo_Registro>(comum, "BotaoNovoRegistro");
                ComboBox fornecedores = (ComboBox)Ui.Get(registro, "comboBoxFornecedor");
                // If the name were not listed, FindStringExact would return -1 and nothing would
                // be selected.
                fornecedores.SelectedIndex = fornecedores.FindStringExact(fornecedor);
                Ui.Type(registro, "textBoxDescricao", "CANETA AZUL");
                Ui.Type(registro, "comboBoxCategoria", "ESCRITÓRIO");
                Ui.Type(registro, "textBoxQuantidade", "40");
                Ui.Type(registro, "textBoxQtmin", "10");
                Ui.Type(registro, "comboBoxUM", "UNIDADE");
                Ui.Type(registro, "textBoxFabricante", "BIC");
                Ui.Type(registro, "textBoxEndereco", "B2");
                // The value uses the current culture's decimal separator, such as "1,5" under
                // pt-BR, which matches the N2 text expected from Busca.
                Ui.Type(registro, "textBoxValor", 1.5.ToString());

                Assert.Equal(new[] { "Item adicionado com sucesso!" }, Ui.Click(registro, "BotaoSalvar"));
                // After a successful save, the form shows its placeholder texts again.
                Assert.Equal("DESCRIÇÃO", Ui.Get(registro, "textBoxDescricao").Text);
                Assert.Equal("FORNECEDOR", fornecedores.Text);
                // The new item's code is taken as the highest Codigo, so no other item may be
                // inserted between the save and this query.
                int codigo = (int)Db.Scalar("select max(Codigo) from Table_Itens");

                Busca busca = Ui.Open<Busca>(comum, "BotaoBusca");
                Ui.Type(busca, "textBoxCodigo", codigo.ToString());
                // An empty result means a successful search shows no message.
                Assert.Empty(Ui.Click(busca, "BotaoBuscar"));
                Assert.Equal("CANETA AZUL", Ui.Get(busca, "textBoxDescricao").Text);
                Assert.Equal("40", Ui.Get(busca, "textBoxQuantidade").Text);
                Assert.Equal("ESCRITÓRIO", Ui.Get(busca, "textBoxCategoria").Text);
                Assert.Equal("UNIDADE", Ui.Get(busca, "textBoxUm").Text);
                Assert.Equal(1.5.ToString("N2"), Ui.Get(busca, "textBoxValor").Text);
                Assert.Equal("BIC", Ui.Get(busca, "textBoxFabricante").Text);
                // The supplier is shown by its name, the random one inserted above.
                Assert.Equal(fornecedor, Ui.Get(busca, "textBoxFornecedor").Text);
                Assert.Equal("B2", Ui.Get(busca, "textBoxLocalizacao").Text);
            }
        }

        [Fact]
        public void Buscar_UnknownCode_ShowsMessage()
        {
            using (Comum comum = Ui.Start())
            {
                Busca busca = Ui.Open<Busca>(comum, "BotaoBusca");
                Ui.Type(busca, "textBoxCodigo", "999999");
                // Code 999999 is expected not to exist in Table_Itens.
                Assert.Equal(new[] { "Informe um código válido!" }, Ui.Click(busca, "BotaoBuscar"));
                Assert.Equal("", Ui.Get(busca, "textBoxDescricao").Text);
            }
        }

        [Fact]
        public void NovoRegistro_EmptyRequiredField_InsertsNothing_AndLimparRestoresThePlaceholders()
        {
            using (Comum comum = Ui.Start())
            {
                Novo_Registro registro = Ui.Open<Novo_Registro>(comum, "BotaoNovoRegistro");
                // The count is kept boxed and compared with the later count from the same query,
                // so both values have the same type.
                object antes = Db.Scalar("select count(*) from Table_Itens");
                Ui.Type(registro, "textBoxDescricao", "BORRACHA");
                Ui.Type(registro, "comboBoxCategoria", "ESCRITÓRIO");
                Ui.Type(registro, "textBoxQuantidade", "5");
                // Supplier, unit, value and the other fields are left at their placeholders, so
                // the save must show nothing and add no row.
                Assert.Empty(Ui.Click(registro, "BotaoSalvar"));
                Assert.Equal(antes, Db.Scalar("select count(*) from Table_Itens"));

                Ui.Click(registro, "BotaoLimpar");
                Assert.Equal("DESCRIÇÃO", Ui.Get(registro, "textBoxDescricao").Text);
                Assert.Equal("00", Ui.Get(registro, "textBoxQuantidade").Text);
                Assert.Equal("FORNECEDOR", Ui.Get(registro, "comboBoxFornecedor").Text);
                // The placeholder is literal text with a comma, whatever the current culture is.
                Assert.Equal("0,00 R$", Ui.Get(registro, "textBoxValor").Text);
            }
        }
    }
}
