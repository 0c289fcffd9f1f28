/*
 * Drives a configuration window for access-control boards over three SDK wrappers. The connect
 * button toggles a session on its caption: connecting opens the pull session, then the second SDK,
 * registers the board in ClassCRZKTC3.CRList, fills the device info labels and shows the online
 * panel; DisConnect reverses this. The remaining buttons call the pull wrapper for table reads and
 * deletes, IP change, restart and scanning, or write the board's serial and MAC to the
 * controladoras table. While the timer runs, it polls the device and drains two queues into the
 * two output boxes.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using Condominio_Lib.CoreZKTC3;

namespace Condominio_Lib
{
    public partial class FrmConfZKT : Form
    {
        private PlacaZKTC3 placaZKTC3 = new PlacaZKTC3();
        /// <summary>
        /// Static queue handed to the pull wrapper's constructor and drained into lbSysOutputInfo
        /// on each timer tick.
        /// </summary>
        private static Queue qtemp = new Queue();
        private ZK_PullSdk _zK_PullSdk = new ZK_PullSdk(qtemp);
        private ZK_KemSdk _zK_KemSdk = new ZK_KemSdk();
        /// <summary>
        /// Set by GetC3Info after a connect and read by btGravaIp_Click and btInserenoMapa_Click;
        /// both stay null until a connect succeeds.
        /// </summary>
        private string SN, MAC;
        /// <summary>
        /// Button captions that double as connection state: btnTCPConnect_Click checks for Descon
        /// to decide whether to connect or disconnect.
        /// </summary>
        String Descon = "Desconectar";
        String Con = "Conectar";

        public FrmConfZKT()
        {
            InitializeComponent();
        }

        private void FrmConfZKT_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (basePlaca item in ClassControladoras.CtrList)
            {
                this.lstIps.Items.Add(item.IP);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the board's result for the relay on its own line, replacing the output box's text
        /// instead of appending to it.
        /// </summary>
        private void ArmaRele(int rele)
        {
            lbSysOutputInfo.Text = placaZKTC3.ArmaRele(rele).ToString() + "\r\n";
        }
        private void btRele1_Click(object sender, EventArgs e)
        {
            ArmaRele(1);
        }

        private void btRele2_Click(object sender, EventArgs e)
        {
            ArmaRele(2);
        }

        private void btRele3_Click(object sender, EventArgs e)
        {
            ArmaRele(3);
        }

        private void btRele4_Click(object sender, EventArgs e)
        {
            ArmaRele(4);
        }
        private void btnSYNCTime_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _zK_KemSdk.SetDateTime();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Leaves the wait cursor set; btnTCPConnect_Click restores it after this returns.
        /// </summary>
        private void GetC3Info()
        {
            this.Cursor = Cursors.WaitCursor;
            lbDeviceTime.Text = _zK_KemSdk.GetDateTime().ToString();
            string modelo = _zK_KemSdk.GetDeviceModel();
            lbModel.Text = "Modelo: " + modelo;

            this.MAC = _zK_KemSdk.GetDeviceMac();
            lblMac.Text = "MAC: " + this.MAC;

            this.SN = _zK_KemSdk.GetDeviceSN();
            lblSN.Text = "SN: " + this.SN;

            string sdk = _zK_KemSdk.GetSdk();
            lblFirmwareVer.Text = "Sdk Ver: " + sdk;

            string firm = _zK_KemSdk.GetDeviceFirmWare();
            lbFirm.Text = "Firm Ver: " + firm;
        }

        private void btnTCPConnect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            int iRet = 0;
            // A caption of Descon means a session is open, so a click closes it.
            if (btnTCPConnect.Text == Descon)
            {
                DisConnect();
                this.Cursor = Cursors.Default;
                return;
            }

            this.placaZKTC3.IP = txtIP.Text;
            iRet = placaZKTC3.Connect();//caso a connect for SDK KEM

            iRet = _zK_PullSdk.Connect_Pull(txtIP.Text);
            // Only a result of 1 counts as connected, and -2 forces a full disconnect; any other
            // value just restores the cursor.
            if (iRet == 1)
            {
                timerRead.Enabled = true;
                this._zK_KemSdk.Connect(txtIP.Text);
                PlacaZKTC3 plaqueta = new PlacaZKTC3();
                plaqueta.IP = txtIP.Text;
                plaqueta.Online = true;
                bool jaExiste = false;
                // Matches by IP, so reconnecting to an address already in CRList adds no duplicate
                // entry.
                foreach (PlacaZKTC3 xr in ClassCRZKTC3.CRList)
                {
                    if (xr.IP == plaqueta.IP)
                    {
                        jaExiste = true;
                    }
                }
                if (!jaExiste)
                {
                    plaqueta.Connect();
                    ClassCRZKTC3.CRList.Add(plaqueta);
                }

                TxtRTOutputInfo.Clear();
                lbSysOutputInfo.Clear();
                btnTCPConnect.Text = this.Descon;
                btnTCPConnect.Refresh();
                GetC3Info();
                txtIP.ReadOnly = true;
                txtPort.ReadOnly = true;
                pnlC3Online.Visible = true;
            }
            else if (iRet == -2)
            {
                DisConnect();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops the timer first so no tick polls handles while they are being closed; runs even
        /// when nothing is connected, e.g. on form closing.
        /// </summary>
        private void DisConnect()
        {
            timerRead.Enabled = false;
            placaZKTC3.DisConnect();
            _zK_PullSdk.Disconnect_Pull();
            this._zK_KemSdk.Disconnect();

            lbSysOutputInfo.Clear();

            txtIP.ReadOnly = false;
            txtPort.ReadOnly = false;
            pnlC3Online.Visible = false;
            btnTCPConnect.Text = this.Con;
            btnTCPConnect.Refresh();
        }

        private void btGravaIp_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            // Only a return of 0 updates txtIP and calls the connect handler; since that handler
            // toggles on the caption, it takes the disconnect branch while the session is still
            // marked connected.
            if (_zK_PullSdk.ModifyIP(this.txtNovoIp.Text,
                this.MAC,
                this.txtPort.Text,
                "255.255.255.0",
                "127.0.0.1") == 0)
            {
                txtIP.Text = this.txtNovoIp.Text;
                btnTCPConnect_Click(this, null);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnRestartDevice_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            _zK_PullSdk.RestartDevice();
            this.Cursor = Cursors.Default;
        }

        private void btScan_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lstIps.Items.Clear();
            timerRead.Enabled = true;
            _zK_PullSdk.SearchDevice_Pull();
            if (_zK_PullSdk.ControllersFound.Items.Count > 0)
                foreach (var item in _zK_PullSdk.ControllersFound.Items)
                {
                    // Keeps the second comma-separated field minus its first three characters;
                    // lstIps_DoubleClick later copies that text into txtIP as the address.
                    string[] entry = item.ToString().Split(',');
                    lstIps.Items.Add(entry[1].Substring(3));
                }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Doubles single quotes so the value sits inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null stays null, and concatenating null adds nothing.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor?.Replace("'", "''");
        }

        private void btInserenoMapa_Click(object sender, EventArgs e)
        {
            int res = UComuns.SingleLineInt("select count(1) from controladoras where ip = '" + TextoSql(this.txtIP.Text) + "'", false);
            // Count 1 updates the row found by IP; count 0 falls through to a MAC lookup; counts
            // above 1 change nothing.
            if (res == 1)
            {
                UComuns.UpInsDel("update controladoras set serial = '" + TextoSql(this.SN) + "', mac = '" + TextoSql(this.MAC) + "' where ip = '" + TextoSql(this.txtIP.Text) + "'", false, false);
            }
            if (res == 0)
            {
                res = UComuns.SingleLineInt("select count(1) from controladoras where mac = '" + TextoSql(this.MAC) + "'", false);
                // Inserts only when neither IP nor MAC is on file, using fixed model 5, type 1,
                // port 4370 and one door and one relay.
                if (res == 0)
                {
                    UComuns.UpInsDel("INSERT controladoras (id_modelo_controladora, id_tipo_controladora, serial, ip,             mac,     porta, qtd_portas, qtd_reles) VALUES" +
                                     "              (5                     , 1                   , '" + TextoSql(this.SN) + "', '" + TextoSql(txtIP.Text) + "', '" + TextoSql(this.MAC) + "', 4370 , 1         , 1)", false, false);
                }
            }

        }

        private void btClearAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            _zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.user);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs as FrmWait's ext_evt handler and sends media to every registered board whose IP
        /// equals txtIP.
        /// </summary>
        private void Processa(object sender, EventArgs e)
        {
            foreach (PlacaZKTC3 xr in ClassCRZKTC3.CRList)
            {
                if (xr.IP == txtIP.Text)
                {
                    xr.SendAllMidia();
                }
            }
        }
        private void btSendTags_Click(object sender, EventArgs e)
        {
            FrmWait frmWait = new FrmWait();
            frmWait.ext_evt += Processa;
            // The modal dialog blocks here while the work runs, and is disposed only once it
            // closes.
            frmWait.ShowDialog();
            frmWait.Dispose();
        }

        private void btReadAllTags_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            // Goes through every Tabelas value in declaration order.
            foreach (ZK_PullSdk.Tabelas item in Enum.GetValues(typeof(ZK_PullSdk.Tabelas)))
            {
                _zK_PullSdk.GetDeviceData(item, "", "");
            }

            this.Cursor = Cursors.Default;
        }

        private void timerRead_Tick(object sender, EventArgs e)
        {
            // Polls the device only while the pull handle is open; the queues below are drained on
            // every tick regardless.
            if (_zK_PullSdk._handle != IntPtr.Zero)
            {
                _zK_PullSdk.GetRTLog();
                this.lbDeviceTime.Text = _zK_KemSdk.GetDateTime().ToString();
            }
            // Each queue is locked while drained, so draining shares a monitor with any other code
            // that locks the same object.
            lock (_zK_PullSdk.RealTimeList)
            {
                while (_zK_PullSdk.RealTimeList.Count > 0)
                {
                    object temp = _zK_PullSdk.RealTimeList.Dequeue();
                    TxtRTOutputInfo.AppendText(temp.ToString() + "\r\n");
                }
            }

            lock (qtemp)
            {
                while (qtemp.Count > 0)
                {
                    object temp = qtemp.Dequeue();
                    lbSysOutputInfo.AppendText(temp.ToString() + "\r\n");
                }
            }
        }

        private void btDelAllTabs_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            foreach (ZK_PullSdk.Tabelas item in Enum.GetValues(typeof(ZK_PullSdk.Tabelas)))
            {
                _zK_PullSdk.DeleteDeviceData(item);
            }
            this.Cursor = Cursors.Default;
        }

        private void btClearLogs_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            lbSysOutputInfo.Clear();
            // Unlike btDelAllTabs_Click, this deletes only the transaction table.
            _zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.transaction);
            this.Cursor = Cursors.Default;
        }

        private void FrmConfZKT_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisConnect();
        }

        private void btnDevControl_Click(object sender, EventArgs e)
        {
            // get Open Duration(ot)
            if (!int.TryParse(txtDoorAction.Text, out int dot))
                return;

            _zK_PullSdk.ControlDevice_Pull(1, 1, 1, dot);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ABSobre abSobre = new ABSobre();
            abSobre._InfoSobre.NomeSoft = "Configurador ZKTeco";
            abSobre._InfoSobre.Versao = "2024-07-25";
            abSobre._InfoSobre.Descricao = "Programa de configuração das controladoras ZKTeco";
            abSobre.ShowDialog();
            abSobre.BringToFront();
        }

        private void lstIps_DoubleClick(object sender, EventArgs e)
        {
            // Nothing selected means nothing to connect to.
            if (this.lstIps.SelectedItem == null)
                return;
            this.txtIP.Text = this.lstIps.SelectedItem.ToString();
            // The connect handler toggles, so with a session already open this double-click
            // disconnects instead of switching devices.
            btnTCPConnect_Click(sender, e);
        }
    }
}
