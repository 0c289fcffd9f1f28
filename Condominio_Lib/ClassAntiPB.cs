using System;
using System.Collections.Generic;
using System.Data;

namespace Condominio_Lib
{
    public class leit
    {
        public string IP;
        public int porta_leitora;
        public int porta_leitoraProx;
        public string IPProx;
        public int id_leitora;
        public int id_leitoraprox;
        public bool anti_pb;
        public bool anti_pbprox;
        public int tempo_anti_pb;
        public int tempo_tipo;
        public int id_tipo;
        public int id_controladora;
        public string local;
        public string PA;
    }
    public class tempoTipoL
    {
        public int idtipo;
        public int tempo;
    }
    public static class ConfigAPB
    {
        public static int tempoGlobal;
        public static List<tempoTipoL> tempoTipos = new List<tempoTipoL>();
        public static List<leit> leitoras = new List<leit>();
    }
    public class MidiaAP
    {
        public MidiaAP(cEvent.EventTrigger _evt)
        {
            IP = _evt.IP;
            ReaderNo = _evt.leitora;
            midia = _evt.midia;
            ReadDate = _evt.dhleitura;
        }
        public string IP;
        public string midia;
        public int ReaderNo;
        public string IPProx;
        public int ReaderNoProx;
        public DateTime ReadDate;
        public DateTime ExpiraDate;
        public DateTime EndPB;
        public long id_controladora;
        public long id_leitora;
        public long id_tipo_leitora;
        public long id_leitora_prox;
        public long id_tipo_midia;
        public int tempo_global;
        public int tempo_tipo;
        public int tempo_leit;
        public bool apb_local;
        public bool apb_prox;
        public string local;
        public string PA;
    }

    public static class ClassAntiPB
    {
        public static List<MidiaAP> tagsAPB = new List<MidiaAP>();
        public static List<string> statAPB = new List<string>();
        public static List<string> resumoAPB = new List<string>();
        public static void Inicializa()
        {
            // Rebuilds the cached anti-passback configuration. It must run again after reader rows
            // change, because FillMidiaAp reads only this cache.
            ConfigAPB.tempoGlobal = UComuns.SingleLineInt($"select isnull(anti_passback, 0) from config", false);
            DataTable dataTable = UComuns.SelectToDT($"select isnull(tempo_anti_pb, 0), id_tipo_leitora from tipo_leitora");
            ConfigAPB.tempoTipos.Clear();
            foreach (DataRow dr in dataTable.Rows)
            {
                tempoTipoL tempo = new tempoTipoL();
                tempo.tempo = Convert.ToInt32(dr[0]);
                tempo.idtipo = Convert.ToInt32(dr[1]);
                ConfigAPB.tempoTipos.Add(tempo);
            }
            // The left join gives one row per controller even when it has no readers, with reader
            // id and port 0, ordered by IP and then port.
            dataTable = UComuns.SelectToDT($" select c.id_controladora , isnull(l.id_leitora, 0) , isnull(l.id_leitora_prox, 0) id_leitora_prox  , isnull(l.id_tipo_leitora, 0) , isnull(l.porta, 0) , c.serial , isnull(l.tempo_anti_pb, 0) tempo_anti_pb , isnull(l.anti_pb, 1) , isnull(l.anti_pb_prox, 0) , lo.descricao local , pa.descricao PA , c.ip , isnull(cp.ip, '') , isnull(lp.porta, 0) from controladoras c left join leitoras l on l.id_controladora = c.id_controladora left join ponto_acesso pa on pa.id_controladora = c.id_controladora and pa.porta = l.porta left join local lo on lo.id_local = pa.id_local left join leitoras lp on lp.id_leitora = l.id_leitora_prox left join controladoras cp on cp.id_controladora = lp.id_controladora order by c.ip, l.porta");
            ConfigAPB.leitoras.Clear();
            foreach (DataRow dr in dataTable.Rows)
            {
                leit l = new leit();
                l.id_controladora = Convert.ToInt32(dr[0]);
                l.id_leitora = Convert.ToInt32(dr[1]);
                l.id_leitoraprox = Convert.ToInt32(dr[2]);
                l.id_tipo = Convert.ToInt32(dr[3]);
                l.porta_leitora = Convert.ToInt32(dr[4]);
                l.tempo_anti_pb = Convert.ToInt32(dr[6]);
                l.anti_pb = Convert.ToBoolean(dr[7]);
                l.anti_pbprox = Convert.ToBoolean(dr[8]);
                l.local = dr[9].ToString();
                l.PA = dr[10].ToString();
                l.IP = dr[11].ToString();
                l.IPProx = dr[12].ToString();
                l.porta_leitoraProx = Convert.ToInt32(dr[13]);
                // When several types share an id, the last match wins; a type with no match leaves
                // tempo_tipo at 0.
                foreach (tempoTipoL tempo in ConfigAPB.tempoTipos)
                {
                    if (tempo.idtipo == l.id_tipo)
                    {
                        l.tempo_tipo = tempo.tempo;
                    }
                }
                ConfigAPB.leitoras.Add(l);
            }
            dataTable.Dispose();
        }
        public static void RemoveExpirados(MidiaAP midia)
        {
            // Every entry expiring at or before the read time is removed.
            MidiaAP mEncontrada = tagsAPB.Find((MidiaAP x) => x.ExpiraDate <= midia.ReadDate);
            while (mEncontrada != null)
            {
                string auxs = $"\r\n{mEncontrada.IP}: {mEncontrada.ReaderNo}: {mEncontrada.midia}: {mEncontrada.ReadDate:HH:mm:ss}: Expirado";
                statAPB.Add(auxs);
                resumoAPB.Add(auxs);
                tagsAPB.Remove(mEncontrada);
                mEncontrada = tagsAPB.Find((MidiaAP x) => x.ExpiraDate <= midia.ReadDate);
            }
        }
        public static void AddLista(MidiaAP mid, string stat, string resumo)
        {
            bool ja = false;
            MidiaAP mEncontrada = tagsAPB.Find((MidiaAP x) => x.midia == mid.midia && (mid.id_leitora == x.id_leitora || mid.id_leitora == x.id_leitora_prox));
            // A repeat at the same reader or its paired reader is ignored until the stored entry
            // expires. Any other reader adds a second entry for the same card.
            if (mEncontrada != null)
            {
                ja = true;
                if (mid.ReadDate >= mEncontrada.ExpiraDate)
                {
                    ja = false;
                }
                else
                {
                    string auxs = $"\r\nJaTem: {mid.midia}: {mid.IP}: {mid.ReaderNo} / {mid.ReaderNoProx}: {mid.ReadDate:HH:mm:ss} > {mid.ExpiraDate:HH:mm:ss}";
                    stat += auxs;
                    resumo += auxs;
                }
            }
            if (!ja)
            {
                statAPB.Add(stat);
                resumoAPB.Add(resumo);
                tagsAPB.Add(mid);
            }
        }
        private static void InsMapaLeitora(MidiaAP rmidia)
        {
            // Registers a reader the controller is known for but that has no row yet, then reloads
            // the cache so the next read finds it.
            if (rmidia.id_controladora != 0L && rmidia.id_leitora == 0L)
            {
                string sql = $"insert into leitoras(id_tipo_leitora, id_controladora, id_modelo_leitora, porta, anti_pb, conta_vaga, id_leitora_prox, anti_pb_prox, tempo_anti_pb)values(1, {rmidia.id_controladora}, 1, {rmidia.ReaderNo}, 1, 0, NULL, 0, 0)";
                UComuns.UpInsDel(sql, false, false);
                rmidia.id_leitora = UComuns.SingleLineLong($"select id_leitora from leitoras where porta = {rmidia.ReaderNo} and id_controladora = {rmidia.id_controladora}");
                rmidia.apb_local = true;
                Inicializa();
            }
        }
        public static void FillMidiaAp(MidiaAP gtagpb)
        {
            // Takes the cached row of this IP and port, else the first one of this IP. Reader
            // details are copied only when that row's port matches; an unknown port of a known
            // controller falls through to InsMapaLeitora.
            leit l = ConfigAPB.leitoras.Find((leit x) => x.IP == gtagpb.IP && x.porta_leitora == gtagpb.ReaderNo) ?? ConfigAPB.leitoras.Find((leit x) => x.IP == gtagpb.IP);
            if (l != null)
            {
                gtagpb.id_controladora = l.id_controladora;
                if (gtagpb.ReaderNo == l.porta_leitora)
                {
                    gtagpb.id_leitora_prox = l.id_leitoraprox;
                    gtagpb.apb_local = l.anti_pb;
                    gtagpb.apb_prox = l.anti_pbprox;
                    gtagpb.tempo_leit = l.tempo_anti_pb;
                    gtagpb.id_tipo_leitora = l.id_tipo;
                    gtagpb.id_leitora = l.id_leitora;
                    gtagpb.local = l.local;
                    gtagpb.PA = l.PA;
                    gtagpb.IPProx = l.IPProx;
                    gtagpb.ReaderNoProx = l.porta_leitoraProx;
                }
            }
            InsMapaLeitora(gtagpb);
        }
        /// <summary>
        /// Returns true when the read falls inside the blocking window of an earlier read of the
        /// same card. Expired entries are purged first so they cannot block.
        /// </summary>
        public static bool Block(cEvent.EventTrigger ev)
        {
            MidiaAP tagpb = new MidiaAP(ev);
            RemoveExpirados(tagpb);
            return AntPB2(tagpb);
        }
        private static bool AntPB2(MidiaAP tagpb)
        {
            FillMidiaAp(tagpb);
            string stat = "\r\nctr: " + tagpb.IP + "  leit:" + tagpb.ReaderNo + "  midia:" + tagpb.midia;
            stat = stat + "\r\nid_leitora     :" + tagpb.id_leitora;
            stat = stat + "\r\nid_leitora_prox:" + tagpb.id_leitora_prox;
            string auxs = $"\r\n{tagpb.IP}: {tagpb.ReaderNo}";
            if (tagpb.id_leitora_prox != 0)
            {
                auxs = auxs + $" / {tagpb.IPProx}: {tagpb.ReaderNoProx}";
            }
            auxs = auxs + $": {tagpb.midia}: {tagpb.ReadDate:HH:mm:ss}";
            bool tagPB = false;
            bool expi = false;
            bool encontrou = false;
            foreach (tempoTipoL tempo in ConfigAPB.tempoTipos)
            {
                if (tagpb.id_tipo_leitora == tempo.idtipo)
                {
                    tagpb.tempo_tipo = tempo.tempo;
                }
            }
            tagpb.tempo_global = ConfigAPB.tempoGlobal;
            stat = stat + "\r\ntempoG:" + tagpb.tempo_global;
            stat = stat + "\r\ntempoT:" + tagpb.tempo_tipo;
            stat = stat + "\r\ntempoL:" + tagpb.tempo_leit;
            // The blocking time in seconds falls back from reader to reader type to the global
            // setting, using the first non-zero value. For example, reader 0, type 30 and global
            // 60 give 30, so a read at 10:00:00 expires at 10:00:30.
            int tempoValido = tagpb.tempo_leit;
            if (tempoValido == 0)
            {
                tempoValido = tagpb.tempo_tipo;
            }
            if (tempoValido == 0)
            {
                tempoValido = tagpb.tempo_global;
            }
            tagpb.ExpiraDate = tagpb.ReadDate.AddSeconds(tempoValido);
            auxs = auxs + $" -> {tagpb.ExpiraDate:HH:mm:ss}";
            stat = stat + $"\r\nleu   :{tagpb.ReadDate:HH:mm:ss}";
            stat = stat + $"\r\nexpira:{tagpb.ExpiraDate:HH:mm:ss}";
            stat = stat + "\r\napblocal: " + tagpb.apb_local;
            stat = stat + "\r\napbprox : " + tagpb.apb_prox;
            if (tagpb.apb_local || tagpb.apb_prox)
            {
                // The earlier read of the card that counts is one at this same reader (local rule)
                // or at the reader this one is paired with (paired rule).
                MidiaAP mEncontrada = tagsAPB.Find((MidiaAP x) => x.midia == tagpb.midia && ((tagpb.apb_local && tagpb.id_leitora == x.id_leitora) || (tagpb.apb_prox && tagpb.id_leitora == x.id_leitora_prox)));
                if (mEncontrada != null)
                {
                    encontrou = true;
                    stat += "\r\nAchou tag";
                    stat = stat + "\r\nexpira:    " + mEncontrada.ExpiraDate.ToString("HH:mm:ss");
                    tagPB = tagpb.ReadDate < mEncontrada.ExpiraDate;
                    expi = tagpb.ReadDate >= mEncontrada.ExpiraDate;
                    stat = stat + "\r\n    apb: " + tagPB;
                    stat = stat + "\r\n    exp: " + expi;
                    if (expi)
                    {
                        stat += "\r\nExpirado - ";
                        stat += "\r\nReAdd";
                        AddLista(tagpb, stat, auxs);
                    }
                }
                // With no earlier read, or one at an unrelated reader, the card is recorded and
                // this read is allowed.
                if (!encontrou)
                {
                    stat += "\r\nAdd";
                    AddLista(tagpb, stat, auxs);
                }
            }
            return tagPB;
        }
    }
}
