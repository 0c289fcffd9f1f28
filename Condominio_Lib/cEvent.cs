/*
 * Turns one raw card read into a resolved access event. EventTrigger carries the read (controller
 * IP and serial, reader port, card number, time and direction), and CevtMidia copies it and adds
 * nested records for card, controller, reader, access point, unit, person and vehicle, each
 * pre-set with defaults. Fill builds that object and runs database lookups in a fixed order,
 * because each step feeds the next. The controller id keys the reader and access point queries.
 * The card gives the person and vehicle ids, and the vehicle owner replaces the person before the
 * person query. The person's unit then keys the parking lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using static System.Net.Mime.MediaTypeNames;

namespace Condominio_Lib
{
    public class cEvent
    {
        /// <summary>
        /// Holds a single read as received; the five-argument constructor sets every field and
        /// derives the direction from the port.
        /// </summary>
        public class EventTrigger
        {
            public string IP;

            public string SN;

            public int leitora;

            public string midia;

            public DateTime dhleitura;

            public string APB = "Block";

            public string ES = "E";
            /// <summary>
            /// Leaves midia null, so a trigger built this way needs its card set before being
            /// passed to CevtMidia, which pads it.
            /// </summary>
            public EventTrigger()
            {
            }
            public EventTrigger(string _IP, string _SN, int _leitora, string _midia, DateTime _dhleitura)
            {
                IP = _IP;
                SN = _SN;
                leitora = _leitora;
                midia = _midia;
                dhleitura = _dhleitura;
                // Readers on ports 2 and 4 are treated as exits ("S"); every other port keeps the
                // default entry direction "E".
                if (_leitora == 2 || _leitora == 4)
                {
                    ES = "S";
                }
            }
        }
        /// <summary>
        /// Extends the read with resolved data; every nested record starts with defaults, so Fill
        /// only overwrites what a query actually returns.
        /// </summary>
        public class CevtMidia : EventTrigger
        {

            public string MAC;

            public tipo_evt tipoevt;

            public int id_usuario;
            public int motivo;

            public int evt_vaga;

            public string custmsg = "";

            public eUnidade unidade = new eUnidade();

            public eMidia emidia = new eMidia();

            public eControladora ctr = new eControladora();

            public ePonto_acesso PA = new ePonto_acesso();

            public ePessoa pessoa = new ePessoa();

            public eVeiculo veiculo = new eVeiculo();

            public eLeitora eleitora = new eLeitora();
            /// <summary>
            /// With no trigger, tipoevt is teMorador, the enum's first value, and every nested
            /// record keeps its initial values.
            /// </summary>
            public CevtMidia()
            {

            }
            /// <summary>
            /// Fields are copied one by one; the base parameterless constructor has already set ES
            /// to "E", which the trigger's value then replaces.
            /// </summary>
            public CevtMidia(EventTrigger eventTrigger)
            {
                this.IP = eventTrigger.IP;
                this.SN = eventTrigger.SN;
                this.leitora = eventTrigger.leitora;
                this.midia = eventTrigger.midia;
                this.dhleitura = eventTrigger.dhleitura;

                // The reader port, the relay and the controller identity all come from the same
                // trigger, so the relay number always equals the reader port here.
                this.eleitora.porta = eventTrigger.leitora;
                this.ctr.rele = eventTrigger.leitora;
                this.ctr.sn = eventTrigger.SN;
                this.ctr.ip = eventTrigger.IP;
                // Card numbers are stored left-padded to eight digits, so a read of "1234" is
                // looked up as "00001234"; longer values pass through unchanged.
                this.emidia.smidia = eventTrigger.midia.PadLeft(8, '0');
                // The direction is copied, not recomputed from the port, so whatever the trigger
                // holds is kept.
                this.ES = eventTrigger.ES;
            }


            public class eMidia
            {
                public int id_midia;

                public bool ativa;

                public bool master;

                public bool temp;

                public string smidia = "";

                public int id_tipo_midia = 3;

                public string tipo_midia = "Desconhecida";

                public string motivo = "";

            }

            public class eControladora
            {
                public int id_controladora;

                public string ip = "";

                public string sn = "0";

                /// <summary>
                /// Neither constructor nor Fill assigns this, so it stays 60000 unless a caller
                /// sets it.
                /// </summary>
                public int porta = 60000;

                public int rele = 1;

            }

            public class eLeitora
            {
                public int id_leitora;

                public int id_tipo_leitora;

                public int num_leitora;

                public int porta;

                /// <summary>
                /// Both flags stay true when Fill finds no reader row for this port and controller.
                /// </summary>
                public bool anti_pb = true;

                public bool checa_vaga = true;

            }

            public class ePonto_acesso
            {
                public int id_ponto_acesso;

                public int id_tipo_acesso;

                public int id_local;

                public string ponto_acesso = "";

                public string localPA = "";

                public string local = "";

            }

            public class eUnidade
            {
                public int id_departamento;

                public int id_unidade;

                public int id_andar;

                public int id_local;

                public int qtdvagaU;

                public int qtdvagaR;

                public string unidade = "";

            }

            public class ePessoa
            {
                public int id_pessoa;

                public int id_tipo_pessoa;

                /// <summary>
                /// Both times default to 1, the same value the person query substitutes for a null.
                /// </summary>
                public int tempo_perm = 1;

                public int tempo_tole = 1;

                public string nome = "";

                public string tipo_pessoa = "";

                /// <summary>
                /// Replaced by the person's stored sex only when a person row is found.
                /// </summary>
                public string genero = "M";

            }

            public class eVeiculo
            {
                public int id_veiculo;

                public int id_tipo_veiculo;

                public int id_proprietario;
                public string placa = "";

                public string tipo = "";

                public string cor = "";

                public bool conta_vaga = true;

                public string marcamodelo = "";
                /// <summary>
                /// Receives one entry per parking row of the owner's unit, with 0 for a row whose
                /// location is null.
                /// </summary>
                public List<int> localvagas = new List<int>();

            }

        }

        /// <summary>
        /// Fill sets only teMorador and teVisita; an event built without a person keeps the default
        /// teMorador.
        /// </summary>
        public enum tipo_evt
        {
            teMorador,
            teVisita,
            teNaoCad
        }


        /// <summary>
        /// Resolves a read into controller, reader, access point, card, vehicle and person data.
        /// Each lookup that finds no row leaves the defaults in place, so an unknown card still
        /// returns an object with id 0 and the "Desconhecida" media type.
        /// </summary>
        public CevtMidia Fill(EventTrigger swipe)
        {
            CevtMidia cevtMidia = new CevtMidia(swipe);
            // Captures cevtMidia, so it must run after the unit id is known; both sums read the
            // same unit's parking rows.
            void SetUnidVagas()
            {
                cevtMidia.unidade.qtdvagaU = UComuns.SingleLineInt($"select sum(vaga) from vagas_unidade where id_unidade = {cevtMidia.unidade.id_unidade}", false);
                cevtMidia.unidade.qtdvagaR = UComuns.SingleLineInt($"select sum(vaga_rot) from vagas_unidade where id_unidade = {cevtMidia.unidade.id_unidade}", false);
            }

            // The controller is matched by IP only; an unknown IP gives id 0, and the reader and
            // access point lookups then search under controller 0.
            long id_controladora = UComuns.SingleLineLong($" select id_controladora from controladoras where ip = '{cevtMidia.ctr.ip?.Replace("'", "''")}'");
            // Convert.ToInt32 throws OverflowException if the stored id exceeds the int range.
            cevtMidia.ctr.id_controladora = Convert.ToInt32(id_controladora);
            // Column order matters: conta_vaga becomes checa_vaga, then anti_pb, reader type and
            // reader id.
            ArrayList v = UComuns.SingleLineArray($"select conta_vaga , anti_pb, id_tipo_leitora , id_leitora  from leitoras  where porta = {cevtMidia.eleitora.porta} and id_controladora = {cevtMidia.ctr.id_controladora}");
            if (v.Count > 0)
            {
                cevtMidia.eleitora.checa_vaga = Convert.ToBoolean(v[0]);
                cevtMidia.eleitora.anti_pb = Convert.ToBoolean(v[1]);
                cevtMidia.eleitora.id_tipo_leitora = Convert.ToInt32(v[2]);
                cevtMidia.eleitora.id_leitora = Convert.ToInt32(v[3]);
            }
            // localPA joins the place and access point names as "place - point"; the inner join
            // means an access point without a place row is not found.
            v = UComuns.SingleLineArray($" select lo.descricao + ' - ' + pa.descricao localPA, pa.id_ponto_acesso, pa.id_tipo_acesso, pa.descricao ponto_acesso, lo.id_local from ponto_acesso pa inner join local lo on lo.id_local = pa.id_local where id_controladora = {cevtMidia.ctr.id_controladora} and porta = {cevtMidia.eleitora.porta}");
            if (v.Count > 0)
            {
                cevtMidia.PA.localPA = v[0].ToString();
                cevtMidia.PA.id_ponto_acesso = Convert.ToInt32(v[1]);
                cevtMidia.PA.id_tipo_acesso = Convert.ToInt32(v[2]);
                cevtMidia.PA.ponto_acesso = v[3].ToString();
                cevtMidia.PA.id_local = Convert.ToInt32(v[4]);
            }
            // Searched by the padded number with quotes doubled; the inner join means a card whose
            // media type row is missing is treated as unknown.
            ArrayList arrayList = UComuns.SingleLineArray($"select m.id_tipo_midia, m.master, m.id_midia, isnull(m.id_pessoa, 0), isnull(m.id_veiculo, 0), tm.descricao, m.ativo, m.motivo, isnull(m.temp, 0)  from midias m  inner join tipo_midia tm on tm.id_tipo_midia = m.id_tipo_midia  where m.midia = '{cevtMidia.emidia.smidia.Replace("'", "''")}'");
            if (arrayList.Count > 0)
            {
                cevtMidia.emidia.id_tipo_midia = Convert.ToInt32(arrayList[0]);
                cevtMidia.emidia.master = Convert.ToBoolean(arrayList[1]);
                cevtMidia.emidia.id_midia = Convert.ToInt32(arrayList[2]);
                // The person and vehicle ids are only taken from the card while still zero, so a
                // value set earlier on the object is not overwritten.
                if (cevtMidia.pessoa.id_pessoa == 0)
                {
                    cevtMidia.pessoa.id_pessoa = Convert.ToInt32(arrayList[3]);
                }
                if (cevtMidia.veiculo.id_veiculo == 0)
                {
                    cevtMidia.veiculo.id_veiculo = Convert.ToInt32(arrayList[4]);
                }
                cevtMidia.emidia.tipo_midia = arrayList[5].ToString();
                cevtMidia.emidia.ativa = Convert.ToBoolean(arrayList[6]);
                cevtMidia.emidia.motivo = arrayList[7].ToString();
                cevtMidia.emidia.temp = Convert.ToBoolean(arrayList[8]);
            }
            // A vehicle read replaces the person id with the vehicle owner, so the person block
            // below describes the owner rather than any person linked to the card.
            if (cevtMidia.veiculo.id_veiculo != 0)
            {
                // Missing model, brand or type fall back to empty text or 0; the brand and model
                // text is empty if either part is missing.
                arrayList = UComuns.SingleLineArray($"select isnull(v.placa, '') placa ,isnull(v.id_pessoa, 0) ,isnull(m.marca +' - '+ md.modelo, '') model ,isnull(tv.descricao, '') descricao ,isnull(v.cor, '') cor ,isnull(tv.conta_vaga, 0) ,isnull(tv.id_tipo_veiculo, 0) id_tipo_veiculo from veiculos v left join modelo_veiculo md on md.id_modelo = v.id_modelo left join marca_veiculo m on m.id_marca = md.id_marca left join tipo_veiculo tv on tv.id_tipo_veiculo = v.id_tipo_veiculo where v.id_veiculo = {cevtMidia.veiculo.id_veiculo}");
                // This block indexes the result directly, so it relies on the vehicle row existing
                // for an id that came from the card row.
                cevtMidia.veiculo.placa = arrayList[0].ToString();
                cevtMidia.veiculo.id_proprietario = Convert.ToInt32(arrayList[1]);
                cevtMidia.pessoa.id_pessoa = cevtMidia.veiculo.id_proprietario;
                cevtMidia.veiculo.marcamodelo = arrayList[2].ToString();
                cevtMidia.veiculo.tipo = arrayList[3].ToString();
                cevtMidia.veiculo.cor = arrayList[4].ToString();
                cevtMidia.veiculo.conta_vaga = Convert.ToBoolean(arrayList[5]);
                cevtMidia.veiculo.id_tipo_veiculo = Convert.ToInt32(arrayList[6]);
            }
            // Runs with the card's person or, for a vehicle, the owner; with id 0 the person and
            // unit keep their defaults.
            if (cevtMidia.pessoa.id_pessoa != 0)
            {
                // The unit text concatenates place, floor and unit as "A - B - C"; in SQL Server a
                // missing part makes the sum null, so isnull turns it into empty text. The left
                // joins give unit, floor and place id 0 for a person with no unit.
                arrayList = UComuns.SingleLineArray($" select p.nome ,tp.descricao ,tp.id_tipo_pessoa ,isnull(l.descricao + ' - ' + a.descricao + ' - ' + u.descricao, '') unid ,isnull(pu.id_unidade, 0) ,isnull(a.id_andar, 0) ,isnull(l.id_local, 0) ,isnull(pu.id_departamento, 0) ,isnull(tp.tipo_int, 0) ,isnull(tp.tempo_perm, 1) ,isnull(tp.tempo_tole, 1) ,p.sexo from pessoas p inner join tipo_pessoa tp on tp.id_tipo_pessoa = p.id_tipo_pessoa left join pessoa_unidade pu on pu.id_pessoa = p.id_pessoa left join unidade u on u.id_unidade = pu.id_unidade left join andar a on a.id_andar = u.id_andar left join local l on l.id_local = a.id_local where p.id_pessoa = {cevtMidia.pessoa.id_pessoa}");
                cevtMidia.pessoa.nome = arrayList[0].ToString();
                cevtMidia.pessoa.tipo_pessoa = arrayList[1].ToString();
                cevtMidia.pessoa.id_tipo_pessoa = Convert.ToInt32(arrayList[2]);
                cevtMidia.pessoa.genero = arrayList[11].ToString();
                // A person linked to several units yields several rows; only the first row read is
                // used.
                cevtMidia.unidade.unidade = arrayList[3].ToString();
                cevtMidia.unidade.id_unidade = Convert.ToInt32(arrayList[4]);
                cevtMidia.unidade.id_andar = Convert.ToInt32(arrayList[5]);
                cevtMidia.unidade.id_local = Convert.ToInt32(arrayList[6]);
                cevtMidia.unidade.id_departamento = Convert.ToInt32(arrayList[7]);
                // A visitor classification set beforehand is kept; otherwise a person type whose
                // tipo_int is zero or null counts as a visitor and anything else as a resident.
                if (cevtMidia.tipoevt != tipo_evt.teVisita)
                {
                    cevtMidia.tipoevt = tipo_evt.teMorador;
                    if (!Convert.ToBoolean(arrayList[8]))
                    {
                        cevtMidia.tipoevt = tipo_evt.teVisita;
                    }
                }
                // Null permanence and tolerance times come back as 1 from the query, matching the
                // field defaults.
                cevtMidia.pessoa.tempo_perm = Convert.ToInt32(arrayList[9]);
                cevtMidia.pessoa.tempo_tole = Convert.ToInt32(arrayList[10]);
            }
            // The owner's unit is known only now: its parking locations and counts.
            if (cevtMidia.veiculo.id_veiculo != 0)
            {
                // Repeats the unit query used by SetUnidVagas, so a vehicle with no owner unit
                // searches unit 0.
                foreach (DataRow item in UComuns.SelectToDT($"select isnull(id_local, 0) id_local from vagas_unidade where id_unidade = {cevtMidia.unidade.id_unidade}").Rows)
                {
                    cevtMidia.veiculo.localvagas.Add(Convert.ToInt32(item["id_local"]));
                }

                SetUnidVagas();
            }

            // The object is returned even when every lookup failed, with only the trigger's own
            // values and the defaults set.
            return cevtMidia;
        }


    }
}
