/*
 * Files a priced request, prints it from the Visualizar screen that Impressao docks, and checks
 * the text of the PDF that results. The PDF is taken to be the first file in the PDF folder under
 * HOME that was not there before printing. The folder is polled for up to a minute, and the file
 * is then read back as text through pdftotext.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Bunker1._0;
using Xunit;

namespace Bunker.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Visualizar_Imprimir_PrintsThePageOfItsOwnersRequest()
        {
            int numero = SolicitacaoTests.Solicitacao("CARTUCHO", 80, 3);
            string pasta = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pasta);
            // Snapshot of the PDFs already present, so that an earlier print is not mistaken for
            // this one.
            string[] antes = Directory.GetFiles(pasta, "*.pdf");
            using (Comum comum = Ui.Start())
            {
                Ui.Type(comum, "textBoxSolicitacao", numero.ToString());
                Impressao impressao = Ui.Open<Impressao>(comum, "BotaoImpressao");
                Ui.Click(impressao, "BotaoImprimir");
                // Lets pending window messages run so the docked Visualizar is ready before its
                // own button is clicked.
                Application.DoEvents();
                Assert.Empty(Ui.Click(impressao.Controls[0], "BotaoImprimir"));
            }

            string pdf = null;
            for (int i = 0; i < 120 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(pasta, "*.pdf").Except(antes).FirstOrDefault();
            }
            Assert.NotNull(pdf);
            // A further pause before the file is read.
            Thread.Sleep(500);
            Process texto = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string pagina = texto.StandardOutput.ReadToEnd();
            Assert.Contains("SOLICITAÇÃO: " + numero, pagina);
            Assert.Contains("DESCRIÇÃO: CARTUCHO", pagina);
            Assert.Contains("SOLICITADO: 3", pagina);
            // 80 × 3 = 240, formatted as currency in the current culture.
            Assert.Contains("VALOR TOTAL: " + (80m * 3).ToString("C"), pagina);
        }
    }
}
