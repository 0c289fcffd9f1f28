/*
 * Drives a reader through the zkemkeeper COM object axCZKEM1 and tracks the link only in the
 * bIsConnected flag, not by asking the device. ConnectTCP validates its input, sets the comm
 * password, connects and then calls RegRealTime; DisConnect, RestartDevice and a repeated
 * ConnectTCP disconnect and call UnRegRealTime. SYNCTime, RestartDevice and SetDeviceIP refuse to
 * act until the flag is set, reporting to a caller's ListBox or, for SetDeviceIP, in message
 * boxes.
 */
using System;
using System.Windows.Forms;

namespace Condominio_Lib.CoreZKTC3
{
    public partial class ZkemKeeprHelper
    {
        #region Variaveis, condtrutor, Setter/Getter
        /// <summary>
        /// SetRTLogListBox calls a handler of this type once to fetch the list box kept in
        /// gRealEventListBox2.
        /// </summary>
        public delegate ListBox GetRealEventListBoxHandler();
        public zkemkeeper.CZKEM axCZKEM1 = new zkemkeeper.CZKEMClass();

        /// <summary>
        /// Machine number passed to SetDeviceTime, RefreshData, RestartDevice and SetDeviceIP;
        /// GetRTLog passes 1 directly instead.
        /// </summary>
        public int iMachineNumber = 1;     

        public bool bIsConnected;
        public ListBox gRealEventListBox = new ListBox();
        public ListBox gRealEventListBox2;
        private GetRealEventListBoxHandler gRealEventListBoxHandler;
        /// <summary>
        /// Static, so the last error code is shared by every instance.
        /// </summary>
        private static int idwCodErro;

        public bool GetConnectState()
        {
            return this.bIsConnected;
        }

        public void SetConnectState(bool state)
        {
            this.bIsConnected = state;
        }

        public int GetMachineNumber()
        {
            return this.iMachineNumber;
        }

        public void SetMachineNumber(int Number)
        {
            this.iMachineNumber = Number;
        }
        #endregion

        #region Funcoes

        /// <summary>
        /// OnDoor and OnHIDNum append to gRealEventListBox, not to gRealEventListBox2.
        /// </summary>
        void OnDoor(int EventType)
        {
            gRealEventListBox.Items.Add("Door opened... EventType=" + EventType.ToString());
        }
        void OnHIDNum(int CardNumber)
        {
            gRealEventListBox.Items.Add("Passagem de cartão... Num. Cartão=" + CardNumber.ToString());
        }

        /// <summary>
        /// Acts only while flagged connected, and clears the flag.
        /// </summary>
        public void DisConnect()
        {
            if (GetConnectState())
            {
                axCZKEM1.Disconnect();
                UnRegRealTime();
                SetConnectState(false);

            }
        }

        /// <summary>
        /// Returns -1 for rejected input, -2 when already connected (it disconnects instead, so a
        /// second call turns the link off), 1 on success, or the SDK error code. Port 70000 passes
        /// the first check and is rejected as "Porta ilegal"; a non-numeric commKey makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public int ConnectTCP(ListBox lblOutputInfo, string ip, int port, string commKey)
        {
            if (ip == "" || port == 0 || commKey == "")
            {
                lblOutputInfo.Items.Add("*Nome, IP, Porta ou Commkey não pode ser null !");
                return -1;
            }

            if (port <= 0 || port > 65535)
            {
                lblOutputInfo.Items.Add("*Porta ilegal!");
                return -1;
            }

            // Accepted CommKey range is 0 to 999999, so "1000000" is rejected.
            if (Convert.ToInt32(commKey) < 0 || Convert.ToInt32(commKey) > 999999)
            {
                lblOutputInfo.Items.Add("*CommKey ilegal!");
                return -1;
            }

            int result = 0;

            // The password is set before the connected check, so the disconnecting path sets it
            // too.
            axCZKEM1.SetCommPassword(Convert.ToInt32(commKey));
            if (this.bIsConnected)
            {
                axCZKEM1.Disconnect();
                UnRegRealTime();
                SetConnectState(false);
                lblOutputInfo.Items.Add("Desconectar da leitora !");
                return -2;
            }
            if (axCZKEM1.Connect_Net(ip, port))
            {
                SetConnectState(true);
                RegRealTime(lblOutputInfo);
                lblOutputInfo.Items.Add("Conectado a leitora !");
                return 1;
            }
            else
            {
                axCZKEM1.GetLastError(ref result);
                lblOutputInfo.Items.Add("*Não foi possível conectar com a leitora, CodErro=" + result.ToString());
                return result;
            }
        }

        public bool SearchDevice(ref string Devs)
        {
            int BroadcastPort = 255;
            return axCZKEM1.SearchDevice("UDP", "255.255.255.255", ref Devs, BroadcastPort);
        }

        /// <summary>
        /// The handler is invoked at once, so the list box it returns now is the one kept.
        /// </summary>
        void SetRTLogListBox(GetRealEventListBoxHandler gvHandler)
        {
            this.gRealEventListBoxHandler = gvHandler;
            this.gRealEventListBox2 = this.gRealEventListBoxHandler();
        }

        /// <summary>
        /// Returns -1024 when not connected and 1 otherwise, even when setting the time fails; the
        /// failure shows only as the error line.
        /// </summary>
        public int SYNCTime(ListBox lblOutputInfo)
        {
            if (!GetConnectState())
            {
                lblOutputInfo.Items.Add("*Por favor, conecte primeiro!");
                return -1024;
            }
            if (axCZKEM1.SetDeviceTime(iMachineNumber))
            {
                axCZKEM1.RefreshData(iMachineNumber);
                lblOutputInfo.Items.Add("Successfully SYNC the PC's time to leitora!");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwCodErro);
                lblOutputInfo.Items.Add("*Operation falha, Cód. Erro=" + idwCodErro.ToString());
            }
            return 1;
        }

        /// <summary>
        /// On success it calls DisConnect, clearing the flag and calling UnRegRealTime; like
        /// SYNCTime it also returns 1 after a failure.
        /// </summary>
        public int RestartDevice(ListBox lblOutputInfo)
        {
            if (!GetConnectState())
            {
                lblOutputInfo.Items.Add("*Por favor, conecte primeiro!");
                return -1024;
            }
            if (axCZKEM1.RestartDevice(iMachineNumber))
            {
                DisConnect();
                lblOutputInfo.Items.Add("The leitora will restart");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwCodErro);
                lblOutputInfo.Items.Add("*Operation falha, Cód. Erro=" + idwCodErro.ToString());
            }
            return 1;
        }
        /// <summary>
        /// Returns false without touching the device when not connected or the trimmed IP is empty;
        /// RefreshData runs only after a successful set.
        /// </summary>
        public bool SetDeviceIP(string newip)
        {
            bool bRet = false;
            if (!bIsConnected)
            {
                MessageBox.Show("Please connect the device first", "Error");
                return bRet;
            }

            string sDeviceIP = newip.Trim();
            if (sDeviceIP == "")
            {
                MessageBox.Show("Please input the IP address first", "Error");
                return bRet;
            }

            int idwErrorCode = 0;

            bRet = axCZKEM1.SetDeviceIP(iMachineNumber, sDeviceIP);
            if (bRet)
            {
                axCZKEM1.RefreshData(iMachineNumber);
                MessageBox.Show("Successfully set IP address! IP=" + sDeviceIP, "Success");
            }
            else
            {
                axCZKEM1.GetLastError(ref idwErrorCode);
                MessageBox.Show("Operation failed,ErrorCode=" + idwErrorCode.ToString(), "Error");
            }
            return bRet;
        }
        /// <summary>
        /// After a successful ReadRTLog(1), GetRTLog(1) is called until it returns false; the loop
        /// body is empty, so this method keeps no record, and the catch only rethrows.
        /// </summary>
        public void GetRTLog()
        {
            try
            {
                if (axCZKEM1.ReadRTLog(1))
                {
                    do
                    {
                    }
                    while (axCZKEM1.GetRTLog(1));
                }
            }
            catch (Exception)
            {
                throw;
            }
            
        }
        #endregion
    }
}
