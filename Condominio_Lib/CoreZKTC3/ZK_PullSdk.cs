/*
 * Wraps the native plcommpro library to drive one access controller over TCP, keeping a single
 * connection handle in _handle that the per-device calls pass to the native functions.
 * ControlDevice_Pull, GetRTLog, DeleteDeviceData and SetDeviceData first call GetHandleOrConnect,
 * which reconnects through Connect_Pull with the last IP stored. GetDeviceParam_Pull,
 * GetDeviceData and SetDeviceParam use _handle as it stands. Status text goes into
 * ControllerOutput, the queue the caller passes to the constructor; table rows go to TableOutput,
 * filtered real-time events to RealTimeList and exception messages to qErr. Disconnect_Pull zeroes
 * the handle so the next call connects again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace Condominio_Lib.CoreZKTC3
{
    /// <summary>
    /// One instance drives one controller at a time: IP, _handle, deuruim and _lastEventTime belong
    /// to the instance, so two controllers need two instances.
    /// </summary>
    public class ZK_PullSdk
    {
        #region Variaveis, declarações, construtor, enums
        
        /// <summary>
        /// The imports take the first element of a managed byte array by ref, so the native side
        /// writes straight into that array; the size argument must match the array length.
        /// </summary>
        [DllImport("plcommpro.dll", EntryPoint = "GetDeviceParam")]
        private static extern int GetDeviceParam(IntPtr h, ref byte buffer, int buffersize, string itemvalues);
        
        [DllImport("plcommpro.dll", EntryPoint = "ModifyIPAddress")]
        private static extern int ModifyIPAddress(string commtype, string address, string buffer);

        /// <summary>
        /// Members without an explicit value continue from the previous one, so C3_400 is 2 and
        /// InBio460 is 10, 11 is skipped, and FVMachine102 is 102.
        /// </summary>
        public enum MachineType
        {
            C3_200 = 1,
            C3_400,
            InBio480AndC4_400,
            C3_100,
            InBio280AndC4_200,
            InBio480_280AndC4_400_200,
            C3_400_200,
            InBio160,
            InBio260,
            InBio460,
            FPTFMachine = 12,
            FPMachine101 = 101,
            FVMachine102,
            IFace7 = 103,
            STDMachine = 1000
        }

        /// <summary>
        /// IntPtr.Zero means no open connection; Connect_Pull sets the handle, Disconnect_Pull
        /// resets it, and GetHandleOrConnect reads it to decide whether to connect.
        /// </summary>
        public IntPtr _handle = IntPtr.Zero;
        /// <summary>
        /// Controller clock as last reported: GetRTLog sets it from the timestamp of a line whose
        /// event field is 255.
        /// </summary>
        public DateTime dtCtr;
        /// <summary>
        /// Set when Connect throws; once true, GetHandleOrConnect no longer tries to connect yet
        /// still returns 1, and nothing in this class clears it.
        /// </summary>
        private bool deuruim = false;
        /// <summary>
        /// Newest event timestamp seen by GetRTLog under ordinal comparison; the initial value
        /// sorts below any timestamp of the same fixed-width form.
        /// </summary>
        private string _lastEventTime = "0000-00-00 00:00:00";
        private const int LargeBufferSize = 512; 

        [DllImport("plcommpro.dll", EntryPoint = "Connect")]
        private static extern IntPtr Connect(string Parameters); 
        
        [DllImport("plcommpro.dll", EntryPoint = "PullLastError")]
        private static extern int PullLastError(); 
        
        [DllImport("plcommpro.dll", EntryPoint = "Disconnect")]
        private static extern void Disconnect(System.IntPtr h); 
        
        [DllImport("plcommpro.dll", EntryPoint = "ControlDevice")]
        private static extern int ControlDevice(System.IntPtr h, int operationid, int param1, int param2, int param3, int param4, string options);

        [DllImport("plcommpro.dll", EntryPoint = "SearchDevice")]
        private static extern int SearchDevice(string commtype, string address, ref byte buffer);

        [DllImport("plcommpro.dll", EntryPoint = "GetRTLog")]
        private static extern int GetRTLog(IntPtr handle, ref byte buffer, int len);
        
        [DllImport("plcommpro.dll", EntryPoint = "DeleteDeviceData")]
        private static extern int DeleteDeviceData(IntPtr h, string tablename, string data, string options);
                
        [DllImport("plcommpro.dll", EntryPoint = "GetDeviceData")]
        public static extern int GetDeviceData(IntPtr h, ref byte buffer, int buffersize, string tablename, string fieldnames, string filter, string options);
        
        [DllImport("plcommpro.dll", EntryPoint = "SetDeviceParam")]
        private static extern int SetDeviceParam(IntPtr h, string itemvalues);

        [DllImport("plcommpro.dll", EntryPoint = "SetDeviceData")]
        private static extern int SetDeviceData(IntPtr h, string tablename, string data, string options);

        /// <summary>
        /// Replaced by the queue passed to the constructor, so the caller reads status messages
        /// through its own reference; writes here take no lock, unlike RealTimeList and qErr.
        /// </summary>
        private Queue ControllerOutput = new Queue();
        public Queue TableOutput = new Queue();
        public ListBox ControllersFound = new ListBox();
        /// <summary>
        /// Receives raw GetRTLog lines for event types 0, 8, 20 and 27 under its SyncRoot lock;
        /// Connect_Pull clears it on every call.
        /// </summary>
        public Queue RealTimeList = new Queue();
        public Queue qErr=new Queue();
        /// <summary>
        /// Last address given to Connect_Pull, reused by GetHandleOrConnect to reconnect.
        /// </summary>
        string IP = "";

        public ZK_PullSdk(Queue lstOut)
        {
            ControllerOutput = lstOut;
        }
        #endregion

        #region Funções

        /// <summary>
        /// Returns 1 when a handle exists or when deuruim is set, otherwise Connect_Pull(IP): 1 on
        /// success or the PullLastError code. Because 1 also comes back with deuruim set and no
        /// handle, a caller that needs a live link must check _handle too, as GetRTLog does.
        /// </summary>
        int GetHandleOrConnect()
        {
            int result = 1;
            if ((System.IntPtr.Zero == _handle) && !deuruim)
            {
                result = Connect_Pull(IP);
            }
            return result;
        }

        /// <summary>
        /// ToString of a member is sent as the native table name, so the lower-case spelling
        /// matters; values run from 1 to 8.
        /// </summary>
        public enum Tabelas
        {
            user = 1,
            userauthorize,
            holiday,
            timezone,
            transaction,
            firstcard,
            multimcard,
            inoutfun
        }
        /// <summary>
        /// Tab-separated field list of a table, used as the field names for GetDeviceData and as
        /// the data argument of DeleteDeviceData; a value outside the enum yields an empty string.
        /// </summary>
        private string GetDelTabelas(Tabelas tabelas)
        {
            string result = "";
            switch (tabelas)
            {
                case Tabelas.user:
                    result = "CardNo\tPin\tPassword\tGroup\tStartTime\tEndTime";
                    break;
                case Tabelas.userauthorize:
                    result = "Pin\tAuthorizeTimezoneId\tAuthorizeDoorId";
                    break;
                case Tabelas.holiday:
                    result = "Holiday\tHolidayType\tLoop";
                    break;
                case Tabelas.timezone:
                    result = "TimezoneId\tSunTime1\tSunTime2\tSunTime3\tMonTime1\tMonTime2\tMonTime3\tTueTime1\tTueTime2\tTueTime3\tWedTime1\tWedTime2\tWedTime3\tThuTime1\tThuTime2\tThuTime3\tFriTime1\tFriTime2\tFriTime3\tSatTime1\tSatTime2\tSatTime3\tHol1Time1\tHol1Time2\tHol1Time3\tHol2Time1\tHol2Time2\tHol2Time3\tHol3Time1\tHol3Time2\tHol3Time3";
                    break;
                case Tabelas.transaction:
                    result = "Cardno\tPin\tVerified\tDoorID\tEventType\tInOutState\tTime_second";
                    break;
                case Tabelas.firstcard:
                    result = "Pin\tDoorID\tTimezoneID";
                    break;
                case Tabelas.multimcard:
                    result = "Index\tDoorId\tGroup1\tGroup2\tGroup3\tGroup4\tGroup5";
                    break;
                case Tabelas.inoutfun:
                    result = "Index\tEventType\tInAddr\tOutType\tOutAddr\tOutTime\tReserved";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same lists as GetDelTabelas except user and userauthorize, which return assignments
        /// containing literal {a}, {b} and {c} tokens that this method leaves unreplaced.
        /// </summary>
        public string GetSetTabelas(Tabelas tabelas)
        {
            string result = "";
            switch (tabelas)
            {
                case Tabelas.user:
                    result = "CardNo={a}\tPin={b}";
                    break;
                case Tabelas.userauthorize:
                    result = "Pin={a}\tAuthorizeTimezoneId={b}\tAuthorizeDoorId={c}";
                    break;
                case Tabelas.holiday:
                    result = "Holiday\tHolidayType\tLoop";
                    break;
                case Tabelas.timezone:
                    result = "TimezoneId\tSunTime1\tSunTime2\tSunTime3\tMonTime1\tMonTime2\tMonTime3\tTueTime1\tTueTime2\tTueTime3\tWedTime1\tWedTime2\tWedTime3\tThuTime1\tThuTime2\tThuTime3\tFriTime1\tFriTime2\tFriTime3\tSatTime1\tSatTime2\tSatTime3\tHol1Time1\tHol1Time2\tHol1Time3\tHol2Time1\tHol2Time2\tHol2Time3\tHol3Time1\tHol3Time2\tHol3Time3";
                    break;
                case Tabelas.transaction:
                    result = "Cardno\tPin\tVerified\tDoorID\tEventType\tInOutState\tTime_second";
                    break;
                case Tabelas.firstcard:
                    result = "Pin\tDoorID\tTimezoneID";
                    break;
                case Tabelas.multimcard:
                    result = "Index\tDoorId\tGroup1\tGroup2\tGroup3\tGroup4\tGroup5";
                    break;
                case Tabelas.inoutfun:
                    result = "Index\tEventType\tInAddr\tOutType\tOutAddr\tOutTime\tReserved";
                    break;
            }
            return result;
        }


        /// <summary>
        /// Reads one parameter into a 10 MB buffer and returns the text after the first '=' of the
        /// reply, so a reply "X=42" gives "42". A negative SDK result gives "-1" and an empty value
        /// gives "0". No connection attempt is made here.
        /// </summary>
        public string GetDeviceParam_Pull(string param)
        {
            int buffersize = 10 * 1024 * 1024;
            byte[] buffer = new byte[buffersize];
            int num = GetDeviceParam(_handle, ref buffer[0], buffersize, param);
            if (num < 0)
            {
                return "-1";
            }
            // Trims the unused NUL tail of the buffer.
            string[] array = Encoding.Default.GetString(buffer).TrimEnd('\0').Split('=');
            if (array[1] == "")
            {
                return "0";
            }
            return array[1];
        }

        public int ModifyIP(string newIp, string mac, string port, string subnet, string gateway)
        {
            string commtype = "UDP";
            string address = "255.255.255.255";
            string buffer = "MAC=" + mac + ",IPAddress=" + newIp + ",NetMask=" + subnet + ",GATEIPAddress=" + gateway + ",TCPPort=" + port;
            return ModifyIPAddress(commtype, address, buffer);
        }

        /// <summary>
        /// Stores ip and clears RealTimeList first, even when a handle is already open, in which
        /// case it returns 0 without connecting. The connection string fixes port 4370, a 2000
        /// timeout and an empty password. An exception from Connect sets deuruim, which stops later
        /// automatic reconnects.
        /// </summary>
        public int Connect_Pull(string ip)
        {
            IP = ip;
            RealTimeList.Clear();
            int result = 0;
            if (System.IntPtr.Zero == _handle)
            {
                try
                {
                    _handle = Connect("protocol=TCP,ipaddress=" + ip + ",port=4370,timeout=2000,passwd=");
                }
                catch (Exception error)
                {
                    deuruim = true;
                    // qErr is written under its SyncRoot lock, the same lock GetRTLog uses for it.
                    lock (qErr.SyncRoot)
                    {
                        qErr.Enqueue(error.Message);
                    }
                }
                if (_handle != System.IntPtr.Zero)
                {
                    ControllerOutput.Enqueue("Connect device succeed!");
                    result = 1;
                }
                else
                {
                    result = PullLastError();
                    ControllerOutput.Enqueue(string.Format("Connect device Failed! The error id is: {0}", result));
                }
            }

            return result;
        }

        /// <summary>
        /// Zeroing the handle after closing lets a later GetHandleOrConnect reconnect with the
        /// stored IP.
        /// </summary>
        public void Disconnect_Pull()
        {
            if (System.IntPtr.Zero != _handle)
            {
                Disconnect(_handle);
                _handle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// The connect result is ignored, so with no handle the native call receives IntPtr.Zero;
        /// the fourth native parameter is always 0 and the options string empty.
        /// </summary>
        public int ControlDevice_Pull(int operID = 2, int doorOrAuxoutID = 0, int outputAddrType = 0, int doorAction = 0)
        {
            GetHandleOrConnect();
            return ControlDevice(this._handle, operID, doorOrAuxoutID, outputAddrType, doorAction, 0, "");
        }

        /// <summary>
        /// Operation 3 with every other parameter zero.
        /// </summary>
        public int RestartDevice()
        {
            return this.ControlDevice_Pull(3, 0, 0, 0);
        }

        /// <summary>
        /// Operation 1 with output address type 1 on the given port; the last argument is tempo,
        /// default 2, where FechaRele sends 0.
        /// </summary>
        public int ArmaRele(int porta, int tempo = 2)
        {
            return ControlDevice_Pull(1, porta, 1, tempo);
        }

        public int FechaRele(int porta)
        {
            return ControlDevice_Pull(1, porta, 1, 0);
        }

        /// <summary>
        /// Broadcasts a UDP search into a 64 KB buffer and refills ControllersFound. CRLF becomes a
        /// tab, so records and fields form one flat list split on tab. The loop stops before the
        /// last piece, the text after the final separator including NUL padding: "A\tB\r\n"
        /// followed by zeros splits into "A", "B" and the zero run, and only A and B are added. On
        /// failure it returns before Disconnect_Pull.
        /// </summary>
        public void SearchDevice_Pull()
        {
            int ret = 0;
            int num = 0;
            byte[] buffer = new byte[65536];
            string[] array = null;
            string commtype = "UDP";
            string address = "255.255.255.255";
            ControllerOutput.Enqueue("Start to SearchDevice!");
            ret = SearchDevice(commtype, address, ref buffer[0]);
            ControllerOutput.Enqueue(string.Format("ret searchdevice={0}", ret));
            ControllersFound.Items.Clear();
            if (ret >= 0)
            {
                char[] separator = new char[]
                {
                '\t'
                };
                array = Encoding.Default.GetString(buffer).Replace("\r\n", "\t").Split(separator);
                while (num < array.Length - 1)
                {
                    ControllerOutput.Enqueue(array[num] ?? "");
                    ControllersFound.Items.Add(array[num]); num++;
                }
            }
            else
            {
                ControllerOutput.Enqueue("SearchDevice operation is failed!");
                return;
            }
            Disconnect_Pull();
        }

        /// <summary>
        /// Polls the real-time log once and returns its lines joined with CRLF, empty when nothing
        /// arrived. It needs both a 1 from GetHandleOrConnect and a non-zero handle, otherwise it
        /// returns that connect result as text. An exception, such as an unparsable clock
        /// timestamp, goes to qErr and yields "-1".
        /// </summary>
        public string GetRTLog()
        {
            string result = "";
            int num = GetHandleOrConnect();
            if (num == 1 && System.IntPtr.Zero != _handle)
            {
                byte[] buffer = new byte[LargeBufferSize];
                try
                {
                    if (GetRTLog(_handle, ref buffer[0], buffer.Length) > -1)
                    {
                        string localLastEvent = _lastEventTime;
                        // ASCII decode, drop the NUL padding, then split on CRLF with empty lines
                        // removed.
                        string[] aux = Encoding.ASCII.GetString(buffer).Replace("\0", "").Trim().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        result = String.Join("\r\n",aux);
                        for (int i = 0; i < aux.Length; i++)
                        {
                            if (aux[i][0] != 0)
                            {
                                string[] array = aux[i].Split(new char[] { ',' });
                                // Only lines with exactly seven comma fields are parsed: field 0
                                // is the timestamp, field 4 the event type, field 2 is printed for
                                // types 0, 20 and 27 and field 3 for type 8.
                                if (array.Length == 7)
                                {
                                    _lastEventTime = array[0];
                                    // localLastEvent keeps the ordinal maximum, so the assignment
                                    // at the end leaves _lastEventTime at the newest timestamp
                                    // seen, never older than before the call, even when lines
                                    // arrive out of order.
                                    if (String.Compare(array[0], localLastEvent, StringComparison.Ordinal) > 0) { localLastEvent = array[0]; }
                                    if (array[4].Equals("0") || array[4].Equals("8") || array[4].Equals("20") || array[4].Equals("27") )
                                    {
                                        lock (RealTimeList.SyncRoot)
                                        {
                                            RealTimeList.Enqueue(aux[i]);
                                        }

                                        if (array[4].Equals("8"))
                                        {
                                            ControllerOutput.Enqueue(array[0] + " Cancela acionada manualmente: " + array[3]);
                                        }
                                        if (array[4].Equals("0"))
                                        {
                                            ControllerOutput.Enqueue(array[0] + " Tag Cadastrada: " + array[2]);
                                        }
                                        if (array[4].Equals("20"))
                                        {
                                            ControllerOutput.Enqueue(array[0] + " Tag Lida: " + array[2]);
                                        }
                                        if (array[4].Equals("27"))
                                        {
                                            ControllerOutput.Enqueue(array[0] + " tag NÃO Cadastrada: " + array[2]);
                                        }
                                    }
                                    // Convert.ToDateTime parses with the current culture; a
                                    // failure throws and is caught below.
                                    if (array[4].Equals("255"))
                                    {
                                        dtCtr = Convert.ToDateTime(array[0]);
                                    }
                                }
                            }
                        }
                        _lastEventTime = localLastEvent;
                        num = 1;
                    }
                    else
                    {
                        num = -1;
                    }

                    // Both branches leave here, so a negative native result returns "" exactly
                    // like a read with no events.
                    return result;
                }
                catch (Exception error)
                {
                    lock (qErr.SyncRoot)
                    {
                        qErr.Enqueue(error.Message);
                    }
                    num = -1;
                }
            }
            return num.ToString();
        }

        /// <summary>
        /// Deletes the named table's rows, passing its field list from GetDelTabelas as data. ret
        /// holds the connect result until the native call replaces it, so an exception returns that
        /// connect result; exceptions go to the text log through Logs, not to qErr.
        /// </summary>
        public int DeleteDeviceData(Tabelas tabela)
        {
            int ret = GetHandleOrConnect();
            string text = tabela.ToString();
            string data = GetDelTabelas(tabela);
            try
            {
                ret = DeleteDeviceData(_handle, text, data, "");
                if (ret >= 0)
                {
                    ControllerOutput.Enqueue(text + " apagada!");
                }
                else
                {
                    ControllerOutput.Enqueue(string.Format("{0} NÃO apagada: {1}", text, ret));
                }
            }
            catch (Exception error)
            {
                Logs le = new Logs();
                le.GravaLogTxt(error.ToString(), "pullsdk.DeleteDeviceData");
            }
            return ret;
        }

        /// <summary>
        /// Reads a table into a 1 MB buffer with the given filter and options, without connecting.
        /// The buffer is split into CRLF lines that go to TableOutput whatever num is, and an empty
        /// string follows the count message on ControllerOutput.
        /// </summary>
        public int GetDeviceData(Tabelas tabela, string filter, string options)
        {
            int buffersize = 1024 * 1024;
            byte[] buffer = new byte[buffersize];
            string tablename = tabela.ToString();
            string fieldnames = GetDelTabelas(tabela);
            int num = GetDeviceData(_handle, ref buffer[0], buffersize, tablename, fieldnames, filter, options);
            if (num >= 0)
            {
                ControllerOutput.Enqueue(string.Format("{0} {1} registros lidos", tablename, num));
            }
            else
            {
                ControllerOutput.Enqueue(string.Format("{0} erro de leitura: {1}", tablename, num));
            }
            string[] separator = new string[]
            {
                "\r\n"
            };
            string[] array = Encoding.ASCII.GetString(buffer).Replace("\0", "").Trim().Split(separator, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in array)
            {
                TableOutput.Enqueue(item ?? "");
            }
            ControllerOutput.Enqueue("");
            return num;
        }

        /// <summary>
        /// Writes the key=value text as given with the current _handle and echoes it in the status
        /// message.
        /// </summary>
        public int SetDeviceParam(string itemvalues)
        {
            int num = SetDeviceParam(_handle, itemvalues);
            if (num >= 0)
            {
                ControllerOutput.Enqueue(itemvalues + " atualizado!");
            }
            else
            {
                ControllerOutput.Enqueue(string.Format("Erro ao atualizar {0}: {1}", itemvalues, num));
            }
            return num;
        }

        /// <summary>
        /// Converts the time to whole seconds since the fixed local reference _d and writes it as
        /// the DateTime parameter; a time one day after _d gives "DateTime=86400", also queued as
        /// "Set:86400".
        /// </summary>
        public int SetDeviceDateTime(DateTime _dateTime)
        {
            DateTime _d = new DateTime(1999, 7, 24, 0, 0, 0, 0, DateTimeKind.Local);
            int dwSeconds = (int)(_dateTime - _d).TotalSeconds;
            ControllerOutput.Enqueue(string.Format("Set:{0}", dwSeconds));
            return SetDeviceParam(string.Format("DateTime={0}", dwSeconds));
        }

        /// <summary>
        /// num starts at -1 so a throwing native call returns -1; the exception is written to the
        /// text log.
        /// </summary>
        public int SetDeviceData(Tabelas tablename, string data)
        {
            GetHandleOrConnect();
            int num = -1;
            try
            {
                num = SetDeviceData(this._handle, tablename.ToString(), data, "");
                if (num >= 0)
                {
                    ControllerOutput.Enqueue(string.Format("{0} atualizado!", tablename.ToString()));
                }
                else
                {
                    ControllerOutput.Enqueue(string.Format("Erro ao atualizar {0}: {1}", tablename.ToString(), num));
                }
            }
            catch (Exception error)
            {
                Logs le = new Logs();
                le.GravaLogTxt(error.ToString(), "pullsdk.SetDeviceData");
            }
            return num;
        }
        #endregion
    }
}
