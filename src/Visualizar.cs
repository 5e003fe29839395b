/*
 * Draws a one-page request summary from text boxes on the owning form into a PrintDocument. The
 * PrintPreviewControl renders that document on screen, and IMPRIMIR sends it to the printer. Both
 * paths raise PrintPage, so each drawing reads the owner's fields as they are at that moment.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Bunker1._0
{
    /// <summary>
    /// Page preview of the request shown by the owner Impressao; IMPRIMIR sends the page to the
    /// printer.
    /// </summary>
    public class Visualizar : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PrintPreviewControl previa;
        private System.Windows.Forms.Button BotaoImprimir;
        private System.Windows.Forms.Button fechar;
        private System.Drawing.Printing.PrintDocument documento;

        public Visualizar()
        {
            InitializeComponent();
        }

        private void Fechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BotaoImprimir_Click(object sender, EventArgs e)
        {
            // The preview leaves its own controller on the document; this one sends the page to
            // the printer.
            documento.PrintController = new StandardPrintController();
            // Printing raises PrintPage again, so the printed page uses the field values at the
            // moment of the click.
            documento.Print();
        }

        // The values are read from the owner's fields, by their designer names, when the page is
        // drawn.
        private void Documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Column 0 is the printed label and column 1 is the Name of the owner's control that
            // supplies the value.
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
            // Each line's top edge is measured down from the top margin. For example, with a top
            // margin of 100 the title is at 100, SOLICITAÇÃO at 130 and VALOR TOTAL at 370.
            float y = e.MarginBounds.Top;
            e.Graphics.DrawString("BUNKER 1.0 - SOLICITAÇÃO", new Font(fonte, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);

            for (int i = 0; i < campos.GetLength(0); i++)
            {
                y += 30;
                // The string indexer searches only the owner's direct child controls by Name, so
                // every name in campos must be a control placed directly on the owner.
                e.Graphics.DrawString(campos[i, 0] + ": " + this.Owner.Controls[campos[i, 1]].Text, fonte, Brushes.Black, e.MarginBounds.Left, y);
            }
        }

        private void InitializeComponent()
        {
            this.previa = new System.Windows.Forms.PrintPreviewControl();
            this.BotaoImprimir = new System.Windows.Forms.Button();
            this.fechar = new System.Windows.Forms.Button();
            this.documento = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // documento
            // 
            this.documento.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Documento_PrintPage);
            // 
            // previa
            // 
            this.previa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.previa.Document = this.documento;
            this.previa.Location = new System.Drawing.Point(0, 40);
            this.previa.Name = "previa";
            this.previa.Size = new System.Drawing.Size(800, 460);
            this.previa.TabIndex = 0;
            // 
            // BotaoImprimir
            // 
            this.BotaoImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(42)))), ((int)(((byte)(98)))));
            this.BotaoImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotaoImprimir.ForeColor = System.Drawing.Color.White;
            this.BotaoImprimir.Location = new System.Drawing.Point(10, 8);
            this.BotaoImprimir.Name = "BotaoImprimir";
            this.BotaoImprimir.Size = new System.Drawing.Size(80, 25);
            this.BotaoImprimir.TabIndex = 1;
            this.BotaoImprimir.Text = "IMPRIMIR";
            this.BotaoImprimir.UseVisualStyleBackColor = false;
            this.BotaoImprimir.Click += new System.EventHandler(this.BotaoImprimir_Click);
            // 
            // fechar
            // 
            this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fechar.FlatAppearance.BorderSize = 0;
            this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fechar.Location = new System.Drawing.Point(780, 0);
            this.fechar.Name = "fechar";
            this.fechar.Size = new System.Drawing.Size(20, 20);
            this.fechar.TabIndex = 2;
            this.fechar.Text = "X";
            this.fechar.UseVisualStyleBackColor = true;
            this.fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // Visualizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.fechar);
            this.Controls.Add(this.BotaoImprimir);
            this.Controls.Add(this.previa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Visualizar";
            this.Text = "Visualizar";
            this.ResumeLayout(false);
        }
    }
}
