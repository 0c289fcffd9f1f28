/*
 * A 334 by 18 row made of a right-aligned caption in label1 and a bold, left-aligned value in
 * label2. Both labels are public so the card sets their text directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Condominio_Lib
{
    /// <summary>
    /// One "caption: value" row of an event card (CtrEvtTag).
    /// </summary>
    public class CtrEvtLinha : UserControl
    {
        public Label label1;
        public Label label2;

        public CtrEvtLinha()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = false;
            this.label1.Location = new Point(0, 0);
            this.label1.Size = new Size(110, 18);
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.AutoSize = false;
            this.label2.Location = new Point(112, 0);
            this.label2.Size = new Size(220, 18);
            // The bold font is built from the row's font at construction, so later font changes on
            // the row do not reach label2.
            this.label2.Font = new Font(this.Font, FontStyle.Bold);
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            // With a zero margin, a container that honours Margin stacks the rows with no gap
            // between them.
            this.Margin = new Padding(0);
            this.Name = "CtrEvtLinha";
            this.Size = new Size(334, 18);
            this.ResumeLayout(false);
        }
    }
}
