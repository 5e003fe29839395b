using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Bunker1._0
{
    /// <summary>
    /// Page preview of the request shown by the owner Impressao; its toolbar sends the page to
    /// the printer.
    /// </summary>
    public class Visualizar : PrintPreviewDialog
    {
        public Visualizar()
        {
            this.Document = new PrintDocument();
            this.Document.PrintPage += new PrintPageEventHandler(this.Documento_PrintPage);
        }

        // The values are read from the owner's fields, by their designer names, when the page is
        // drawn.
        private void Documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            string[,] campos = {
                { "SOLICITAÇÃO", "textBoxPedido" },
                { "CÓDIGO", "textBoxCodigoS" },
                { "DESCRIÇÃO", "textBoxDescricao" },
                { "FABRICANTE", "textBoxFabricante" },
                { "DISPONÍVEL", "textBoxDisponivel" },
                { "SOLICITADO", "textBoxQuantidade" },
                { "SOLICITANTE", "textBoxSolicitante" },
                { "VALOR UNITÁRIO", "textBoxValor" },
                { "VALOR TOTAL", "textBoxValorTotal" } };

            Font fonte = new Font("Microsoft Sans Serif", 12);
            float y = e.MarginBounds.Top;
            e.Graphics.DrawString("BUNKER 1.0 - SOLICITAÇÃO", new Font(fonte, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);

            for (int i = 0; i < campos.GetLength(0); i++)
            {
                y += 30;
                e.Graphics.DrawString(campos[i, 0] + ": " + this.Owner.Controls[campos[i, 1]].Text, fonte, Brushes.Black, e.MarginBounds.Left, y);
            }
        }
    }
}
