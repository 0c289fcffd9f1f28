/*
 * Shown starts a 200 ms UI timer and then runs ext_evt on a background STA thread. On each tick
 * the form copies the progress counters and messages from ClassStaticWait into two bars and a
 * status label. Once the worker sets terminou, the next tick stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Condominio_Lib
{
    /// <summary>
    /// Wait screen: when shown it runs ext_evt once on a worker thread, shows the progress kept in
    /// ClassStaticWait while it runs and closes itself when the work returns, so ShowDialog returns
    /// after the work is done.
    /// </summary>
    public class FrmWait : Form
    {
        public event EventHandler ext_evt;

        public Label lblMsg;
        public Label lblStatus;
        private ProgressBar pbProc;
        private ProgressBar pbReg;
        private System.Windows.Forms.Timer timerProgresso;
        /// <summary>
        /// The worker thread writes this flag and the UI timer reads it, so it is volatile.
        /// </summary>
        private volatile bool terminou = false;

        public FrmWait()
        {
            this.lblMsg = new Label();
            this.lblStatus = new Label();
            this.pbProc = new ProgressBar();
            this.pbReg = new ProgressBar();
            this.timerProgresso = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(12, 9);
            this.lblMsg.Size = new Size(396, 40);
            this.lblMsg.Text = "Aguarde um instante...";
            this.pbProc.Location = new Point(12, 54);
            this.pbProc.Size = new Size(396, 16);
            this.pbReg.Location = new Point(12, 76);
            this.pbReg.Size = new Size(396, 16);
            this.lblStatus.Location = new Point(12, 98);
            this.lblStatus.Size = new Size(396, 36);
            this.timerProgresso.Interval = 200;
            this.timerProgresso.Tick += (object sender, EventArgs e) => this.MostraProgresso();
            this.ClientSize = new Size(420, 142);
            this.Controls.AddRange(new Control[] { this.lblMsg, this.pbProc, this.pbReg, this.lblStatus });
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aguarde";
            this.Shown += this.FrmWait_Shown;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This turns a position into a percentage clamped to 0..100, the ProgressBar's default
        /// range. For example, 30 of 120 gives 25, and a total of 0 or less gives 0.
        /// </summary>
        private static int Pct(int posi, int tot)
        {
            return tot <= 0 ? 0 : Math.Max(0, Math.Min(100, posi * 100 / tot));
        }

        private void MostraProgresso()
        {
            this.pbProc.Value = Pct(ClassStaticWait.posiProc, ClassStaticWait.totProc);
            this.pbReg.Value = Pct(ClassStaticWait.posiReg, ClassStaticWait.totReg);
            string status = (ClassStaticWait.msgProc + " " + ClassStaticWait.msgReg + " " + ClassStaticWait.msg).Trim();
            // An empty status leaves the last text on screen.
            if (status != "")
                this.lblStatus.Text = status;
            if (this.terminou)
            {
                this.timerProgresso.Stop();
                // The form closes only on a tick, so up to one interval after the work ends.
                this.Close();
            }
        }

        private void FrmWait_Shown(object sender, EventArgs e)
        {
            this.timerProgresso.Start();
            // Handlers run on this worker thread, so any access they make to controls must be
            // marshalled back to the UI thread.
            Thread worker = new Thread(() =>
            {
                try
                {
                    ext_evt?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception myerror)
                {
                    // Exceptions are only logged; the caller is not told that the work failed.
                    Logs ObjLog = new Logs();
                    ObjLog.GravaLogTxt(myerror.ToString(), "FrmWait");
                }
                // This runs even after a failure, so the form still closes.
                this.terminou = true;
            });
            // A background thread does not keep the process alive on exit.
            worker.IsBackground = true;
            worker.SetApartmentState(ApartmentState.STA);
            worker.Start();
        }
    }
}
