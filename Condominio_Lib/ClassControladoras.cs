/*
 * Loads the access-control boards (rows with model 5) from the database, or finds them with a
 * network search, into shared static lists, shows them in a grid, and keeps their connections up
 * from a background ping thread. A second background thread polls each online board and moves its
 * raw readings, triggers, errors and messages into shared queues. ClassControladoras.Escuta drains
 * those queues, one trigger per call, and sorts each trigger into accepted or blocked events.
 * CtrList and ClassCRZKTC3.CRList hold the same boards in the same order, and each board's id is
 * its index there, so the generic actions reach the ZK object through CRList[id]. A reload must
 * stop the ping thread and disconnect the boards before the lists are cleared, then refill the
 * lists and restart pinging.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Condominio_Lib.CoreZKTC3;

namespace Condominio_Lib
{
    static public class ClassControladoras
    {
        /// <summary>
        /// Holds the same objects as ClassCRZKTC3.CRList, in the same order. Each id equals the
        /// board's index in both lists, and the actions below depend on that.
        /// </summary>
        public static List<basePlaca> CtrList = new List<basePlaca>();
        /// <summary>
        /// Built in code, not on a form. Its columns and rows are dropped and rebuilt on every
        /// load.
        /// </summary>
        public static DataGridView dgvControllers = new DataGridView(); //monta a listA
        /// <summary>
        /// These three untyped queues are filled in Escuta from the matching ClassCRZKTC3 queues
        /// through UComuns.ProcessaQueue.
        /// </summary>
        public static Queue qMsgs = new Queue();
        public static Queue qErrMsgs = new Queue();
        public static Queue qEvtsCru = new Queue();
        /// <summary>
        /// Staging queue for triggers. Escuta moves one trigger into it per call and then empties
        /// it.
        /// </summary>
        static Queue<cEvent.EventTrigger> qAllEvtsIn = new Queue<cEvent.EventTrigger>();
        /// <summary>
        /// Every trigger that Escuta drains is put here, whether or not it passed validation.
        /// </summary>
        public static Queue<cEvent.EventTrigger> qEvtsFlush = new Queue<cEvent.EventTrigger>();
        /// <summary>
        /// Accepted triggers, filled through cEvent.Fill. qEvtBlocks below holds the rejected ones,
        /// wrapped unfilled.
        /// </summary>
        public static Queue<cEvent.CevtMidia> qEvts = new Queue<cEvent.CevtMidia>();
        public static Queue<cEvent.CevtMidia> qEvtBlocks = new Queue<cEvent.CevtMidia>();
        /// <summary>
        /// pinga tells ThPinga to keep looping. pingrunning is true while that thread runs, so
        /// ClearCtrs can wait for the thread to exit.
        /// </summary>
        static Boolean pinga = false;
        static Boolean pingrunning = false;
        
        /// <summary>
        /// Rebuilt on each Escuta call from ClassCRZKTC3.txtClock, which holds one "ip = board
        /// time" line per online board.
        /// </summary>
        public static string txtClock;

        #region Acoes Controladoras
        /// <summary>
        /// StopEscuta clears pinga and cListen but waits for neither thread. The listener only
        /// checks its flag at the top of a sweep. CriaCtrsFromBD then waits for the ping thread,
        /// reloads the boards and restarts pinging, and StartEscuta starts a new listener.
        /// </summary>
        public static void Atualiza()
        {
            StopEscuta();
            System.Threading.Thread.Sleep(500);
            CriaCtrsFromBD();
            StartEscuta();
        }
        /// <summary>
        /// Asks the ping thread to stop and waits for it to exit before clearing CtrList. ThPinga
        /// enumerates that list, and clearing it mid-loop would throw. The boards are disconnected
        /// first, so a reload does not leave their sessions open.
        /// </summary>
        private static void ClearCtrs()
        {
            pinga = false;
            while (pingrunning)
                System.Threading.Thread.Sleep(100);
            ClassCRZKTC3.CRList.ForEach(cr => cr.DisConnect());
            CtrList.Clear();
            // The columns are dropped too, because AddCtrsToDgv adds all eight again on every
            // load. Without this, a second load would duplicate them.
            dgvControllers.Rows.Clear();
            dgvControllers.Columns.Clear();

        }
        /// <summary>
        /// Must follow ClearCtrs. Otherwise CtrList would keep the old boards, the new ids would no
        /// longer match their positions, and a second ping thread would run alongside the first.
        /// </summary>
        private static void AddCtrsToDgv()
        {
            dgvControllers.Columns.Add("", "");
            dgvControllers.Columns.Add("f_Status", "Status");
            dgvControllers.Columns.Add("f_Local", "Local");
            dgvControllers.Columns.Add("f_IP", "IP");
            dgvControllers.Columns.Add("f_ControllerSN", "S/N");
            dgvControllers.Columns.Add("f_MAC", "MAC");
            dgvControllers.Columns.Add("f_Port", "Porta");
            dgvControllers.Columns.Add("f_Data", "Data");

            int id = 0;
            foreach (PlacaZKTC3 cr in ClassCRZKTC3.CRList)
            {
                // The id is reassigned here so that it equals the index in CRList. Boards found by
                // Varredura get their id only at this point.
                cr.id = id;
                CtrList.Add(cr);
                id++;
            }

                foreach (basePlaca X in CtrList)
                {
                    // The first cell is the row count plus one, padded with zeros to four digits:
                    // a count of 12 gives "0013". The Status cell is left blank.
                    string[] row = new string[] {  (dgvControllers.Rows.Count + 1).ToString().PadLeft(4, '0'),
                                                    "", X.Local, X.IP, X.SN, X.MAC, X.portaIn.ToString(),
                                                    DateTime.Now.ToString() };
                    dgvControllers.Rows.Add(row);
                }

            // Started on every load. ClearCtrs has already stopped the previous ping thread.
            StartPing();
        }
        public static void CriaCtrsFromBD()
        {
            ClearCtrs();
            int id = 0;
            try
            {
                ClassCRZKTC3.CRList.Clear();
                // Loads only the boards whose ip_portaria equals this station's IP, with any quote
                // doubled inside the SQL literal. In server mode (SouServ) the filter is dropped
                // and every board is loaded.
                string where = " where c.ip_portaria = '" + ClassStatics.IpLocal.ToString().Replace("'", "''") + "'";
                if (ClassStatics.SouServ) where = "";

                // DISTINCT applies to the location name together with all controller columns. A
                // controller whose access points lie in two locations therefore yields two rows,
                // and each row becomes its own entry. The ORDER BY fixes the order of CRList, so
                // it also fixes the ids.
                foreach (DataRow R in UComuns.SelectToDT("select distinct l.descricao local, c.* from controladoras c inner join ponto_acesso a on a.id_controladora = c.id_controladora inner join local l on l.id_local = a.id_local"+ where + " order by c.id_modelo_controladora, c.ip").Rows)
                {
                    // Rows of any other model are skipped, so they never reach CRList or CtrList.
                    if (Convert.ToInt32(R["id_modelo_controladora"]) == 5) //zkteco c3-100
                    {
                        id = ClassCRZKTC3.CRList.Count;
                        PlacaZKTC3 cr = new PlacaZKTC3();
                        cr.IP = R["ip"].ToString();
                        cr.ip_portaria = R["ip_portaria"].ToString();
                        cr.MAC = R["MAC"].ToString();
                        cr.SN = Convert.ToString(R["serial"]);
                        cr.id = id;
                        cr.Local = R["Local"].ToString();
                        cr.tipo = tipoCTR.ZKTC3;
                        // Pinga and ValidaMac run before the board is listed. A connection is
                        // attempted only if the board then reports Online.
                        cr.Pinga();
                        cr.ValidaMac();
                        ClassCRZKTC3.CRList.Add(cr);
                        // Connect returning 1 counts as success and leaves LogouOffine false. Any
                        // other value sets it true. A board that is not online keeps the field's
                        // default.
                        if (cr.Online)
                            if (cr.Connect() == 1)
                                cr.LogouOffine = false;
                            else
                                cr.LogouOffine = true;


                    }
                }
            }
            catch (Exception E)
            {
                // Any exception stops the row loop. Only its message is logged.
                Logs Erro = new Logs();
                Erro.GravaLogTxt(E.Message, "");
            }
            // The boards loaded so far are shown and pinged even when loading stopped on an error.
            AddCtrsToDgv();

        }
        /// <summary>
        /// Same clear, load and display sequence as CriaCtrsFromBD, but the boards come from a
        /// network search instead of the database.
        /// </summary>
        public static void Varredura()
        {
            ClearCtrs();
            // This comes after ClearCtrs, which disconnects every board still in CRList. Clearing
            // the list first would leave those sessions open.
            ClassCRZKTC3.CRList.Clear();
            ClassCRZKTC3.Varredura();
            AddCtrsToDgv();
        }
        public static basePlaca GetCtr(string gip)
        {
            // Returns the first board whose IP matches exactly, or null when no board has that IP.
            return CtrList.Find(x => x.IP == gip);
        }
        public static void Buzz(string ip)
        {
            basePlaca placa = GetCtr(ip);
            _ = placa.tipo;
        }
        public static int TrocaIp(string ip, string ipnovo)
        {
            int result = -1;
            foreach (basePlaca cr in CtrList)
            {
                _ = cr.tipo;
            }
            return result;
        }
        /// <summary>
        /// The return value is the last ZK board's result: 1 or 0 from its SetDataHora. With no ZK
        /// boards it stays 1.
        /// </summary>
        public static int DefineDataHora()
        {
            int result = 1;
            foreach (basePlaca cr in CtrList)
            {
                if (cr.tipo == tipoCTR.ZKTC3)
                    result = ClassCRZKTC3.CRList[cr.id].SetDataHora(DateTime.Now);
            }
            return result;
        }
        /// <summary>
        /// Returns -3 when nothing is attempted: in server mode without bypass, when no board has
        /// that IP, or when the board is offline. A -1 from the board is written to the user log.
        /// </summary>
        public static int ArmaRele(string ipCtr, int rele, bool bypass = false)
        {
            int result = -3;
            basePlaca crtr = GetCtr(ipCtr);
            //precisa se for serv ou local
            if (!ClassStatics.SouServ || bypass)
                if (crtr != null && crtr.Online)
                    {
                    if (crtr.tipo == tipoCTR.ZKTC3)
                        result = ClassCRZKTC3.CRList[crtr.id].ArmaRele(rele);

                    if (result == -1)
                    {
                        Logs log = new Logs();
                        log.GravaLogUser(ClassStatics.Usu, string.Format("Relé não armado [{0}:{1}]", ipCtr, rele), ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
                    }
                    }
            return result;
        }
  
        //TAGS
        public static int LimpaMidias(string ipCtr)
        {
            int result = 1;
            basePlaca crtr = GetCtr(ipCtr);
            _ = crtr.tipo;

            return result;
        }
        public static int GetMidias(string ipCtr, DataTable edt)
        {
            int result = 1;
            basePlaca crtr = GetCtr(ipCtr);
            if (crtr.tipo == tipoCTR.ZKTC3)
                result = ClassCRZKTC3.CRList[crtr.id].GetMidias(edt);

            return result;
        }
        public static int GravaMidia(string ipCtr, NewTag midia)
        {
            int result = 1;
            basePlaca crtr = GetCtr(ipCtr);
            _ = crtr.tipo;

            return result;
        }
        public static int SendMidiaToAll()
        {
            // Delegates only when at least one ZK board is listed. It returns 1 in every case.
            if (CtrList.Find(x => x.tipo == tipoCTR.ZKTC3) != null) ClassCRZKTC3.SendMidiaToAll();
            
            return 1;
        }
        #endregion

        //ESCUTA
        public static void Escuta()
        {
            // A trigger passes only if its tag text has 6 to 8 characters and ClassAntiPB.Block
            // does not block it. "12345" fails on length, while "123456" goes on to the
            // anti-passback check. A passing trigger gets APB "Pass ".
            bool ValidaEvt(cEvent.EventTrigger evt)
            {
                bool Result = false;
                string Tag = evt.midia.ToString();
                Result = (Tag.Length > 5 && Tag.Length < 9);
                if (Result)
                {
                    Result = !ClassAntiPB.Block(evt);
                    if (Result) evt.APB = "Pass ";
                }
                return Result;
            }

            txtClock = "";
            //verifica no robo de leitura
            if (ClassCRZKTC3.qEvtTriggers.Count > 0)
                lock (ClassCRZKTC3.qEvtTriggers)
                {
                    // Only one trigger is moved per call. Any others wait in qEvtTriggers for
                    // later calls.
                    cEvent.EventTrigger key = ClassCRZKTC3.qEvtTriggers.Dequeue();
                    lock (qAllEvtsIn)
                        qAllEvtsIn.Enqueue(key);
                }

            UComuns.ProcessaQueue(ClassCRZKTC3.qReadCru, qEvtsCru, "");
            UComuns.ProcessaQueue(ClassCRZKTC3.qMsgs, qMsgs, "");
            UComuns.ProcessaQueue(ClassCRZKTC3.qErrMsgs, qErrMsgs, "");

            txtClock += ClassCRZKTC3.txtClock;

            // Each trigger goes to qEvtsFlush and then to either qEvts or qEvtBlocks, never to
            // both of the last two.
            while (qAllEvtsIn.Count > 0)
            {
                cEvent.EventTrigger evtIn;
                lock (qAllEvtsIn)
                {
                    evtIn = qAllEvtsIn.Dequeue();
                }
                qEvtsFlush.Enqueue(evtIn);
                if (ValidaEvt(evtIn))
                {
                    cEvent eventos = new cEvent();
                    cEvent.CevtMidia evt = eventos.Fill(evtIn);
                    lock (qEvts)
                        qEvts.Enqueue(evt);
                }
                else
                {
                    cEvent.CevtMidia evt = new cEvent.CevtMidia(evtIn);
                    lock (qEvtBlocks)
                        qEvtBlocks.Enqueue(evt);
                }
            }
        }

        #region Metodos de Ping
        /// <summary>
        /// Each call starts a new thread that runs until pinga is cleared.
        /// </summary>
        public static void StartPing()
        {
            pinga = true;
            Thread th = new Thread(ThPinga)
            {
                Name = "Pinga CTRs"
            };
            th.Start();
        }
        /// <summary>
        /// Runs about once a second. A board that was offline before its ping is disconnected,
        /// pinged, and reconnected if the ping finds it online. A board that drops offline is only
        /// disconnected on the next round, when it starts that round offline. Boards that stay
        /// online are only pinged.
        /// </summary>
        private static void ThPinga()
        {
            pingrunning = true;
            while (pinga)
            {
                foreach (basePlaca crtr in CtrList)
                {
                    Boolean ol = !crtr.Online;
                    if (ol && crtr.tipo == tipoCTR.ZKTC3)
                        ClassCRZKTC3.CRList[crtr.id].DisConnect();


                    crtr.Pinga();
                    if (ol &&
                        crtr.Online)

                        if (crtr.tipo == tipoCTR.ZKTC3)
                            ClassCRZKTC3.CRList[crtr.id].Connect();

                }
                System.Threading.Thread.Sleep(1000);
            }
            // Cleared only after the loop exits. ClearCtrs can therefore wait up to one full sweep
            // plus the one-second pause.
            pingrunning = false;
        }
        #endregion

        /// <summary>
        /// The result is 1 even when starting fails. The exception is only logged.
        /// </summary>
        public static int StartEscuta()
        {
            int result = 1;
            try
            {
                ClassCRZKTC3.StartEscuta();

            }
            catch (Exception e)
            {
                Logs Erro = new Logs();
                Erro.GravaLogTxt(e.ToString(), "");
            }
            return result;
        }
        /// <summary>
        /// Clears the ping flag without waiting. The ping thread exits after its current sweep.
        /// </summary>
        public static int StopEscuta()
        {
            int result = 1;
            ClassControladoras.pinga = false;
            ClassCRZKTC3.StopEscuta();
            return result;
        }
        /// <summary>
        /// Only clears the listener flag. The ping thread is left running.
        /// </summary>
        public static void Finaliza()
        {
            ClassCRZKTC3.Finaliza();
        }
    }
    public static class ClassCRZKTC3
    {
        /// <summary>
        /// Order and index here must match ClassControladoras.CtrList, which uses each board's id
        /// to reach its entry.
        /// </summary>
        public static List<PlacaZKTC3> CRList = new List<PlacaZKTC3>();
        /// <summary>
        /// Decoded triggers. DecodeEntrys adds to it and ClassControladoras.Escuta removes from it,
        /// each under a lock on this queue.
        /// </summary>
        public static Queue<cEvent.EventTrigger> qEvtTriggers = new Queue<cEvent.EventTrigger>();
        public static Queue qReadCru = new Queue();
        public static Queue qErrMsgs = new Queue();
        public static Queue qMsgs = new Queue();
        /// <summary>
        /// Per-board trigger strings, each with ",IP,SN" appended, gathered here before
        /// DecodeEntrys parses them.
        /// </summary>
        static Queue qEvtTrigger = new Queue();
        /// <summary>
        /// The listener thread stops when this is false, checked once per full sweep.
        /// </summary>
        static bool cListen = false;
        public static string txtClock;
        public static string versao;
        #region Varredura
        /// <summary>
        /// Each result is split on commas into key=value fields in a fixed order: MAC, IP, serial.
        /// A field such as "IpAddress=x" split on '=' gives x at index 1. The fourth and fifth
        /// fields are split but not stored. Id and Local stay unset until AddCtrsToDgv assigns the
        /// id.
        /// </summary>
        public static void Varredura()
        {

            Condominio_Lib.CoreZKTC3.ZK_PullSdk zKTC3 = new Condominio_Lib.CoreZKTC3.ZK_PullSdk(new Queue());
            zKTC3.SearchDevice_Pull();

            if (zKTC3.ControllersFound.Items.Count > 0)
            {
                foreach (string R in zKTC3.ControllersFound.Items)
                {
                    PlacaZKTC3 Ctr = new PlacaZKTC3();
                    string[] caracteristicas; //MacAddress=...,IpAddress=...,SerialNumber=...,Version=...
                    string[] Rsplit = R.Split(',');
                    int i = 0;
                    caracteristicas = Rsplit[i++].Split('=');
                    Ctr.MAC = caracteristicas[1];
                    caracteristicas = Rsplit[i++].Split('=');
                    Ctr.IP = caracteristicas[1];
                    caracteristicas = Rsplit[i++].Split('=');
                    Ctr.SN = caracteristicas[1];
                    caracteristicas = Rsplit[i++].Split('=');
                    caracteristicas = Rsplit[i++].Split('=');
                    Ctr.ValidaMac();
                        CRList.Add(Ctr);

                }
            }
            else
            {
                // When nothing is found, a message box is shown and CRList stays as it was.
                MessageBox.Show("SearchDevice operation is failed!");
                return;
            }


        }
        #endregion
        public static void Finaliza()
        {
            StopEscuta();
        }
        #region Escuta
        private static void Escuta()
        {
            // Decodes every queued string while holding the qEvtTrigger lock, so boards cannot add
            // strings mid-drain.
            void EnqueueReadings()
            {
                lock (ClassCRZKTC3.qEvtTrigger.SyncRoot)
                {
                    while (ClassCRZKTC3.qEvtTrigger.Count > 0)
                    {
                        DecodeEntrys(ClassCRZKTC3.qEvtTrigger.Dequeue().ToString());
                    }
                }
            }
            // Only event codes 0, 20 and 27 in field 4 produce a trigger. Fields 7, 8, 3 (as
            // Int16), 2 and 0 (as a date) are passed to the constructor in that order. A parse
            // failure throws into the loop's catch: the dequeued string is lost and the rest of
            // the queue waits for the next sweep.
            void DecodeEntrys(string info)
            {
                //array String
                string[] array = info.Split(new char[]
                {
                    ','
                });

                //0000-00-00 00:00:00,164,1,1,0,6,6,25,25
                //20/10/2018 10:01:29,165,1,2,0,0,0,25,1
                if (array[4] == "0" ||
                    array[4] == "20" || array[4] == "27")
                {
                    cEvent.EventTrigger newEvtTrigger = new cEvent.EventTrigger(
                        array[7],
                        array[8],
                        Convert.ToInt16(array[3]),
                        array[2],
                        Convert.ToDateTime(array[0]));

                    // Under the same lock on qEvtTriggers that the reader in ClassControladoras takes.
                    lock (ClassCRZKTC3.qEvtTriggers)
                        ClassCRZKTC3.qEvtTriggers.Enqueue(newEvtTrigger);

                }
            }

            // Only online boards are polled, but every board's queues are emptied into the shared
            // ones. Each board adds at least 100 ms to a sweep, plus 50 ms if it is online.
            while (cListen)
            {
                try
                {

                    txtClock = "";
                    foreach (PlacaZKTC3 cr in ClassCRZKTC3.CRList)
                    {
                        if (cr.Online)
                        {
                            cr.Escuta();
                            txtClock += string.Format("{0} = {1}\r\n", cr.IP, cr.DtCtr);
                            System.Threading.Thread.Sleep(50);
                        }

                        lock (cr._evtCru.SyncRoot)
                        {
                            while (cr._evtCru.Count > 0)
                            {
                                lock (qReadCru.SyncRoot)
                                {
                                    qReadCru.Enqueue(cr._evtCru.Dequeue());
                                }
                            }
                        }
                        lock (cr._evtTriggers.SyncRoot)
                        {
                            while (cr._evtTriggers.Count > 0)
                            {
                                lock (qEvtTrigger.SyncRoot)
                                {
                                    qEvtTrigger.Enqueue(cr._evtTriggers.Dequeue());
                                }
                            }
                        }
                        lock (cr._errmsgs.SyncRoot)
                        {
                            while (cr._errmsgs.Count > 0)
                            {
                                lock (qErrMsgs.SyncRoot)
                                {
                                    qErrMsgs.Enqueue(cr._errmsgs.Dequeue());
                                }
                            }
                        }
                        lock (cr._msgs.SyncRoot)
                        {
                            while (cr._msgs.Count > 0)
                            {
                                lock (qMsgs.SyncRoot)
                                {
                                    qMsgs.Enqueue(cr._msgs.Dequeue());
                                }
                            }
                        }

                        System.Threading.Thread.Sleep(100);
                    }

                    // Decoding runs once, after all boards have been swept.
                    EnqueueReadings();
                }
                catch (Exception e)
                {
                    Logs log = new Logs();
                    log.GravaLogTxt(e.ToString(), "PlacaZKTC3.escuta");
                }
            }
        }

        public static void StartEscuta()
        {
            cListen = true;
            new Thread(Escuta) { Name = "CRZKTC3 Escuta" }.Start();
        }
        #endregion

        #region Finalizacao
        /// <summary>
        /// The thread sees this only at the start of its next sweep.
        /// </summary>
        public static void StopEscuta()
        {
            cListen = false;
        }
        #endregion

        #region Acoes
        public static int SendMidiaToAll()
        {
            foreach (PlacaZKTC3 cr in CRList)
            {
                if (cr.Online)
                    cr.SendAllMidia();

            }
            return 1;
        }
        public static void SetDataHoraToAll()
        {
            foreach (PlacaZKTC3 cr in CRList)
            {
                if (cr.Online)
                    cr.SetDataHora(DateTime.Now);
            }
        }

        #endregion



    }
    public class PlacaZKTC3 : basePlaca, IBasePlaca
    {
        /// <summary>
        /// Static, so every board's ZK_PullSdk is given this same queue. Each board's Escuta passes
        /// it to ProcessaQueue into its own _msgs.
        /// </summary>
        static Queue txtout = new Queue();
        Condominio_Lib.CoreZKTC3.ZK_PullSdk zK_PullSdk;

        Condominio_Lib.CoreZKTC3.ZK_KemSdk _zK_KemSdk = new Condominio_Lib.CoreZKTC3.ZK_KemSdk();
        public PlacaZKTC3()
        {
            zK_PullSdk = new Condominio_Lib.CoreZKTC3.ZK_PullSdk(txtout);
        }
        #region Acoes Placas
        /// <summary>
        /// Both SDKs connect to the same IP. Only the pull SDK's result is returned.
        /// </summary>
        public int Connect()
        {
            _zK_KemSdk.Connect(IP);
            return zK_PullSdk.Connect_Pull(IP);
        }
        public void DisConnect()
        {
            _zK_KemSdk.Disconnect();
            zK_PullSdk.Disconnect_Pull();
        }
        public int ArmaRele(int num)
        {
            return zK_PullSdk.ArmaRele(num, 2);
        }

        #endregion


        #region Escuta
        /// <summary>
        /// Fetches the real-time log and copies the board clock. Each real-time entry goes
        /// unchanged to _evtCru and, as text with ",IP,SN" appended, to _evtTriggers.
        /// ClassCRZKTC3.Escuta then moves both into its shared queues.
        /// </summary>
        public void Escuta()
        {

            zK_PullSdk.GetRTLog();
            DtCtr = zK_PullSdk.dtCtr;
            try
            {
                UComuns.ProcessaQueue(txtout, _msgs, "");
                try
                {
                    lock (zK_PullSdk.RealTimeList.SyncRoot)
                    {
                        while (zK_PullSdk.RealTimeList.Count > 0)
                        {
                            var rt = zK_PullSdk.RealTimeList.Dequeue();
                            lock (_evtCru.SyncRoot)
                            {
                                _evtCru.Enqueue(rt);
                            }
                            lock (_evtTriggers.SyncRoot)
                            {
                                // A null entry becomes just ",IP,SN".
                                _evtTriggers.Enqueue(rt?.ToString() + "," + IP + "," + SN);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logs log = new Logs();
                    log.GravaLogTxt(e.Message, "RealTimeList");
                }


                // Error messages get the same ",IP,SN" suffix so they can be traced to a board.
                UComuns.ProcessaQueue(zK_PullSdk.qErr, _errmsgs, "," + IP + "," + SN);

            }
            catch (Exception e)
            {
                lock (_errmsgs.SyncRoot)
                {
                    _errmsgs.Enqueue(e.Message);
                }
            }

        }

        public int GetMidias(DataTable eTagsFromCtr)
        {
            return 0;

        }
        /// <summary>
        /// Reports progress through ClassStaticWait. It clears users and authorizations, replaces
        /// the timezone table with the single record below, then sends every tag for this board
        /// from vw_MidiasToC3.
        /// </summary>
        public void SendAllMidia()
        {
            ClassStaticWait.totProc = 5;
            ClassStaticWait.posiProc = 0;
            ClassStaticWait.posiProc++;
            ClassStaticWait.msgProc = "Apagando Tags [" + IP + "]";

            ClearAllMidias();

            ClassStaticWait.posiProc++;
            ClassStaticWait.msgProc = "Atualizando TimeZone [" + IP + "]";
            zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.timezone);
            string timezoneData = "TimezoneId=1\tSunTime1=2359\tSunTime2=0\tSunTime3=0\tMonTime1=2359\tMonTime2=0\tMonTime3=0\tTueTime1=2359\tTueTime2=0\tTueTime3=0\tWedTime1=2359\tWedTime2=0\tWedTime3=0\tThuTime1=2359\tThuTime2=0\tThuTime3=0\tFriTime1=2359\tFriTime2=0\tFriTime3=0\tSatTime1=2359\tSatTime2=0\tSatTime3=0\tHol1Time1=2359\tHol1Time2=0\tHol1Time3=0\tHol2Time1=2359\tHol2Time2=0\tHol2Time3=0\tHol3Time1=2359\tHol3Time2=0\tHol3Time3=0";
            zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.timezone, timezoneData);
            ClassStaticWait.posiProc++;
            ClassStaticWait.msgProc = "Enviando Tags [" + IP + "]";

            // The board's IP is used as a SQL literal, with any quote doubled and a null treated
            // as empty.
            DataTable dtTags = UComuns.SelectToDT("select * from vw_MidiasToC3 where ip = '" + (IP ?? "").Replace("'", "''") + "' order by id_midia");


            GravaLoteMidia(dtTags);

        }
        public int ClearAllTables()
        {
            int result = 1;
            // Tables are deleted in enum order. After the first result other than 1, the remaining
            // tables are skipped and that result is returned.
            foreach (ZK_PullSdk.Tabelas tab in Enum.GetValues(typeof(ZK_PullSdk.Tabelas)))
                if (result == 1)
                    result = zK_PullSdk.DeleteDeviceData(tab);
            return result;
        }

        /// <summary>
        /// Authorizations are deleted only if deleting users succeeded (the SDK returns 0 or more).
        /// Returns the first negative result, else the last one.
        /// </summary>
        public int ClearAllMidias()
        {
            ClassStaticWait.posiProc++;
            ClassStaticWait.msgProc = "Apagando usuários [" + IP + "]";
            int result = zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.user);
            if (result >= 0)
            {
                ClassStaticWait.posiProc++;
                ClassStaticWait.msgProc = "Apagando autorizações [" + IP + "]";

                result = zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.userauthorize);
            }
            return result;
        }

        /// <summary>
        /// DtSync records the local time of the attempt. Returns 1 when KemSdk.SetDateTime reports
        /// true, else 0.
        /// </summary>
        public int SetDataHora(DateTime data)
        {
            DtSync = DateTime.Now;
            return (_zK_KemSdk.SetDateTime()) ? 1 : 0;
        }


        public int GravaLoteMidia(DataTable dtTags)
        {
            int result = -1;

            string baseusers = zK_PullSdk.GetSetTabelas(ZK_PullSdk.Tabelas.user);
            string baseauthorizes = zK_PullSdk.GetSetTabelas(ZK_PullSdk.Tabelas.userauthorize);

            // Each batch limit is ten times the template length plus 12. A 30-character user
            // template gives (30 + 8 + 4) × 10 = 420 characters.
            int batchSizeUsers = (baseusers.Length + 8 + 4) * 10;
            int batchSizeAuth = (baseauthorizes.Length + 4 + 4 + 4) * 10;

            string separador = ";\t";
            string userData = "";
            string authData = "";
            string newuserinfo = "";
            string newuserauthorize = "";
            ClassStaticWait.totReg = dtTags.Rows.Count;
            ClassStaticWait.posiReg = 0;
            ClassStaticWait.msgReg = "Tags";

            foreach (DataRow dr in dtTags.Rows)
            {
                ClassStaticWait.posiReg++;
                ClassStaticWait.msg = string.Format("Tag: {0}", dr["midia"]);

                NewTag tag = new NewTag();
                tag.idcard = Convert.ToInt32(dr["id_midia"]);
                tag.cardnum = Convert.ToInt32(dr["midia"]);
                tag.porta = Convert.ToInt32(dr["rele"]);


                newuserinfo = baseusers;
                // In the user template, {a} takes the card number and {b} the card id. In the
                // authorization template, {a} is the card id, {b} is "1" and {c} is the relay.
                newuserinfo = newuserinfo.Replace("{a}", tag.cardnum.ToString());
                newuserinfo = newuserinfo.Replace("{b}", tag.idcard.ToString());


                // When adding a record would pass the limit, the pending batch is sent and that
                // record starts the next one. Otherwise records are joined with ";\t".
                if ((userData + newuserinfo).Length > batchSizeUsers)
                {
                    result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.user, userData);
                    userData = newuserinfo;
                }
                else if (userData == "")
                    userData = newuserinfo;
                else
                    userData += separador + newuserinfo;
            }
            if (userData != "")
                result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.user, userData);

            ClassStaticWait.posiProc++;
            ClassStaticWait.posiReg = 0;
            ClassStaticWait.msgReg = "Autorizações";
            // Authorizations are sent only if the last user send returned 0. With no rows nothing
            // is sent and -1 is returned.
            if (result == 0)
            {
                ClassStaticWait.posiReg = 0;
                foreach (DataRow dr in dtTags.Rows)
                {
                    ClassStaticWait.posiReg++;
                    ClassStaticWait.msg = string.Format("Tag: {0}", dr["midia"]);

                    //POPULACAO DE AUTORIZACOES DE LEITORAS
                    NewTag tag = new NewTag();
                    tag.idcard = Convert.ToInt32(dr["id_midia"]);
                    tag.cardnum = Convert.ToInt32(dr["midia"]);
                    tag.porta = Convert.ToInt32(dr["rele"]);


                    newuserauthorize = baseauthorizes;
                    newuserauthorize = newuserauthorize.Replace("{a}", tag.idcard.ToString());
                    newuserauthorize = newuserauthorize.Replace("{b}", "1");
                    newuserauthorize = newuserauthorize.Replace("{c}", tag.porta.ToString());


                    if ((authData + newuserauthorize).Length > batchSizeAuth)
                    {
                        result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.userauthorize, authData);
                        authData = newuserauthorize;
                    }
                    else if (authData == "")
                        authData = newuserauthorize;
                    else
                        authData += separador + newuserauthorize;
                }
                if (authData != "")
                    result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.userauthorize, authData);

            }


            // The result of the last send made.
            return result;

        }
        public int GravaMidia(NewTag tag)
        {
            string usercontent = zK_PullSdk.GetSetTabelas(ZK_PullSdk.Tabelas.user);
            usercontent = usercontent.Replace("{a}", tag.cardnum.ToString());
            usercontent = usercontent.Replace("{b}", tag.idcard.ToString());

            int result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.user, usercontent);
            // Here a user write result of 1 is what allows the authorization write.
            if (result == 1)
            {
                string authcontent = zK_PullSdk.GetSetTabelas(ZK_PullSdk.Tabelas.userauthorize);
                authcontent = authcontent.Replace("{a}", tag.idcard.ToString());
                authcontent = authcontent.Replace("{b}", "1");
                authcontent = authcontent.Replace("{c}", tag.porta.ToString());
                result = zK_PullSdk.SetDeviceData(ZK_PullSdk.Tabelas.userauthorize, authcontent);
            }

            return result;
        }

        public int GetTransacoes()
        {
            zK_PullSdk.GetDeviceData(ZK_PullSdk.Tabelas.transaction, "", "");
            return -1;
        }
        public int GetUsers()
        {
            zK_PullSdk.GetDeviceData(ZK_PullSdk.Tabelas.user, "", "");
            return -1;
        }
        public int ClearTransacoes()
        {
            return zK_PullSdk.DeleteDeviceData(ZK_PullSdk.Tabelas.transaction);
        }

        #endregion
    }

}
