/*
 * Records log entries either as timestamped text files under the relative Logs and Scripts folders
 * or as rows in the log_eventos table. The message, user and access-event methods each build an
 * ordered list of column/value pairs. GeraSql turns that list into one INSERT statement, and
 * GravaLog sends it to UComuns.UpInsDel. GravaLogFlush drains the shared
 * ClassControladoras.qEvtsFlush queue into a file, taking a lock on the queue around each dequeue.
 * Files under Logs are named with the current time down to milliseconds, so each call starts a new
 * file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Condominio_Lib
{
    public class Logs
    {
        /// <summary>
        /// Creates no file when the queue is empty. Otherwise it writes a header and then one line
        /// per event until the queue is empty, so events enqueued during the loop land in the same
        /// file.
        /// </summary>
        public void GravaLogFlush(DateTime dtf)
        {
            if (ClassControladoras.qEvtsFlush.Count > 0)
            {
                using (StreamWriter sw = new StreamWriter(string.Format(@"Logs\LogReaders{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff"))))
                {
                    string s = "DataHora - IP[Leitora] - Mídia" + "\r\n";
                    sw.Write(s);
                    while (ClassControladoras.qEvtsFlush.Count > 0)
                    {
                        lock (ClassControladoras.qEvtsFlush)
                        {
                            var evt = ClassControladoras.qEvtsFlush.Dequeue();
                            // Pads media codes with zeros to eight characters, so "1234" becomes
                            // "00001234"; longer codes are written unchanged.
                            var str = evt.midia.PadLeft(8, '0');
                            s = string.Format("{0} - {1}[{2}]- {3}", evt.dhleitura, evt.IP, evt.leitora, str) + "\r\n";
                            sw.Write(s);
                        }
                    }
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Sets ClassStatics.ShowError before writing. The file holds the current time, the
        /// message, a line of 100 underscores and then the query.
        /// </summary>
        public void GravaLogTxt(string msg, string query)
        {
            ClassStatics.ShowError = true;
            using (StreamWriter sw = new StreamWriter(string.Format(@"Logs\LogTexto{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff"))))
            {
                sw.Write(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
                sw.Write("\r\n");
                sw.WriteLine(msg);
                string s = "";
                // Padding an empty string yields exactly 100 underscores, which is the separator
                // line.
                sw.Write(s.PadLeft(100,'_'));
                sw.Write("\r\n");
                sw.Write(query);
                sw.Write("\r\n");
                sw.Close();
            }
        }
        private void GravaLog(string sql)
        {
            UComuns.UpInsDel(sql, false, false);
        }
        /// <summary>
        /// One column name paired with the value to insert into it.
        /// </summary>
        private class Clog
        {
            public string coluna;
            public string valor;
        }

        /// <summary>
        /// Writes columns and values in the same list order. Each value is quoted, single quotes
        /// are doubled and null becomes an empty string. For example, app=X and descricao=O'Neil
        /// give "Insert into log_eventos (app, descricao) values ('X', 'O''Neil')". Each Substring
        /// removes the trailing ", ", so the list needs at least one entry; every caller here
        /// passes several.
        /// </summary>
        private string GeraSql(List<Clog> lg)
        {
            string sql = "Insert into log_eventos (";
            foreach(Clog cl in lg)
            {
                sql += cl.coluna + ", ";
            }
            sql = sql.Substring(0, (sql.Length - 2));
            sql += ") values (";
            foreach (Clog cl in lg)
            {
                // Numbers are also sent as quoted strings, because each value is a string by this
                // point.
                sql += "'" + (cl.valor ?? "").Replace("'", "''") + "', ";
            }
            sql = sql.Substring(0, (sql.Length - 2));
            sql += ")";
            return sql;
        }
        /// <summary>
        /// Logs a free message as event type 3, with no user, person or unit columns.
        /// </summary>
        public void GravaLogMsg(string msg, string myip)
        {
            Clog cl = new Clog();
            List<Clog> listLog = new List<Clog>();
            cl.coluna = "app";
            cl.valor = Application.ProductName;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_tipo_evento";
            cl.valor = "3";
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "data_hora";
            cl.valor = CustomDatetime();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "descricao";
            cl.valor = msg;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "ip_machine";
            cl.valor = myip;
            listLog.Add(cl);
            GravaLog(GeraSql(listLog));
        }
        /// <summary>
        /// Unless the caller passes values, event type is 3 and the person and unit ids are 0. cusu
        /// must be non-null because its id is read directly.
        /// </summary>
        public void GravaLogUser(ClassUsuario cusu, string msg, string myip, string obs = "", int id_pess = 0, int id_evt = 3, int id_unid = 0)
        {
            Clog cl = new Clog();
            List<Clog> listLog = new List<Clog>();
            cl.coluna = "app";
            cl.valor = Application.ProductName;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_tipo_evento";
            cl.valor = id_evt.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "data_hora";
            cl.valor = CustomDatetime();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "descricao";
            cl.valor = msg;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_pessoa";
            cl.valor = id_pess.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_usuario";
            cl.valor = cusu.id_usuario.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_unidade";
            cl.valor = id_unid.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "ip_machine";
            cl.valor = myip;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "Obs";
            cl.valor = obs;
            listLog.Add(cl);
            GravaLog(GeraSql(listLog));
        }

        /// <summary>
        /// Uses local time in the form year-month-day hour:minute:second with a 24-hour clock.
        /// </summary>
        private string CustomDatetime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// Names the file after the script text itself, so logging the same script again overwrites
        /// the earlier file.
        /// </summary>
        public void GravaLogScripts(string script, string result)
        {
            using (StreamWriter sw = new StreamWriter(string.Format(@"Scripts\{0}.txt", script)))
            {
                sw.Write(script);
                sw.Write("\r\n");
                sw.Write(CustomDatetime());
                sw.Write("\r\n");
                sw.Write(result);
                sw.Write("\r\n");
                sw.Close();
            }
        }
        /// <summary>
        /// Reads ids from emidia, ctr, eleitora, pessoa, veiculo, PA and unidade, so each of these
        /// must be non-null on Evt.
        /// </summary>
        public void GravaLogEvt(cEvent.CevtMidia Evt, string msg, string myip, string custmsg = "")
        {
            Clog cl = new Clog();
            List<Clog> listLog = new List<Clog>();
            cl.coluna = "app";
            cl.valor = Application.ProductName;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_tipo_evento";
            cl.valor = "1";
            // Event type is 1, or 2 when the event is a visit.
            if (Evt.tipoevt == cEvent.tipo_evt.teVisita) cl.valor = "2";
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_usuario";
            cl.valor = Evt.id_usuario.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "data_hora";
            cl.valor = CustomDatetime();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "descricao";
            cl.valor = msg;
            // Builds the description in steps: msg first, then " [custmsg]" when custmsg is
            // non-empty, then ": smidia" when the media id is 0. For example, msg "Negado",
            // custmsg "x" and smidia "ABC" with id 0 give "Negado [x]: ABC".
            if (custmsg != "") cl.valor = msg + " [" + custmsg + "]";
            if (Evt.emidia.id_midia == 0) cl.valor += ": " + Evt.emidia.smidia;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_midia";
            cl.valor = Evt.emidia.id_midia.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_controladora";
            cl.valor = Evt.ctr.id_controladora.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "porta";
            cl.valor = Evt.eleitora.porta.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_pessoa";
            cl.valor = Evt.pessoa.id_pessoa.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_veiculo";
            cl.valor = Evt.veiculo.id_veiculo.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_local";
            cl.valor = Evt.PA.id_local.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_leitora";
            cl.valor = Evt.eleitora.id_leitora.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_ponto_acesso";
            cl.valor = Evt.PA.id_ponto_acesso.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "ip_machine";
            cl.valor = myip;
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_unidade";
            cl.valor = Evt.unidade.id_unidade.ToString();
            listLog.Add(cl);
            cl = new Clog();
            cl.coluna = "id_departamento";
            cl.valor = Evt.unidade.id_departamento.ToString();
            listLog.Add(cl);
            GravaLog(GeraSql(listLog));
        }
    }
}
