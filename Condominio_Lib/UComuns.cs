/*
 * Shared static helpers for a Windows Forms program backed by SQL Server. They cover tag number
 * conversion, date text, working folders, keypress filters, and connection strings built from app
 * settings. On top of those sit query and statement helpers, permission-driven control changes,
 * grid column layout, queue draining, and an online version check. GetStringBD reads the settings
 * and fills BDchoice; TestBd opens a connection and, on success, stores the string in
 * ClassStatics.BdString. PrepSql, PrepCmd and the Par methods read that string for the current
 * database, so TestBd has to succeed before they can connect. The permission methods load rows
 * through SelectToDT and push each row down the form's control tree through ChangeCtr.
 */
using Norbezo.SDK;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Condominio_Lib
{
    public static class UComuns
    {
        /// <summary>
        /// Server name taken from the app setting that "UseThis" points to. GetStringBD sets it,
        /// and TestBd shows it in its wait and error texts.
        /// </summary>
        static public string BDchoice;

        private const string InternalVer = "2024-08-22";
        /// <summary>
        /// Base address of the version endpoint; CheckVersion appends the app name as the query
        /// value.
        /// </summary>
        private const string UrlApi = "https://www.norbezo.example/api/api/Diversos/CheckVersion?app=";

        /// <summary>
        /// Returns "-1" unless the text holds at least one letter, so an all-digit hex string such
        /// as "123456" is never parsed. Otherwise the text is read as base-16 and written in
        /// decimal, padded to at least 8 digits: "1A" gives 26, written "00000026". A letter
        /// outside A-F, or a value above 64 bits, throws inside the try and leaves "-1".
        /// </summary>
        public static string ConvTagHexa(string abatrackHexa)
        {
            string vRet = "-1";
            if (abatrackHexa.Any(char.IsLetter))
            {
                try
                {
                    vRet = Convert.ToUInt64(abatrackHexa, 16).ToString().PadLeft(8, '0');

                }
                catch (Exception)
                {

                }

            }
            return vRet;
        }

        /// <summary>
        /// Turns a decimal tag number into the high-byte/low-word form built by ConvTagHex.
        /// Example: "1715004" is hex "1A2B3C", which gives "02611068". Text that is empty after
        /// trimming returns "" without logging. Any failure, here or inside ConvTagHex, is logged
        /// and also returns "".
        /// </summary>
        public static string ConvTag(string Tag)
        {
            string retTag = "";
            Tag = Tag.Trim(); // remove espaços em brancos do inicio e fim da string
            if (Tag != "")
            {
                try
                {
                    // Non-digit text throws FormatException, and negative or too-large values
                    // throw OverflowException; the catch below handles both.
                    UInt64 myint = Convert.ToUInt64(Tag);
                    // "X2" writes uppercase hex with at least two digits, so 255 becomes "FF".
                    string hex = myint.ToString("X2");
                    // Only a 5-digit hex result gains a leading zero. Values of 4 hex digits or
                    // fewer (below 65536) reach ConvTagHex too short, throw there, and end in the
                    // catch.
                    if (hex.Length == 5)
                        hex = "0" + hex;
                    retTag = ConvTagHex(hex);
                }
                catch (Exception)
                {
                    Logs Objlog = new Logs();
                    Objlog.GravaLogTxt("TryDecode fail: " + Tag, "");
                }

            }
            return retTag;
        }

        public static string ConvTagHex(string Tag)
        {
            int ltag = Tag.Length;
            // An 8-digit tag keeps its last six digits. Any length from 6 up ends up using only
            // the last six hex digits.
            if (ltag == 8)
                Tag = Tag.Substring(ltag - 6, 6);

            int pos = Tag.Length;
            string hexBaixo = Tag.Substring(pos - 4);
            // The high part is the two hex digits before the low four, so a 7-character tag drops
            // its top digit. A 5-character tag would throw here, which is why ConvTag pads to 6
            // first.
            string hexAlto = Tag.Substring(pos - 6, 2);

            // Non-hex characters throw here. This method does not catch, so the exception goes to
            // the caller.
            UInt64 dezBaixo = Convert.ToUInt64(hexBaixo, 16);
            UInt64 dezAlto = Convert.ToUInt64(hexAlto, 16);
            // The result is the high byte in decimal, then the low 16 bits in decimal padded with
            // zeros to five digits (a low "0123" is 291, written "00291"), left-padded to 8
            // characters. Example: hex "1A2B3C" gives high "1A" = 26 and low "2B3C" = 11068, so
            // the result is "02611068".
            return (dezAlto + dezBaixo.ToString().PadLeft(5, '0')).PadLeft(8, '0');
        }
        /// <summary>
        /// Convert.ToDateTime parses with the current culture and throws FormatException on text it
        /// cannot read. The result is then formatted with the caller's pattern.
        /// </summary>
        public static string ConvertStrToDateStr(string date, string format)
        {
            // envia uma frase que esteja completa com horas minutos seg fuso
            DateTime dtRet = Convert.ToDateTime(date);
            return dtRet.ToString(format);
        }

        /// <summary>
        /// Writes year-month-day with zero-padded parts, for embedding as a date literal in SQL
        /// text.
        /// </summary>
        public static string ConvertDateToSql(DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Same date form plus a 24-hour clock time with seconds. The time part is dropped by
        /// ConvertDateToSql but kept here.
        /// </summary>
        public static string ConvertDateTimeToSql(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Finds the local IPv4 address that outgoing traffic would use. On failure it logs the
        /// error and falls back to loopback.
        /// </summary>
        public static IPAddress GetMyIP()
        {
            string strMyIp;
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connecting a UDP socket sends no packet. It only makes the OS pick the route
                    // and local interface for that destination, and the chosen local address is
                    // then read from LocalEndPoint.
                    socket.Connect("8.8.8.8", 65530);
                    strMyIp = ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
                }

            }
            catch (Exception ex)
            {
                Logs Objlog = new Logs();
                Objlog.GravaLogTxt(ex.ToString(), "GetMyIP");
                strMyIp = "127.0.0.1";
            }
            return IPAddress.Parse(strMyIp);
        }

        /// <summary>
        /// Relative paths resolve against the process's current working directory. CreateDirectory
        /// also creates any missing parent folders.
        /// </summary>
        public static void Criapasta(string pst)
        {
            if (!Directory.Exists(pst))
            {
                Directory.CreateDirectory(pst);
            }
        }

        /// <summary>
        /// Deletes only the files directly inside the folder; subfolders and their contents stay. A
        /// folder that does not exist makes GetFiles throw, which is not caught.
        /// </summary>
        public static void EsvaziaPasta(string pst)
        {
            DirectoryInfo di = new DirectoryInfo(pst);
            // Each delete has its own try, so a locked or read-only file is skipped silently and
            // the loop goes on with the rest.
            foreach (FileInfo file in di.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// "temp", "Logs" and "Scripts" depend on the working directory at the time of the call;
        /// the two drive paths are absolute.
        /// </summary>
        public static void PreparaAmbiente()
        {
            Criapasta("temp");
            Criapasta(@"c:\temp");
            Criapasta("Logs");
            Criapasta(@"c:\Condominio\Backups");
            Criapasta("Scripts");
        }

        /// <summary>
        /// True only for Backspace. The Passa methods only test the key; none of them sets
        /// e.Handled.
        /// </summary>
        public static bool PassaKey(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
                return true;
            else
                return false;
        }

        /// <summary>
        /// char.IsDigit also accepts Unicode decimal digits from other scripts, not just 0 to 9.
        /// </summary>
        public static bool PassaNum(KeyPressEventArgs e)
        {
            // se digito numerico e outros characters que nao tenha no char map
            if (PassaKey(e) || char.IsDigit(e.KeyChar))
                return true;
            else
                return false;
        }

        /// <summary>
        /// char.IsLetter accepts accented and non-Latin letters as well.
        /// </summary>
        public static bool PassaChar(KeyPressEventArgs e)
        {
            if (PassaKey(e) || char.IsLetter(e.KeyChar))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Space and punctuation return false, because neither filter accepts them.
        /// </summary>
        public static bool PassaAlpha(KeyPressEventArgs e)
        {
            if (PassaNum(e) || PassaChar(e))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Replaces a connection string by its position in the collection, not by its name: entry 1
        /// normally, entry 2 when old is true.
        /// </summary>
        public static void UpdateAppSettings(string valor, bool old = false)
        {
            System.Configuration.Configuration objConfiguration =
                System.Configuration.ConfigurationManager.OpenExeConfiguration(
                    System.Configuration.ConfigurationUserLevel.None);
            if (!old)
                objConfiguration.ConnectionStrings.ConnectionStrings[1].ConnectionString = valor;
            else
                objConfiguration.ConnectionStrings.ConnectionStrings[2].ConnectionString = valor;
            // Modified mode writes only the changed sections back to the exe's config file.
            objConfiguration.Save(System.Configuration.ConfigurationSaveMode.Modified);
            // Drops the cached section so that later reads in this process see the new value.
            System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");
        }
        /// <summary>
        /// Two-step lookup: the "UseThis" setting names another app setting key, and that key's
        /// value becomes the Data Source. Example: UseThis="Local" and Local="SRV\SQL" give "Data
        /// Source=SRV\SQL" with the catalog fixed to Controller. A missing key makes AppSettings
        /// return null, so ToString throws NullReferenceException, which is rethrown with its stack
        /// intact.
        /// </summary>
        static public string GetStringBD()
        {
            string connectString = "";
            try
            {
                connectString = System.Configuration.ConfigurationManager.AppSettings["UseThis"].ToString();
                BDchoice = System.Configuration.ConfigurationManager.AppSettings[connectString].ToString();
                // Current Language sets the SQL Server session language, which also decides how
                // the server reads ambiguous date strings sent as text.
                connectString = "Data Source=" + BDchoice + ";Initial Catalog=Controller;Persist Security Info=True;User ID=sa;Password=CHANGE_ME;Current Language=English";
            }
            catch (Exception)
            {
                throw;
            }

            return connectString;
        }

        /// <summary>
        /// Same server lookup as GetStringBD, but it leaves BDchoice unchanged and takes the
        /// catalog from the "OldDb" setting instead.
        /// </summary>
        static public string GetStringBDold()
        {
            string connectString = "";
            try
            {
                connectString = System.Configuration.ConfigurationManager.AppSettings["UseThis"].ToString();
                connectString = System.Configuration.ConfigurationManager.AppSettings[connectString].ToString();
                string BDold = System.Configuration.ConfigurationManager.AppSettings["OldDb"].ToString();
                connectString = String.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID=sa;Password=CHANGE_ME",
                    connectString, BDold);
            }
            catch (Exception)
            {
                throw;
            }

            return connectString;
        }

        /// <summary>
        /// Result of TestBd. ok reports whether the open succeeded, and notOk carries the server
        /// name and error message when it did not.
        /// </summary>
        public class RetTestBD
        {
            public bool ok;
            public string notOk;
        }
        /// <summary>
        /// The connection attempt runs inside FrmWait's ext_evt handler while ShowDialog blocks.
        /// _ret is captured by the lambda and returned once the dialog closes, so it stays ok=false
        /// unless the handler runs and the open succeeds.
        /// </summary>
        static public RetTestBD TestBd(bool old = false)
        {
            RetTestBD _ret = new RetTestBD();
            _ret.ok = false;
            FrmWait frm = new FrmWait();
            // BDchoice is read before GetStringBD runs inside the handler, so the message shows
            // whatever value the field already held.
            frm.lblMsg.Text = $"Aguarde um instante, enquanto tentamos \r\nnos conectar ao BD {BDchoice}";
            frm.lblStatus.Text = "";
            ClassStaticWait.totProc = 1;
            ClassStaticWait.totReg = 20;
            frm.ext_evt += (object sender, EventArgs e) =>
            {
                SqlConnection cnn;
                // Called outside the try and even when old is true. A missing setting therefore
                // throws out of the handler instead of landing in notOk.
                string BdString = GetStringBD();

                if (!old)
                    cnn = new SqlConnection(BdString);
                else
                    cnn = new SqlConnection(GetStringBDold());
                try
                {
                    cnn.Open();
                    _ret.ok = true;
                    // Only a successful test of the current database, not the old one, stores the
                    // connection string that PrepSql and PrepCmd use later, and then reads the
                    // config row with it. The string comes from GetStringBD even when old is true.
                    ClassStatics.BdString = BdString;
                    ClassStatics.ReLoad();
                }
                catch (Exception myerror)
                {
                    Logs ObjLog = new Logs();
                    ObjLog.GravaLogTxt($"{BDchoice}\r\n\r\n{myerror}", "testeBD");
                    _ret.notOk = "BD: " + BDchoice + "\r\n\r\n" + myerror.Message;
                }
                // Runs on both paths. If ReLoad throws after the open, the catch fills notOk while
                // ok is already true.
                cnn.Dispose();
            };
            frm.ShowDialog();
            frm.Dispose();
            return _ret;
        }

        static public void ChecaBD()
        {
            SingleLineInt("SELECT 1 FROM SYS.DATABASES WHERE NAME LIKE 'Controller'");
        }

        static public void RestoreBD()
        {
        }

        /// <summary>
        /// True, meaning passive, unless config.ipserver is set and matches this machine's address.
        /// Both an empty value and a failed query give "" and so true.
        /// </summary>
        static public bool GetModoPassivoVaga()
        {
            bool ret = true;
            string ipServer = SingleLineStr("select ipserver from config");
            // Parsing and reprinting puts both addresses in the same text form before comparing
            // them. Text that is not an address makes IPAddress.Parse throw, and this method does
            // not catch it.
            if (ipServer != "")
                ret = (IPAddress.Parse(ipServer).ToString()) != GetMyIP().ToString();


            return ret;
        }

        /// <summary>
        /// Every call opens a new connection and starts a transaction on it. Callers must commit or
        /// roll back through rscmd.Transaction and dispose rscmd.Connection. If opening fails, the
        /// error is logged and the command is left without a connection, so the caller's Execute
        /// throws.
        /// </summary>
        static public void PrepSql(SqlCommand rscmd, string rssql, bool old = false)
        {
            try
            {
                SqlTransaction tr;
                if (old)
                {
                    SqlConnection cnn = new SqlConnection(GetStringBDold());
                    cnn.Open();
                    tr = cnn.BeginTransaction("trs_" + DateTime.Now.ToString());
                    rscmd.Connection = cnn;
                }
                else
                {
                    SqlConnection cnn = new SqlConnection(ClassStatics.BdString);
                    cnn.Open();
                    tr = cnn.BeginTransaction("trs_" + DateTime.Now.ToString());
                    rscmd.Connection = cnn;
                }
                rscmd.Transaction = tr;

            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), rssql);
            }

            rscmd.CommandText = rssql;
        }

        /// <summary>
        /// Same as PrepSql but with no transaction, so each statement commits on its own. UpInsDel
        /// uses it when comand is true. The caller still has to dispose the connection.
        /// </summary>
        static public void PrepCmd(SqlCommand rscmd, string rssql, bool old = false)
        {
            try
            {
                if (old)
                {
                    SqlConnection cnn = new SqlConnection(GetStringBDold());
                    cnn.Open();
                    rscmd.Connection = cnn;
                }
                else
                {
                    SqlConnection cnn = new SqlConnection(ClassStatics.BdString);
                    cnn.Open();
                    rscmd.Connection = cnn;
                }

            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), rssql);
            }

            rscmd.CommandText = rssql;
        }
        /// <summary>
        /// exclude is a condition without the WHERE keyword. Each step runs through UpInsDel in its
        /// own transaction, so a failed delete is only logged and the reseed still runs.
        /// </summary>
        static public void ResetTable(string tb, string col, string exclude = "")
        {
            if (exclude != "")
                UComuns.UpInsDel($"delete from {tb} where {exclude}");
            else
                UComuns.UpInsDel($"delete from {tb}");
            // MAX over an empty table is NULL, which SingleLineStr returns as "", so SingleLineInt
            // gives 0 and the reseed value is 1. With a highest remaining id of 40 the reseed
            // value is 41.
            int max = UComuns.SingleLineInt($"select max({col}) from {tb}") + 1;
            UComuns.UpInsDel($"DBCC CHECKIDENT ({tb}, RESEED, {max})");
        }
        /// <summary>
        /// Runs a query and returns its rows. Errors are logged and give an empty or partly filled
        /// table.
        /// </summary>
        static public DataTable SelectToDT(string sql)
        {
            DataTable dt = new DataTable();
            SqlCommand cmdSql = new SqlCommand();
            PrepSql(cmdSql, sql);
            try
            {
                // This reads inside the transaction PrepSql opened, and that transaction is never
                // committed here; disposing the connection below rolls it back.
                dt.Load(cmdSql.ExecuteReader());
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
            }
            cmdSql.Connection?.Dispose();
            cmdSql.Dispose();
            return dt;
        }

        /// <summary>
        /// Returns the first row only, each column as text, with DBNull becoming "". No rows or an
        /// error give an empty list.
        /// </summary>
        static public ArrayList SingleLineArray(string sql)
        {
            ArrayList ret = new ArrayList();
            SqlDataReader dr;
            SqlCommand cmdSql = new SqlCommand();
            PrepSql(cmdSql, sql);
            try
            {
                dr = cmdSql.ExecuteReader();
                // HasRows reflects the whole result set, so it is true even after Read has moved
                // onto the first row.
                dr.Read();
                if (dr.HasRows)
                {
                    for (int i = 0; i < dr.FieldCount; i++)
                        ret.Add(Convert.ToString(dr.GetValue(i)));


                }
                dr.Close();
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
            }
            cmdSql.Connection?.Dispose();
            cmdSql.Dispose();
            return ret;
        }

        /// <summary>
        /// Returns the first column of the first row as text. No rows, a NULL value and an error
        /// all give "", so callers cannot tell these cases apart.
        /// </summary>
        static public string SingleLineStr(string sql, bool old = false)
        {
            string retstr = "";
            SqlDataReader dr;
            SqlCommand cmdSql = new SqlCommand();
            PrepSql(cmdSql, sql, old);
            try
            {
                dr = cmdSql.ExecuteReader();
                dr.Read();
                if (dr.HasRows)
                {
                    retstr = dr.GetValue(0).ToString();
                }
                dr.Close();
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
            }
            cmdSql.Connection?.Dispose();
            cmdSql.Dispose();
            return retstr;
        }

        static public int SingleLineInt(string sql, bool old = false)
        {
            int ret = 0;
            string retstr = SingleLineStr(sql, old);
            // "" maps to 0. Text that is not an integer, such as a decimal column's value, makes
            // Convert.ToInt32 throw FormatException, which is not caught here.
            if (retstr != "") ret = Convert.ToInt32(retstr);
            return ret;
        }

        /// <summary>
        /// Same as SingleLineInt but 64-bit, and always against the current database.
        /// </summary>
        static public long SingleLineLong(string sql)
        {
            long ret = 0;
            string retstr = SingleLineStr(sql);
            if (retstr != "") ret = Convert.ToInt64(retstr);
            return ret;
        }

        /// <summary>
        /// Runs a statement with one binary parameter holding the decoded image, committing on
        /// success and rolling back on error. It returns the affected row count, or 0 on failure.
        /// </summary>
        static public int UpInsDelImg(string sql, string img)
        {
            int ret = 0;
            SqlCommand cmdSql = new SqlCommand();
            PrepSql(cmdSql, sql);
            try
            {
                // Invalid base64 throws FormatException here, which is logged and followed by a
                // rollback.
                byte[] fileData = Convert.FromBase64String(img);
                IDataParameter idbParameter = cmdSql.CreateParameter();

                // The SQL text has to refer to the parameter under this name.
                idbParameter.ParameterName = "img";
                idbParameter.DbType = DbType.Binary;
                idbParameter.Value = fileData;
                cmdSql.Parameters.Add((SqlParameter)idbParameter);
                ret = cmdSql.ExecuteNonQuery();
                cmdSql.Transaction.Commit();
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
                try
                {
                    // If PrepSql could not open a connection, Transaction is null and this call
                    // throws; the inner catch logs that second error.
                    cmdSql.Transaction.Rollback();
                }
                catch (Exception erro)
                {
                    Logs ObjLog2 = new Logs();
                    ObjLog2.GravaLogTxt(erro.ToString(), sql);
                }
            }
            cmdSql.Connection?.Dispose();
            cmdSql.Dispose();
            return ret;
        }
        /// <summary>
        /// Returns the affected row count, or 0 on error. SQL Server reports -1 for statements that
        /// are not INSERT, UPDATE or DELETE, such as DBCC.
        /// </summary>
        static public int UpInsDel(string sql, bool old = false, bool comand = false)
        {
            int ret = 0;
            SqlCommand cmdSql = new SqlCommand();
            if (comand)
                PrepCmd(cmdSql, sql, old);
            else
                PrepSql(cmdSql, sql, old);
            try
            {
                ret = cmdSql.ExecuteNonQuery();
                // PrepCmd opened no transaction, so there is nothing to commit. On error, the
                // Rollback below throws on the null Transaction and the inner catch logs it.
                if (!comand)
                    cmdSql.Transaction.Commit();
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
                try
                {
                    cmdSql.Transaction.Rollback();
                }
                catch (Exception erro)
                {
                    Logs ObjLog2 = new Logs();
                    ObjLog2.GravaLogTxt(erro.ToString(), sql);
                }
            }
            cmdSql.Connection?.Dispose();
            cmdSql.Dispose();
            return ret;
        }

        /// <summary>
        /// Like SelectToDT, with the values passed as parameters (@name in the SQL); errors are
        /// logged and give an empty table.
        /// </summary>
        static public DataTable SelectToDTPar(string sql, params SqlParameter[] pars)
        {
            DataTable dt = new DataTable();
            try
            {
                // Reads ClassStatics.BdString, so TestBd must have succeeded first. Unlike
                // SelectToDT there is no transaction, and the using blocks dispose the connection
                // even when an error is thrown.
                using (SqlConnection cnn = new SqlConnection(ClassStatics.BdString))
                using (SqlCommand cmdSql = new SqlCommand(sql, cnn))
                {
                    // A SqlParameter already held by another command's collection makes AddRange
                    // throw, and that error ends in the catch.
                    cmdSql.Parameters.AddRange(pars);
                    cnn.Open();
                    dt.Load(cmdSql.ExecuteReader());
                }
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
            }
            return dt;
        }

        /// <summary>
        /// Like UpInsDel, with the values passed as parameters (@name in the SQL), in a transaction
        /// that is rolled back on error; returns the rows affected (0 on error, which is logged).
        /// </summary>
        static public int UpInsDelPar(string sql, params SqlParameter[] pars)
        {
            int ret = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(ClassStatics.BdString))
                {
                    cnn.Open();
                    using (SqlTransaction tr = cnn.BeginTransaction())
                    using (SqlCommand cmdSql = new SqlCommand(sql, cnn, tr))
                    {
                        cmdSql.Parameters.AddRange(pars);
                        ret = cmdSql.ExecuteNonQuery();
                        // If ExecuteNonQuery throws, Commit is skipped and disposing the
                        // transaction rolls it back.
                        tr.Commit();
                    }
                }
            }
            catch (Exception myerror)
            {
                Logs ObjLog = new Logs();
                ObjLog.GravaLogTxt(myerror.ToString(), sql);
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Flat buttons with a fixed 0x1 item size shrink the tab headers to almost nothing, while
        /// the pages themselves stay in place.
        /// </summary>
        static public void HideAllTabsOnTabControl(TabControl theTabControl)
        {
            theTabControl.Appearance = TabAppearance.FlatButtons;
            theTabControl.ItemSize = new Size(0, 1);
            theTabControl.SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// Applies the rows of resid_comerc for this form and mode to its controls. An empty texto
        /// leaves a control's text unchanged.
        /// </summary>
        static public void TrocaResidComerc(Form frm, bool resid = true)
        {
            // Convert.ToInt16 turns the flag into 1 for true and 0 for false. Quotes in the form
            // name are doubled so they stay inside the literal.
            DataTable consFormRecursos = SelectToDT($@" select * from resid_comerc p where p.form = '{frm.Name?.Replace("'", "''")}' and p.resid_comerc = {Convert.ToInt16(resid)}");
            ClassPerms objCperm = new ClassPerms();

            // One ClassPerms object is reused; each row overwrites every field that ChangeCtr
            // reads before it is applied.
            foreach (DataRow item in consFormRecursos.Rows)
            {
                objCperm.form = frm.Name;
                objCperm.recurso = item["recurso"].ToString();
                objCperm.text = item["texto"].ToString();
                objCperm.enabled = Convert.ToBoolean(item["enabled"]);
                objCperm.visible = Convert.ToBoolean(item["visible"]);
                ChangeCtr(frm, objCperm);
            }
        }

        /// <summary>
        /// Covers only top-level menu items, not their dropdown children. Each top-level item must
        /// be a ToolStripMenuItem, otherwise the foreach cast throws.
        /// </summary>
        static void ChangeMn(Control parent, ClassPerms perm)
        {
            foreach (ToolStripMenuItem control in (parent as MenuStrip).Items)
            {
                if (control.Name == perm.recurso)
                {
                    control.Enabled = perm.enabled;
                    control.Visible = perm.visible;
                    if (perm.text != "")
                        control.Text = perm.text;
                }
            }
        }

        static void ChangeTabPage(Control parent, ClassPerms perm)
        {
            foreach (TabPage control in (parent as TabControl).TabPages)
            {
                if (control.Name == perm.recurso)
                {
                    control.Enabled = perm.enabled;
                    control.Visible = perm.visible;
                    if (perm.text != "")
                        control.Text = perm.text;
                }
            }
        }
        /// <summary>
        /// Looks only at the button passed in, not at any children.
        /// </summary>
        static void ChangeBt(Control parent, ClassPerms perm)
        {
            Button control = (Button)parent;
            if (control.Name == perm.recurso)
            {
                control.Enabled = perm.enabled;
                control.Visible = perm.visible;
                if (perm.text != "")
                    control.Text = perm.text;
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, matching on Name. A control that matches is changed
        /// and not searched further. A non-matching control is checked by name prefix for tab
        /// pages, menu items or a button, and then its children are searched.
        /// </summary>
        static void ChangeCtr(Control parent, ClassPerms perm)
        {
            foreach (Control ctr in parent.Controls)
            {
                if (ctr.Name == perm.recurso)
                {
                    ctr.Visible = perm.visible;
                    ctr.Enabled = perm.enabled;
                    if (perm.text != "")
                        ctr.Text = perm.text;
                }
                else
                {
                    // A name prefix promises the type: a "tbc" control must be a TabControl and an
                    // "mn" control a MenuStrip, or the as-cast gives null and the loop throws. A
                    // control named exactly "tbc" or "mn" is not checked, because the length test
                    // is strict.
                    if ((ctr.Name.Length > 3) && (ctr.Name.Substring(0, 3) == "tbc"))
                        ChangeTabPage(ctr, perm);
                    if ((ctr.Name.Length > 2) && (ctr.Name.Substring(0, 2) == "mn"))
                        ChangeMn(ctr, perm);
                    if ((ctr.Name.Length > 2) && (ctr.Name.Substring(0, 2) == "bt"))
                        ChangeBt(ctr, perm);
                    if (ctr.Controls.Count > 0)
                        ChangeCtr(ctr, perm);
                }
            }
        }
        /// <summary>
        /// Hides and disables every resource listed for the form before AplicaSeguranca grants
        /// access, so anything not granted stays off.
        /// </summary>
        static void ResetaSeguranca(Form rfrm)
        {
            DataTable consFormRecursos = SelectToDT($@" select * from permissoes p where p.form = '{rfrm.Name?.Replace("'", "''")}'");
            ClassPerms objCperm = new ClassPerms();

            foreach (DataRow item in consFormRecursos.Rows)
            {
                objCperm.form = rfrm.Name;
                objCperm.recurso = item["recurso"].ToString();
                objCperm.enabled = false;
                objCperm.visible = false;
                ChangeCtr(rfrm, objCperm);
            }
        }


        /// <summary>
        /// Resets the form, then shows and enables only what the user's rows allow. Rows are
        /// applied in the order returned and the query has no ORDER BY, so when two rows name the
        /// same resource, the server's order decides which one wins.
        /// </summary>
        static public void AplicaSeguranca(Form frm, ClassUsuario user)
        {
            ResetaSeguranca(frm);
            // A row is kept when it matches the user's id, or when its type number is at least the
            // user's type. Example: a user of type 1 also gets rows of types 2 and 3. AND binds
            // tighter than OR, so a row whose dias_semana equals today's DayOfWeek (Sunday 0 to
            // Saturday 6) passes even outside its date and time window.
            DataTable consFormRecursos = SelectToDT($@" select * from view_permissoes p where p.form = '{frm.Name?.Replace("'", "''")}' and ((p.id_usuario = {user.id_usuario}) or (p.id_tipo_usuario >= {user.id_tipo_usuario})) and (    (convert(varchar(10), convert(date, '{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}'))  between p.data_ini_validade and p.data_fim_validade)      and (convert(varchar(8), convert(time, '{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}'))  between p.horario_ini and p.horario_fim)       or  (p.dias_semana = {Convert.ToInt16(DateTime.Today.DayOfWeek)}) )");
            ClassPerms objCperm = new ClassPerms();

            foreach (DataRow item in consFormRecursos.Rows)
            {
                objCperm.form = frm.Name;
                objCperm.recurso = item["recurso"].ToString();
                objCperm.enabled = false;
                objCperm.visible = false;
                // Repeats the type and id test from the query on each row; a row that fails it is
                // applied hidden and disabled.
                if ((user.id_usuario == Convert.ToInt32(item["id_usuario"])) || (user.id_tipo_usuario <= Convert.ToInt32(item["id_tipo_usuario"])))
                {
                    objCperm.enabled = Convert.ToBoolean(item["enabled"]);
                    objCperm.visible = Convert.ToBoolean(item["visible"]);
                }
                ChangeCtr(frm, objCperm);
            }
        }

        static public void ResetaFiltros(Form frm)
        {
        }

        /// <summary>
        /// The MemoryStream is not disposed because GDI+ reads from it for as long as the Image
        /// lives. Bad base64 throws FormatException, and bytes that are not an image throw
        /// ArgumentException.
        /// </summary>
        static public Image stringToImage(string inputString)
        {
            byte[] imageBytes = Convert.FromBase64String(inputString);
            MemoryStream ms = new MemoryStream(imageBytes);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Returns null when the file does not exist. Otherwise it reads the whole file, and the
        /// int cast limits that to files under 2 GB.
        /// </summary>
        static public byte[] ConvImgByte(string caminhoImagem)
        {
            byte[] bytes = null;
            if (File.Exists(caminhoImagem))
            {
                FileInfo fileInfo = new FileInfo(caminhoImagem);
                long numBytes = fileInfo.Length;
                FileStream fs = new FileStream(caminhoImagem, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // Closing the BinaryReader also closes the FileStream under it.
                bytes = br.ReadBytes((int)numBytes);
                br.Close();
            }
            return bytes;
        }
        /// <summary>
        /// Clears the saved filter fields for one table and one machine address in param_consulta.
        /// The row stays; only its columns become NULL.
        /// </summary>
        static public void LimpaConsultaLog(string tabela, IPAddress ipLocal)
        {
            string wh = $@" where tabela = '{tabela?.Replace("'", "''")}' and ip = '{ipLocal}'";

            UComuns.UpInsDel(@"update param_consulta set nome = null " +
                ",placa = null " +
                ",midia = null " +
                ",local = null " +
                ",unidade = null " +
                ",ip_machine = null " +
                ",id_pessoa = null " +
                ",dhini = null " +
                ",dhfim = null " +
                ",pa = null " +
                ",tipo_int = null " +
                ",tipo_ext = null " +
                ",tipo_sist = null " +
                ",descricao = null " +
                wh, false, false);
        }

        /// <summary>
        /// Moves every item from qin to qout in FIFO order without taking any lock. An exception is
        /// logged by message only, and items already moved stay in qout.
        /// </summary>
        static public void ProcessaQueue(Queue<cEvent.EventTrigger> qin, Queue<cEvent.EventTrigger> qout)
        {
            cEvent.EventTrigger _out;

            try
            {
                while (qin.Count > 0)
                {
                    _out = qin.Dequeue();
                    qout.Enqueue(_out);
                }
            }
            catch (Exception e)
            {
                Logs objLog = new Logs();
                objLog.GravaLogTxt(e.Message, "ProcessaQueue");
            }
        }
        static public void ProcessaQueue(Queue<cEvent.CevtMidia> qin, Queue<cEvent.CevtMidia> qout)
        {
            cEvent.CevtMidia _out;

            try
            {
                while (qin.Count > 0)
                {
                    _out = qin.Dequeue();
                    qout.Enqueue(_out);
                }
            }
            catch (Exception e)
            {
                Logs objLog = new Logs();
                objLog.GravaLogTxt(e.Message, "ProcessaQueue");
            }
        }
        /// <summary>
        /// Items are stored as text with _add appended, so "abc" with _add ";1" becomes "abc;1",
        /// and a null item becomes just _add.
        /// </summary>
        static public void ProcessaQueue(Queue qin, Queue qout, string _add = "")
        {
            string _out;

            try
            {
                // Holds qin's lock for the whole drain and takes qout's lock around each enqueue.
                // These locks only exclude other code that locks the same SyncRoot objects.
                lock (qin.SyncRoot)
                {
                    while (qin.Count > 0)
                    {
                        _out = qin.Dequeue()?.ToString();
                        lock (qout.SyncRoot)
                        {
                            qout.Enqueue(_out + _add);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logs objLog = new Logs();
                objLog.GravaLogTxt(e.Message, "ProcessaQueue");
            }
        }

        /// <summary>
        /// IncludeFields lets public fields take part, not just properties. Case-insensitive
        /// matching maps a JSON "vers" onto Vers. System.Text.Json freezes an options instance
        /// after its first use, so later changes to this shared object throw.
        /// </summary>
        static public System.Text.Json.JsonSerializerOptions jSonOptions = new System.Text.Json.JsonSerializerOptions
        { IncludeFields = true, PropertyNameCaseInsensitive = true };

        /// <summary>
        /// Shape of the version endpoint's JSON reply; CheckVersion compares Data against the
        /// caller's release date.
        /// </summary>
        public class SoftVer
        {
            public Guid Id { get; set; }
            public string Soft { get; set; }
            public string Vers { get; set; }
            public DateTime Data { get; set; }
            public string PathDown { get; set; }
        }

        /// <summary>
        /// ver is a date string, not a version number: it is compared with the server's Data, and a
        /// newer server date offers the download.
        /// </summary>
        public static void CheckVersion(string app, string ver)
        {
            DateTime VerAsDate = Convert.ToDateTime(ver);
            // .Result blocks the calling thread, usually the UI thread, until the request
            // finishes.
            Task<string> ret = HSdk.ApiPost($"{UrlApi}{app}", null);
            HSdk.TrataApiReturn(ret.Result);


            SoftVer resVer = System.Text.Json.JsonSerializer.Deserialize<SoftVer>(ret.Result, jSonOptions);
            // The comparison includes the time part, so a server entry later on the same day also
            // counts as newer.
            if (resVer.Data > VerAsDate)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Programa " + app + " v." + ver);
                sb.Append("\r\n");
                sb.Append("\r\n");
                sb.Append($"Desenvolvido por Norbezo Tecnologia Ltda.");
                sb.Append("www.Norbezo.example");
                sb.Append("\r\n");
                sb.Append("\r\n");
                sb.Append($"Há uma nova versão ({resVer.Vers}) deste aplicativo no site.");
                sb.Append("\r\n");
                sb.Append("Deseja baixá-la?");
                sb.Append("\r\n");
                sb.Append("\r\n");
                sb.Append(resVer.PathDown);

                if (MessageBox.Show(sb.ToString(), "Sobre o programa " + app, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only an absolute http or https link is opened. Anything else is logged and
                    // never started.
                    if (Uri.TryCreate(resVer.PathDown, UriKind.Absolute, out Uri downUri) &&
                        (downUri.Scheme == Uri.UriSchemeHttps || downUri.Scheme == Uri.UriSchemeHttp))
                        AbreNoHost(downUri.AbsoluteUri);
                    else
                    {
                        Logs objLog = new Logs();
                        objLog.GravaLogTxt("PathDown invalido: " + resVer.PathDown, "CheckVersion");
                    }
                }

            }
        }

        /// <summary>
        /// Opens a file or link with the host's default program. Mono's shell execute cannot
        /// start the desktop opener, so off Windows it runs xdg-open itself.
        /// </summary>
        public static void AbreNoHost(string alvo)
        {
            // The quotes keep a path with spaces as a single xdg-open argument. The Process object
            // is disposed at once, and the program it opened keeps running.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + alvo + "\"") { UseShellExecute = false })?.Dispose();
            else
                System.Diagnostics.Process.Start(alvo)?.Dispose();
        }

        /// <summary>
        /// Same as ConvertStrToDateStr with the pattern fixed to year-month-day.
        /// </summary>
        public static string FormatStrDate(string v)
        {
            return Convert.ToDateTime(v).ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Single full-row selection. The colors are set on both the grid's default style and the
        /// row template, so existing cells and rows added later match.
        /// </summary>
        public static void setDefaultDataGridView(DataGridView dgv)
        {
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.SelectionBackColor = Color.Cyan;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
        }
        /// <summary>
        /// The rules run in order and a later match overrides an earlier width: default 50, listed
        /// names 150, then numeric and date prefixes 70 and right-aligned. Names are compared in
        /// lower case. "Nome" gives 150, and "Data Entrada" gives 70 right-aligned.
        /// </summary>
        public static void AjustSize(DataGridViewColumn item)
        {
            item.Width = 50;
            if ((item.HeaderText.ToLower() == "situação") ||
                (item.HeaderText.ToLower() == "local") ||
                (item.HeaderText.ToLower() == "unidade") ||
                (item.HeaderText.ToLower() == "nome") ||
                (item.HeaderText.ToLower() == "tipo") ||
                (item.HeaderText.ToLower() == "pacote") ||
                (item.HeaderText.ToLower() == "responsavel"))
                item.Width = 150;
            // The "data" test sits inside this length check, so a header that is exactly "Data"
            // keeps the default width of 50.
            if (item.HeaderText.Length >= 5)
            {
                if (
                (item.HeaderText.Substring(0, 5).ToLower() == "valor") ||
                (item.HeaderText.Substring(0, 4).ToLower() == "data")
                )
                {
                    item.Width = 70;
                    item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            if (
                (item.HeaderText.Length >= 2 && item.HeaderText.Substring(0, 2).ToLower() == "vl") ||
                (item.HeaderText.Length >= 3 && item.HeaderText.Substring(0, 3).ToLower() == "qtd") ||
                (item.HeaderText.Length >= 3 && item.HeaderText.Substring(0, 3).ToLower() == "pct")
                )
            {
                item.Width = 70;
                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Any "id" prefix hides the column, so "Idade" is hidden as well. Hidden columns keep
            // the width set above. The "_" test is the only one that is case-sensitive, though "_"
            // has no case anyway.
            if (
                (item.HeaderText.Length >= 2 && item.HeaderText.Substring(0, 2).ToLower() == "id") ||
                (item.HeaderText.ToLower() == "anomes")  ||
                (item.HeaderText.Length >= 1 && item.HeaderText.Substring(0, 1) == "_")
                )
            {
                item.Visible = false;
            }

        }
        /// <summary>
        /// Adds a fresh text column to dgv only when the source column is visible, so columns
        /// hidden by AjustSize are skipped.
        /// </summary>
        public static void AddNoId(DataGridView dgv, DataGridViewColumn item)
        {
            if (item.Visible)
            {
                // Only the header, width and alignment are copied; no data binding or name is set,
                // so the new column starts empty.
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                {
                    HeaderText = item.HeaderText,
                    Width = item.Width
                };
                col.DefaultCellStyle.Alignment = item.DefaultCellStyle.Alignment;
                dgv.Columns.Add(col);
            }
        }

    }
}
