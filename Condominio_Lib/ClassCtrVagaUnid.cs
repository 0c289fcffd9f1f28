/*
 * Decides whether a vehicle may take one of its unit's own spaces (vagas_unidade) and reports
 * through Msg and id_result, and through OutraVaga when the unit is full. Evento_ES first narrows
 * the search to the access point's local when that local is among the vehicle's localvagas. It
 * then totals the unit's spaces, stops if the vehicle already holds one, counts free spaces and
 * calls OcupaVaga. evUnid must be filled before any call; ModoPassivo keeps OcupaVaga and
 * LiberaVaga from writing.
 */
using System.Collections;
using System.IO.Ports;

namespace Condominio_Lib
{
    public class ClassCtrVagaUnid
    {
        public cEvent.CevtMidia evUnid = new cEvent.CevtMidia();

        public bool ModoPassivo = false;
        public string Msg = "Não consultado";

        public int id_result = -1;

        public int QtdVagas;
        public int QtdVagasTot;

        /// <summary>
        /// Names the vehicle already in the unit's space; written only when Evento_ES finds no free
        /// space, and not cleared afterwards.
        /// </summary>
        public string OutraVaga = "";

        /// <summary>
        /// Local to restrict queries to, 0 meaning no restriction; set by Evento_ES and read by
        /// QtdVaga and OcupaVaga.
        /// </summary>
        private int vagaLocal = 0;

        #region Eventos Evento E / S  
        public void Evento_ES()
        {
            // E.g. localvagas {3, 7} read at local 7 sets vagaLocal to 7; read at local 5 it
            // leaves vagaLocal unchanged.
            for (int i = 0; i < evUnid.veiculo.localvagas.Count; i++)
            {
                if (evUnid.veiculo.localvagas[i] == evUnid.PA.id_local)
                    vagaLocal = evUnid.PA.id_local;
            }
            QtdVagaTot();

            // verifica se existe
            if (!Veic_dentro())
            {
                Msg = "Não existem vagas para a unidade";
                id_result = 0;

                // A unit with no spaces registered ends here with id_result 0.
                if (QtdVagasTot > 0)
                {
                    // Vagas disponíveis
                    QtdVaga(0);

                    // The free count decides whether OcupaVaga runs; OcupaVaga itself sets
                    // id_result 1 without reading the update's row count.
                    if (QtdVagas > 0)
                        OcupaVaga();
                    else  // Sem vagas
                    {
                        Msg = "Não há vaga livre para a unidade";

                        //pega as vagas existentes para a mesma unidade e retorna a placa e a dh_entrada
                        ArrayList Ret = UComuns.SingleLineArray("select v.placa, vu.dh_entrada from veiculos v inner join pessoa_unidade pu on pu.id_pessoa = v.id_pessoa inner join vagas_unidade vu on vu.id_unidade = pu.id_unidade and v.id_veiculo = vu.id_veiculo where pu.id_unidade = " + evUnid.unidade.id_unidade.ToString());

                        // The vehicle holding the unit's space is named only when the query found it.
                        if (Ret.Count > 0)
                            OutraVaga = "Veículo na vaga: " + Ret[0].ToString() + " desde " + Ret[1]?.ToString();

                        id_result = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Result and message are reset first, so a vehicle not inside leaves id_result 0 for
        /// Evento_ES to build on.
        /// </summary>
        private bool Veic_dentro()
        {
            id_result = 0;
            Msg = "Veículo não se encontra na vaga";

            bool ret = (MinhaVaga() > 0);
            if (ret)
            {
                id_result = -1;
                Msg = "Veículo já se encontra na vaga";
            }
            return ret;
        }

        private long MinhaVaga()
        {
            return UComuns.SingleLineLong(string.Format("select min(id_vaga_unidade) from vagas_unidade where id_veiculo = {0}", evUnid.veiculo.id_veiculo));
        }
        #endregion

        #region Vagas Quantidades
        /// <summary>
        /// E.g. unit 12 with vagaLocal 7 and ocupada 0 filters v.id_unidade = 12 and v.ocupada = 0
        /// and v.id_local = 7; with id_unidade 0 the unit filter is dropped.
        /// </summary>
        public void QtdVaga(int ocupada)
        {
            string add = "";
            if (vagaLocal > 0)
            {
                add = string.Format(" and v.id_local = {0}", vagaLocal);
            }

            string sql = string.Format("select sum(vaga) qtd from vagas_unidade v where v.id_unidade = {0} and v.ocupada = {1}" + add, evUnid.unidade.id_unidade, ocupada);
            string ssql = string.Format("select sum(vaga) qtd from vagas_unidade v where v.ocupada = {0}" + add, ocupada);


            if (evUnid.unidade.id_unidade != 0)
                QtdVagas = UComuns.SingleLineInt(sql, false);
            else QtdVagas = UComuns.SingleLineInt(ssql, false);
        }

        /// <summary>
        /// Unlike QtdVaga, this ignores vagaLocal, so the total covers the unit's spaces at every
        /// local.
        /// </summary>
        public void QtdVagaTot()
        {
            string sql = string.Format("select sum(vaga) qtd from vagas_unidade v where v.id_unidade = {0}", evUnid.unidade.id_unidade);
            string ssql = "select sum(vaga) qtd from vagas_unidade v where 1=1";

            if (evUnid.unidade.id_unidade != 0)
                QtdVagasTot = UComuns.SingleLineInt(sql, false);
            else QtdVagasTot = UComuns.SingleLineInt(ssql, false);
        }

        /// <summary>
        /// Static label of taken over total spaces for a unit, e.g. 1 taken of 2 gives "(1 / 2)".
        /// </summary>
        public static string QtdVagaUnid(int unid)
        {
            int ret = UComuns.SingleLineInt(string.Format("select sum(vaga) from vagas_unidade where id_unidade = {0}", unid), false);
            int ret2 = UComuns.SingleLineInt(string.Format("select sum(vaga) from vagas_unidade where ocupada = 1 and id_unidade = {0}", unid), false);

            return "(" + ret2.ToString() + " / " + ret.ToString() + ")";
        }
        #endregion

        #region Ocupação Vagas
        public void OcupaVaga()
        {
            Msg = "CtrVaga em modo passivo";
            if (!ModoPassivo)
            {
                string add = "";
                if (vagaLocal > 0)
                {
                    add = string.Format(" and id_local = {0}", vagaLocal);
                }
                string sql = string.Format("update vagas_unidade set ocupada = 1, dh_entrada = GETDATE(), id_veiculo = {0} where id_vaga_unidade = (select min(id_vaga_unidade) from vagas_unidade where id_unidade = {1} and ocupada = 0{2})", evUnid.veiculo.id_veiculo, evUnid.unidade.id_unidade, add);
                UComuns.UpInsDel(sql, false, false);
                Msg = "Vaga da unidade disponível";
                id_result = 1;
            }
        }

        /// <summary>
        /// The id is written into evUnid first so MinhaVaga looks it up, and it stays there for
        /// later calls. Returns false only when not passive and that vehicle holds no space.
        /// </summary>
        public bool LiberaVaga(int Eid_veiculo)
        {
            Msg = "CtrVaga em modo passivo";
            bool ret = true;
            if (!ModoPassivo)
            {
                ret = false;
                evUnid.veiculo.id_veiculo = Eid_veiculo;
                id_result = 1;
                Msg = "Vaga da unidade não ocupada";

                long idvaga = MinhaVaga();
                if (idvaga > 0)
                {
                    Msg = "Vaga da unidade NÃO liberada";
                    ret = true;
                    string sql = string.Format("update vagas_unidade set ocupada = 0, dh_entrada = null, id_veiculo = null where id_vaga_unidade = {0}", idvaga);
                    if (UComuns.UpInsDel(sql, false, false) > 0)
                        Msg = "Vaga da unidade liberada";
                }
            }

            return ret;
        }
        #endregion
    }
}
