namespace Condominio_Lib
{
    partial class FrmConfZKT
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfZKT));
            timerRead = new System.Windows.Forms.Timer(components);
            imageList60 = new System.Windows.Forms.ImageList(components);
            panelMeio = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lstIps = new System.Windows.Forms.ListBox();
            pnlC3Online = new System.Windows.Forms.Panel();
            btnDevControl = new System.Windows.Forms.Button();
            labelDoorActionValue = new System.Windows.Forms.Label();
            txtDoorAction = new System.Windows.Forms.TextBox();
            lbFirm = new System.Windows.Forms.Label();
            btClearLogs = new System.Windows.Forms.Button();
            lbModel = new System.Windows.Forms.Label();
            btDelAllTabs = new System.Windows.Forms.Button();
            btInserenoMapa = new System.Windows.Forms.Button();
            lblSN = new System.Windows.Forms.Label();
            btRele1 = new System.Windows.Forms.Button();
            btClearAll = new System.Windows.Forms.Button();
            lblFirmwareVer = new System.Windows.Forms.Label();
            btRele4 = new System.Windows.Forms.Button();
            btSendTags = new System.Windows.Forms.Button();
            btGravaIp = new System.Windows.Forms.Button();
            txtNovoIp = new System.Windows.Forms.TextBox();
            lblMac = new System.Windows.Forms.Label();
            btReadAllTags = new System.Windows.Forms.Button();
            btnRestartDevice = new System.Windows.Forms.Button();
            lbDeviceTime = new System.Windows.Forms.Label();
            btRele3 = new System.Windows.Forms.Button();
            btRele2 = new System.Windows.Forms.Button();
            btnSYNCTime = new System.Windows.Forms.Button();
            txtIP = new System.Windows.Forms.TextBox();
            btnTCPConnect = new System.Windows.Forms.Button();
            btScan = new System.Windows.Forms.Button();
            labPort = new System.Windows.Forms.Label();
            txtPort = new System.Windows.Forms.TextBox();
            labIP = new System.Windows.Forms.Label();
            splitContainerBottom = new System.Windows.Forms.SplitContainer();
            TxtRTOutputInfo = new System.Windows.Forms.TextBox();
            lbSysOutputInfo = new System.Windows.Forms.TextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            panelMeio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            pnlC3Online.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerBottom).BeginInit();
            splitContainerBottom.Panel1.SuspendLayout();
            splitContainerBottom.Panel2.SuspendLayout();
            splitContainerBottom.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // timerRead
            // 
            timerRead.Interval = 333;
            timerRead.Tick += timerRead_Tick;
            // 
            // imageList60
            // 
            imageList60.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList60.ImageStream");
            imageList60.TransparentColor = System.Drawing.Color.Transparent;
            imageList60.Images.SetKeyName(0, "rfid-thumbGray.PNG");
            imageList60.Images.SetKeyName(1, "rfid-thumb.png");
            imageList60.Images.SetKeyName(2, "blue-refresh-button-png-image-69588.png");
            // 
            // panelMeio
            // 
            panelMeio.Controls.Add(pictureBox1);
            panelMeio.Controls.Add(lstIps);
            panelMeio.Controls.Add(pnlC3Online);
            panelMeio.Controls.Add(txtIP);
            panelMeio.Controls.Add(btnTCPConnect);
            panelMeio.Controls.Add(btScan);
            panelMeio.Controls.Add(labPort);
            panelMeio.Controls.Add(txtPort);
            panelMeio.Controls.Add(labIP);
            panelMeio.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMeio.Location = new System.Drawing.Point(3, 3);
            panelMeio.Name = "panelMeio";
            panelMeio.Size = new System.Drawing.Size(813, 305);
            panelMeio.TabIndex = 107;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("pictureBox1.BackgroundImage");
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Location = new System.Drawing.Point(169, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(73, 66);
            pictureBox1.TabIndex = 111;
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, "Sobre o programa...");
            pictureBox1.Click += pictureBox1_Click;
            // 
            // lstIps
            // 
            lstIps.Cursor = System.Windows.Forms.Cursors.Hand;
            lstIps.FormattingEnabled = true;
            lstIps.Location = new System.Drawing.Point(11, 43);
            lstIps.Name = "lstIps";
            lstIps.Size = new System.Drawing.Size(109, 95);
            lstIps.TabIndex = 110;
            lstIps.DoubleClick += lstIps_DoubleClick;
            // 
            // pnlC3Online
            // 
            pnlC3Online.Controls.Add(btnDevControl);
            pnlC3Online.Controls.Add(labelDoorActionValue);
            pnlC3Online.Controls.Add(txtDoorAction);
            pnlC3Online.Controls.Add(lbFirm);
            pnlC3Online.Controls.Add(btClearLogs);
            pnlC3Online.Controls.Add(lbModel);
            pnlC3Online.Controls.Add(btDelAllTabs);
            pnlC3Online.Controls.Add(btInserenoMapa);
            pnlC3Online.Controls.Add(lblSN);
            pnlC3Online.Controls.Add(btRele1);
            pnlC3Online.Controls.Add(btClearAll);
            pnlC3Online.Controls.Add(lblFirmwareVer);
            pnlC3Online.Controls.Add(btRele4);
            pnlC3Online.Controls.Add(btSendTags);
            pnlC3Online.Controls.Add(btGravaIp);
            pnlC3Online.Controls.Add(txtNovoIp);
            pnlC3Online.Controls.Add(lblMac);
            pnlC3Online.Controls.Add(btReadAllTags);
            pnlC3Online.Controls.Add(btnRestartDevice);
            pnlC3Online.Controls.Add(lbDeviceTime);
            pnlC3Online.Controls.Add(btRele3);
            pnlC3Online.Controls.Add(btRele2);
            pnlC3Online.Controls.Add(btnSYNCTime);
            pnlC3Online.Dock = System.Windows.Forms.DockStyle.Right;
            pnlC3Online.Location = new System.Drawing.Point(265, 0);
            pnlC3Online.Name = "pnlC3Online";
            pnlC3Online.Size = new System.Drawing.Size(548, 305);
            pnlC3Online.TabIndex = 109;
            pnlC3Online.Visible = false;
            // 
            // btnDevControl
            // 
            btnDevControl.Enabled = false;
            btnDevControl.Location = new System.Drawing.Point(427, 218);
            btnDevControl.Name = "btnDevControl";
            btnDevControl.Size = new System.Drawing.Size(112, 25);
            btnDevControl.TabIndex = 116;
            btnDevControl.Text = "Submit";
            btnDevControl.UseVisualStyleBackColor = true;
            btnDevControl.Visible = false;
            btnDevControl.Click += btnDevControl_Click;
            // 
            // labelDoorActionValue
            // 
            labelDoorActionValue.AutoSize = true;
            labelDoorActionValue.Location = new System.Drawing.Point(150, 221);
            labelDoorActionValue.Name = "labelDoorActionValue";
            labelDoorActionValue.Size = new System.Drawing.Size(274, 13);
            labelDoorActionValue.TabIndex = 115;
            labelDoorActionValue.Text = "(0:Closed, 255:Normal-open, value range:1~60 seconds)";
            labelDoorActionValue.Visible = false;
            // 
            // txtDoorAction
            // 
            txtDoorAction.Enabled = false;
            txtDoorAction.Location = new System.Drawing.Point(23, 218);
            txtDoorAction.Name = "txtDoorAction";
            txtDoorAction.Size = new System.Drawing.Size(121, 20);
            txtDoorAction.TabIndex = 114;
            txtDoorAction.Text = "1";
            txtDoorAction.Visible = false;
            // 
            // lbFirm
            // 
            lbFirm.AutoSize = true;
            lbFirm.Location = new System.Drawing.Point(19, 183);
            lbFirm.Name = "lbFirm";
            lbFirm.Size = new System.Drawing.Size(22, 13);
            lbFirm.TabIndex = 113;
            lbFirm.Text = "1.0";
            // 
            // btClearLogs
            // 
            btClearLogs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btClearLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            btClearLogs.ForeColor = System.Drawing.Color.Red;
            btClearLogs.Location = new System.Drawing.Point(427, 149);
            btClearLogs.Name = "btClearLogs";
            btClearLogs.Size = new System.Drawing.Size(112, 25);
            btClearLogs.TabIndex = 109;
            btClearLogs.Text = "Clear Table Log";
            btClearLogs.UseVisualStyleBackColor = true;
            btClearLogs.Click += btClearLogs_Click;
            // 
            // lbModel
            // 
            lbModel.AutoSize = true;
            lbModel.Location = new System.Drawing.Point(19, 102);
            lbModel.Name = "lbModel";
            lbModel.Size = new System.Drawing.Size(42, 13);
            lbModel.TabIndex = 112;
            lbModel.Text = "Modelo";
            // 
            // btDelAllTabs
            // 
            btDelAllTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btDelAllTabs.Cursor = System.Windows.Forms.Cursors.Hand;
            btDelAllTabs.ForeColor = System.Drawing.Color.Red;
            btDelAllTabs.Location = new System.Drawing.Point(427, 42);
            btDelAllTabs.Name = "btDelAllTabs";
            btDelAllTabs.Size = new System.Drawing.Size(112, 25);
            btDelAllTabs.TabIndex = 108;
            btDelAllTabs.Text = "Clear All Tables";
            btDelAllTabs.UseVisualStyleBackColor = true;
            btDelAllTabs.Click += btDelAllTabs_Click;
            // 
            // btInserenoMapa
            // 
            btInserenoMapa.Cursor = System.Windows.Forms.Cursors.Hand;
            btInserenoMapa.Location = new System.Drawing.Point(22, 9);
            btInserenoMapa.Name = "btInserenoMapa";
            btInserenoMapa.Size = new System.Drawing.Size(112, 25);
            btInserenoMapa.TabIndex = 107;
            btInserenoMapa.Text = "Adicionar ao Mapa";
            btInserenoMapa.UseVisualStyleBackColor = true;
            btInserenoMapa.Click += btInserenoMapa_Click;
            // 
            // lblSN
            // 
            lblSN.AutoSize = true;
            lblSN.Location = new System.Drawing.Point(19, 145);
            lblSN.Name = "lblSN";
            lblSN.Size = new System.Drawing.Size(22, 13);
            lblSN.TabIndex = 111;
            lblSN.Text = "SN";
            // 
            // btRele1
            // 
            btRele1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btRele1.Cursor = System.Windows.Forms.Cursors.Hand;
            btRele1.Location = new System.Drawing.Point(296, 9);
            btRele1.Name = "btRele1";
            btRele1.Size = new System.Drawing.Size(112, 25);
            btRele1.TabIndex = 0;
            btRele1.Text = "Rele1";
            btRele1.UseVisualStyleBackColor = true;
            btRele1.Click += btRele1_Click;
            // 
            // btClearAll
            // 
            btClearAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            btClearAll.ForeColor = System.Drawing.Color.Red;
            btClearAll.Location = new System.Drawing.Point(427, 112);
            btClearAll.Name = "btClearAll";
            btClearAll.Size = new System.Drawing.Size(112, 25);
            btClearAll.TabIndex = 87;
            btClearAll.Text = "Clear All Tags";
            btClearAll.UseVisualStyleBackColor = true;
            btClearAll.Click += btClearAll_Click;
            // 
            // lblFirmwareVer
            // 
            lblFirmwareVer.AutoSize = true;
            lblFirmwareVer.Location = new System.Drawing.Point(19, 165);
            lblFirmwareVer.Name = "lblFirmwareVer";
            lblFirmwareVer.Size = new System.Drawing.Size(22, 13);
            lblFirmwareVer.TabIndex = 110;
            lblFirmwareVer.Text = "1.0";
            // 
            // btRele4
            // 
            btRele4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btRele4.Cursor = System.Windows.Forms.Cursors.Hand;
            btRele4.Location = new System.Drawing.Point(296, 112);
            btRele4.Name = "btRele4";
            btRele4.Size = new System.Drawing.Size(112, 25);
            btRele4.TabIndex = 92;
            btRele4.Text = "Rele4";
            btRele4.UseVisualStyleBackColor = true;
            btRele4.Click += btRele4_Click;
            // 
            // btSendTags
            // 
            btSendTags.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btSendTags.Cursor = System.Windows.Forms.Cursors.Hand;
            btSendTags.Location = new System.Drawing.Point(427, 77);
            btSendTags.Name = "btSendTags";
            btSendTags.Size = new System.Drawing.Size(112, 25);
            btSendTags.TabIndex = 88;
            btSendTags.Text = "Send All Tags";
            btSendTags.UseVisualStyleBackColor = true;
            btSendTags.Click += btSendTags_Click;
            // 
            // btGravaIp
            // 
            btGravaIp.Cursor = System.Windows.Forms.Cursors.Hand;
            btGravaIp.Location = new System.Drawing.Point(296, 170);
            btGravaIp.Name = "btGravaIp";
            btGravaIp.Size = new System.Drawing.Size(112, 25);
            btGravaIp.TabIndex = 89;
            btGravaIp.Text = "Gravar IP novo";
            btGravaIp.UseVisualStyleBackColor = true;
            btGravaIp.Click += btGravaIp_Click;
            // 
            // txtNovoIp
            // 
            txtNovoIp.Location = new System.Drawing.Point(297, 149);
            txtNovoIp.Name = "txtNovoIp";
            txtNovoIp.Size = new System.Drawing.Size(110, 20);
            txtNovoIp.TabIndex = 87;
            txtNovoIp.Text = "192.168.1.201";
            // 
            // lblMac
            // 
            lblMac.AutoSize = true;
            lblMac.Location = new System.Drawing.Point(19, 123);
            lblMac.Name = "lblMac";
            lblMac.Size = new System.Drawing.Size(30, 13);
            lblMac.TabIndex = 108;
            lblMac.Text = "MAC";
            // 
            // btReadAllTags
            // 
            btReadAllTags.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btReadAllTags.Cursor = System.Windows.Forms.Cursors.Hand;
            btReadAllTags.Location = new System.Drawing.Point(427, 9);
            btReadAllTags.Name = "btReadAllTags";
            btReadAllTags.Size = new System.Drawing.Size(112, 25);
            btReadAllTags.TabIndex = 89;
            btReadAllTags.Text = "Read All Tables";
            btReadAllTags.UseVisualStyleBackColor = true;
            btReadAllTags.Click += btReadAllTags_Click;
            // 
            // btnRestartDevice
            // 
            btnRestartDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRestartDevice.ForeColor = System.Drawing.Color.Red;
            btnRestartDevice.Location = new System.Drawing.Point(163, 42);
            btnRestartDevice.Name = "btnRestartDevice";
            btnRestartDevice.Size = new System.Drawing.Size(112, 25);
            btnRestartDevice.TabIndex = 93;
            btnRestartDevice.Text = "RestartDevice";
            btnRestartDevice.UseVisualStyleBackColor = true;
            btnRestartDevice.Click += btnRestartDevice_Click;
            // 
            // lbDeviceTime
            // 
            lbDeviceTime.ForeColor = System.Drawing.Color.Red;
            lbDeviceTime.Location = new System.Drawing.Point(19, 77);
            lbDeviceTime.Name = "lbDeviceTime";
            lbDeviceTime.Size = new System.Drawing.Size(115, 13);
            lbDeviceTime.TabIndex = 104;
            lbDeviceTime.Text = "show time";
            lbDeviceTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btRele3
            // 
            btRele3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btRele3.Cursor = System.Windows.Forms.Cursors.Hand;
            btRele3.Location = new System.Drawing.Point(296, 77);
            btRele3.Name = "btRele3";
            btRele3.Size = new System.Drawing.Size(112, 25);
            btRele3.TabIndex = 91;
            btRele3.Text = "Rele3";
            btRele3.UseVisualStyleBackColor = true;
            btRele3.Click += btRele3_Click;
            // 
            // btRele2
            // 
            btRele2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btRele2.Cursor = System.Windows.Forms.Cursors.Hand;
            btRele2.Location = new System.Drawing.Point(296, 42);
            btRele2.Name = "btRele2";
            btRele2.Size = new System.Drawing.Size(112, 25);
            btRele2.TabIndex = 90;
            btRele2.Text = "Rele2";
            btRele2.UseVisualStyleBackColor = true;
            btRele2.Click += btRele2_Click;
            // 
            // btnSYNCTime
            // 
            btnSYNCTime.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSYNCTime.ForeColor = System.Drawing.Color.Green;
            btnSYNCTime.Location = new System.Drawing.Point(163, 9);
            btnSYNCTime.Name = "btnSYNCTime";
            btnSYNCTime.Size = new System.Drawing.Size(112, 25);
            btnSYNCTime.TabIndex = 91;
            btnSYNCTime.Text = "SYNCTime";
            btnSYNCTime.UseVisualStyleBackColor = true;
            btnSYNCTime.Click += btnSYNCTime_Click;
            // 
            // txtIP
            // 
            txtIP.Location = new System.Drawing.Point(37, 157);
            txtIP.Name = "txtIP";
            txtIP.Size = new System.Drawing.Size(95, 20);
            txtIP.TabIndex = 19;
            txtIP.Text = "192.168.1.201";
            // 
            // btnTCPConnect
            // 
            btnTCPConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTCPConnect.Location = new System.Drawing.Point(147, 157);
            btnTCPConnect.Name = "btnTCPConnect";
            btnTCPConnect.Size = new System.Drawing.Size(95, 42);
            btnTCPConnect.TabIndex = 18;
            btnTCPConnect.Text = "Connect";
            btnTCPConnect.UseVisualStyleBackColor = true;
            btnTCPConnect.Click += btnTCPConnect_Click;
            // 
            // btScan
            // 
            btScan.Cursor = System.Windows.Forms.Cursors.Hand;
            btScan.ForeColor = System.Drawing.Color.Green;
            btScan.Location = new System.Drawing.Point(9, 9);
            btScan.Name = "btScan";
            btScan.Size = new System.Drawing.Size(112, 25);
            btScan.TabIndex = 102;
            btScan.Text = "Scan";
            btScan.UseVisualStyleBackColor = true;
            btScan.Click += btScan_Click;
            // 
            // labPort
            // 
            labPort.AutoSize = true;
            labPort.Location = new System.Drawing.Point(8, 182);
            labPort.Name = "labPort";
            labPort.Size = new System.Drawing.Size(26, 13);
            labPort.TabIndex = 22;
            labPort.Text = "Port";
            // 
            // txtPort
            // 
            txtPort.ImeMode = System.Windows.Forms.ImeMode.Close;
            txtPort.Location = new System.Drawing.Point(37, 179);
            txtPort.MaxLength = 5;
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(38, 20);
            txtPort.TabIndex = 20;
            txtPort.Text = "4370";
            // 
            // labIP
            // 
            labIP.AutoSize = true;
            labIP.Location = new System.Drawing.Point(17, 160);
            labIP.Name = "labIP";
            labIP.Size = new System.Drawing.Size(17, 13);
            labIP.TabIndex = 21;
            labIP.Text = "IP";
            // 
            // splitContainerBottom
            // 
            splitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerBottom.Location = new System.Drawing.Point(3, 314);
            splitContainerBottom.Name = "splitContainerBottom";
            // 
            // splitContainerBottom.Panel1
            // 
            splitContainerBottom.Panel1.Controls.Add(TxtRTOutputInfo);
            // 
            // splitContainerBottom.Panel2
            // 
            splitContainerBottom.Panel2.Controls.Add(lbSysOutputInfo);
            splitContainerBottom.Size = new System.Drawing.Size(813, 188);
            splitContainerBottom.SplitterDistance = 284;
            splitContainerBottom.TabIndex = 108;
            // 
            // TxtRTOutputInfo
            // 
            TxtRTOutputInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtRTOutputInfo.Location = new System.Drawing.Point(0, 0);
            TxtRTOutputInfo.Multiline = true;
            TxtRTOutputInfo.Name = "TxtRTOutputInfo";
            TxtRTOutputInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TxtRTOutputInfo.Size = new System.Drawing.Size(284, 188);
            TxtRTOutputInfo.TabIndex = 0;
            TxtRTOutputInfo.Text = "TxtRTOutputInfo";
            // 
            // lbSysOutputInfo
            // 
            lbSysOutputInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            lbSysOutputInfo.Location = new System.Drawing.Point(0, 0);
            lbSysOutputInfo.Multiline = true;
            lbSysOutputInfo.Name = "lbSysOutputInfo";
            lbSysOutputInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            lbSysOutputInfo.Size = new System.Drawing.Size(525, 188);
            lbSysOutputInfo.TabIndex = 86;
            lbSysOutputInfo.Text = "qtemp";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panelMeio, 0, 0);
            tableLayoutPanel1.Controls.Add(splitContainerBottom, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 311F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(819, 505);
            tableLayoutPanel1.TabIndex = 108;
            // 
            // FrmConfZKT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(819, 505);
            Controls.Add(tableLayoutPanel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmConfZKT";
            Text = "Configurador ZKTeco";
            FormClosing += FrmConfZKT_FormClosing;
            Load += FrmConfZKT_Load;
            panelMeio.ResumeLayout(false);
            panelMeio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            pnlC3Online.ResumeLayout(false);
            pnlC3Online.PerformLayout();
            splitContainerBottom.Panel1.ResumeLayout(false);
            splitContainerBottom.Panel1.PerformLayout();
            splitContainerBottom.Panel2.ResumeLayout(false);
            splitContainerBottom.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerBottom).EndInit();
            splitContainerBottom.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Timer timerRead;
        private System.Windows.Forms.ImageList imageList60;
        private System.Windows.Forms.Panel panelMeio;
        private System.Windows.Forms.Label lbModel;
        private System.Windows.Forms.Panel pnlC3Online;
        private System.Windows.Forms.Button btClearLogs;
        private System.Windows.Forms.Button btDelAllTabs;
        private System.Windows.Forms.Button btInserenoMapa;
        private System.Windows.Forms.Button btRele1;
        private System.Windows.Forms.Button btClearAll;
        private System.Windows.Forms.Button btRele4;
        private System.Windows.Forms.Button btSendTags;
        private System.Windows.Forms.Button btGravaIp;
        private System.Windows.Forms.TextBox txtNovoIp;
        private System.Windows.Forms.Button btReadAllTags;
        private System.Windows.Forms.Button btnRestartDevice;
        private System.Windows.Forms.Button btRele3;
        private System.Windows.Forms.Button btRele2;
        private System.Windows.Forms.Button btnSYNCTime;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblFirmwareVer;
        private System.Windows.Forms.Button btnTCPConnect;
        private System.Windows.Forms.Button btScan;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lbDeviceTime;
        private System.Windows.Forms.Label labIP;
        private System.Windows.Forms.SplitContainer splitContainerBottom;
        private System.Windows.Forms.TextBox TxtRTOutputInfo;
        private System.Windows.Forms.TextBox lbSysOutputInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbFirm;
        private System.Windows.Forms.ListBox lstIps;
        private System.Windows.Forms.Label labelDoorActionValue;
        private System.Windows.Forms.TextBox txtDoorAction;
        private System.Windows.Forms.Button btnDevControl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
