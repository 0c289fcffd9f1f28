/*
 * A timer, switched on when the form loads, empties on each tick the shared controller and
 * anti-passback collections into their own text boxes and copies the latest controller clock text,
 * so every line is shown once and then removed.
 */
using Condominio_Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Live diagnostics of the server: drains the controllers' raw reads, messages and errors, and
    /// the anti-passback trace, and shows the controllers' clocks.
    /// </summary>
    public partial class FrmDesenv : Form
    {
        public FrmDesenv()
        {
            InitializeComponent();
        }

        private void FrmDesenv_Load(object sender, EventArgs e)
        {
            tmrDesenv.Enabled = true;
        }

        /// <summary>
        /// Holds the queue's SyncRoot for the whole drain, so items enqueued by other threads under
        /// the same lock wait until the queue is empty again.
        /// </summary>
        private static void Drena(Queue q, TextBox txt)
        {
            lock (q.SyncRoot)
                while (q.Count > 0)
                    txt.AppendText(q.Dequeue() + "\r\n");
        }

        private static void Drena(List<string> l, TextBox txt)
        {
            foreach (string s in l)
                txt.AppendText(s + "\r\n");
            // Cleared after the loop, so each line is appended exactly once.
            l.Clear();
        }

        private void tmrDesenv_Tick(object sender, EventArgs e)
        {
            Drena(ClassControladoras.qEvtsCru, txtCru);
            Drena(ClassControladoras.qMsgs, txtMsgs);
            Drena(ClassControladoras.qErrMsgs, txtErros);
            Drena(ClassAntiPB.statAPB, txtStatAPB);
            Drena(ClassAntiPB.resumoAPB, txtResumoAPB);
            txtClock.Text = ClassControladoras.txtClock;
        }

        private void btLimpa_Click(object sender, EventArgs e)
        {
            // Each tab's first control is taken as its text box; only the shown text is cleared,
            // and the shared queues and lists stay as they are.
            foreach (TabPage tp in tbcDesenv.TabPages)
                tp.Controls[0].Text = "";
        }
    }
}
