/*
 * Subclasses fill titulo, colunas, linhas and foto in Carrega, which OnLoad calls once. OnLoad
 * then renders pages onto bitmaps by calling the same PrintPage handler the printer uses, until
 * the handler reports no more pages. The field proxima holds the index of the next line to draw
 * and is shared by both passes, which is why BeginPrint resets it to zero before a real print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Base of the report previews: a title, an optional picture and lines of cells drawn at the
    /// column positions by the PrintPage handler of the framework's PrintDocument, which prints them;
    /// the preview shows the pages that handler draws on A4 bitmaps (the framework's own preview needs
    /// an installed printer). Lines whose first cell starts with "#" are headings (bold, without "#").
    /// </summary>
    public class RelPreview : Form
    {
        public PrintDocument printDocument = new PrintDocument();
        public List<Bitmap> paginas = new List<Bitmap>();
        private FlowLayoutPanel pnlPaginas = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
        public List<string[]> linhas = new List<string[]>();
        protected string titulo = "";
        /// <summary>
        /// colunas holds each cell's x offset from the left margin; cells past its length are not
        /// drawn.
        /// </summary>
        protected int[] colunas = { 0 };
        protected Image foto;
        private int proxima;

        public RelPreview()
        {
            Panel pnl = new Panel { Dock = DockStyle.Top, Height = 34 };
            Tela.Botao(pnl, "Imprimir", 4, 4, (s, e) =>
            {
                using (PrintDialog pd = new PrintDialog { Document = printDocument, UseEXDialog = true })
                    if (pd.ShowDialog() == DialogResult.OK)
                        printDocument.Print();
            }).Name = "btImprimir";
            Tela.Botao(pnl, "Fechar", 100, 4, (s, e) => Close()).Name = "btFechar";
            // The fill panel is added before the top strip, so in docking order the strip takes
            // its 34 pixels first and the pages fill the rest.
            Controls.Add(pnlPaginas);
            Controls.Add(pnl);
            printDocument.BeginPrint += (s, e) => proxima = 0;
            printDocument.PrintPage += PrintDocument_PrintPage;
            ClientSize = new Size(700, 600);
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Carrega();
            Text = titulo;
            printDocument.DocumentName = titulo;
            PrintPageEventArgs pp;
            proxima = 0;
            // The do-while renders at least one page even when linhas is empty.
            do
            {
                // 827 by 1169 pixels is A4 at 100 pixels per inch. The margin rectangle leaves 60
                // on three sides and 80 below, which makes room for the footer drawn 10 under it.
                Bitmap b = new Bitmap(827, 1169);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    pp = new PrintPageEventArgs(g, new Rectangle(60, 60, 707, 1029), new Rectangle(0, 0, 827, 1169), printDocument.DefaultPageSettings);
                    PrintDocument_PrintPage(printDocument, pp);
                }
                paginas.Add(b);
                pnlPaginas.Controls.Add(new PictureBox { Image = b, Size = new Size(620, 877), SizeMode = PictureBoxSizeMode.Zoom, Margin = new Padding(10) });
            } while (pp.HasMorePages);
        }

        /// <summary>Fills titulo, linhas (and colunas, foto) from the database.</summary>
        protected virtual void Carrega() { }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            using (Font fTit = new Font("Arial", 14, FontStyle.Bold))
            using (Font fNeg = new Font("Arial", 9, FontStyle.Bold))
            using (Font fNor = new Font("Arial", 9))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                float y = m.Top;
                if (proxima == 0)
                {
                    e.Graphics.DrawString(titulo, fTit, Brushes.Black, m.Left, y);
                    if (foto != null)
                        e.Graphics.DrawImage(foto, m.Right - 120, y, 120, 120 * foto.Height / Math.Max(1, foto.Width));
                    y += fTit.GetHeight(e.Graphics) + 10;
                }
                // Lines are drawn while one more normal-height line still ends above the bottom
                // margin; the rest wait for the next page.
                while (proxima < linhas.Count && y + fNor.GetHeight(e.Graphics) < m.Bottom)
                {
                    string[] l = linhas[proxima++];
                    bool neg = l.Length > 0 && l[0].StartsWith("#");
                    // Each cell ends 4 pixels before the next column, or at the margin's right
                    // edge for the line's last drawn cell. With colunas 0,300,400,500 and a width
                    // of 707, cell 1 is 96 wide and cell 3 is 203. NoWrap with ellipsis trims
                    // longer text.
                    for (int i = 0; i < l.Length && i < colunas.Length; i++)
                        e.Graphics.DrawString(neg && i == 0 ? l[0].Substring(1) : l[i], neg ? fNeg : fNor, Brushes.Black,
                            new RectangleF(m.Left + colunas[i], y, (i + 1 < Math.Min(l.Length, colunas.Length) ? colunas[i + 1] : m.Width) - colunas[i] - 4, fNor.GetHeight(e.Graphics)), sf);
                    y += fNor.GetHeight(e.Graphics) + (neg ? 4 : 1);
                }
                e.Graphics.DrawString(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - " + ClassStatics.Usu.nome_usu, fNor, Brushes.Gray, m.Left, m.Bottom + 10);
            }
            e.HasMorePages = proxima < linhas.Count;
        }
    }
}
