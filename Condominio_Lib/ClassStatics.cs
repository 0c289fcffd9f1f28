/*
 * Process-wide state shared across the library: this machine's IP and roles, values from the
 * config table, and helpers for backups, update scripts and per-IP query rows. The static
 * constructor runs ReLoad on first use. ReLoad reads the database only when BdString is set, so
 * callers that set BdString later must call ReLoad again to load roles and config.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace Condominio_Lib
{
    public static class ClassStatics
    {
        public static ClassUsuario Usu = new ClassUsuario();

        public static IPAddress IpLocal;
        public static bool SouPortaria = false;

        public static bool SouServ = false;

        public static int id_midia_master = 0;
        public static string midia_master = "";
        public static int id_pessoa_sistema = 0;
        public static bool residencial = true;
        public static string InternalVer { get; set; }

        public static string horaBackup = "00:00";

        public static string BdString = "";
        public static string BdString_Old = "";

        public static string curDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

        public static bool ShowError { get; set; }

        /// <summary>
        /// Guards Backup against overlapping runs; a call that finds it set skips the backup but
        /// still returns the path.
        /// </summary>
        private static bool bkrodando = false;
        public static int leitora_pref = 1;

        static ClassStatics()
        {
            ReLoad();
        }

        public static string Backup(string fname = "")
        {
            DateTime dat = DateTime.Now;
            // Unpadded year-month-day, then fname, then .bak, e.g. fname "_x" gives Y-M-D_x.bak
            // inside c:\condominio\Backups.
            string par = dat.Year.ToString() + "-" + dat.Month.ToString() + "-" + dat.Day.ToString() + fname + ".bak";
            par = @"c:\condominio\Backups\" + par;

            if (!bkrodando)
            {
                bkrodando = true;

                // Quotes in the path are doubled for the SQL literal; NOINIT appends to a
                // same-named file instead of overwriting it.
                UComuns.UpInsDel(
                      @"BACKUP DATABASE [Controller] TO DISK = N'" + par.Replace("'", "''") + @"' WITH NOFORMAT, NOINIT, NAME = N'Controller-Completo Banco de Dados Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10"
                      , false, true);

                bkrodando = false;
            }


            return par;
        }

        public static void ReLoad()
        {
            IpLocal = UComuns.GetMyIP();
            if (BdString != "")
            {
                // This machine counts as a gate when any controller lists its IP as ip_portaria,
                // and as the server when config's ipserver matches it.
                SouPortaria = (UComuns.SingleLineInt("select count(1) from controladoras where ip_portaria = '" + IpLocal.ToString() + "'", false) > 0);

                SouServ = (UComuns.SingleLineInt("select 1 from config where ipserver = '" + IpLocal.ToString() + "'", false) == 1);

                // Only the first config row is read, and the indexes below follow this column
                // order; residencial is true only when the value prints as "True".
                ArrayList Ret = UComuns.SingleLineArray(" select isnull(id_midia_master, 0) ,id_pessoa ,residencial ,horario_BK ,leitora_pref from config");

                if (Ret.Count > 0)
                {
                    id_midia_master = Convert.ToInt32(Ret[0]);
                    midia_master = UComuns.SingleLineStr("select midia from midias where id_midia = " + id_midia_master, false);
                    id_pessoa_sistema = Convert.ToInt32(Ret[1]);
                    residencial = (Ret[2].ToString() == "True");
                    horaBackup = Ret[3].ToString();
                    leitora_pref = Convert.ToInt32(Ret[4]);
                }
            }
        }

        public static void SetMyName()
        {
            string parwh = string.Format(" where ip = '{0}'", IpLocal);
            UComuns.UpInsDel(string.Format("update param_consulta set userlogin = '{0}' {1}", Usu.nome_usu?.Replace("'", "''"), parwh), false, false);
        }

        private static string scriptSql;
        /// <summary>
        /// Handler subscribed to the wait form's ext_evt; RodaAtuBD stores the script in scriptSql
        /// before showing the form.
        /// </summary>
        private static void Processa(object sender, EventArgs e)
        {

            UComuns.UpInsDel(scriptSql, false, true);
        }

        public static void RodaAtuBD()
        {
            // The Scripts folder is looked up relative to the current working directory; without
            // it, nothing runs.
            if (Directory.Exists("Scripts"))
            {
                if (File.Exists("Scripts\\Atualizador_BD.sql"))
                {
                    scriptSql = File.ReadAllText("Scripts\\Atualizador_BD.sql");
                    FrmWait frmWait = new FrmWait();
                    frmWait.ext_evt += Processa;
                    frmWait.ShowDialog();
                    frmWait.Dispose();
                }
            }
        }

        /// <summary>
        /// Each row is inserted only when none exists for that table and IP, so repeated calls add
        /// nothing.
        /// </summary>
        public static void CleanConsLogIp()
        {
            void CriaCons(string tabela)
            {
                if (UComuns.SingleLineInt("select count(1) from param_consulta where tabela = '" + tabela + "' and ip = '" + IpLocal?.ToString() + "'", false) == 0)
                {
                    UComuns.UpInsDel("insert into param_consulta (tabela, ip) values('" + tabela + "', '" + IpLocal?.ToString() + "')", false, false);
                }
            }

            CriaCons("ConsLog");
            CriaCons("ConsGeral");
        }

        public static class UltimaLeitura
        {
            public static int id_pa = 0;
            public static string smidia = "";
        }
    }
}
