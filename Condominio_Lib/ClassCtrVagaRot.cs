
/*
 * Decides whether a vehicle may take a space in the rotating pool (vagas_local) and reports the
 * outcome through Msg and id_result, which callers read after each call. Evento_ES totals the pool
 * and stops if the vehicle already holds a row. Otherwise it counts free spaces and, for a vehicle
 * tied to a unit, checks that unit's quota before calling OcupaVaga. Every query reads evRot, so
 * it must be filled first; ModoPassivo keeps OcupaVaga and LiberaVaga from writing.
 */
namespace Condominio_Lib
{
    public class ClassCtrVagaRot
    {
        public cEvent.CevtMidia evRot = new cEvent.CevtMidia();
        public bool ModoPassivo = false;

        public string Msg = "Não consultado";
        /// <summary>
        /// Outcome of the last call: -1 when the vehicle is already inside, 0 when refused, 1 when
        /// a space was taken; LiberaVaga and LiberaVagaAll also leave 1.
        /// </summary>
        public int id_result = 0;

        public int QtdVagas;
        public int QtdVagasTot;

        #region Evento E / S
        public void Evento_ES()
        {
            QtdVagaTot();

            // verifica se existe
            if (!Veic_dentro())
            {
                Msg = "Não existem vagas no rotativo";
                id_result = 0;

                // A pool with no spaces at all ends here with id_result 0 and the message above.
                if (QtdVagasTot > 0)
                {
                    // Vagas disponíveis
                    QtdVaga(0);

                    if (QtdVagas > 0)
                    {
                        // A vehicle with no unit takes any free space; otherwise the unit's taken
                        // total must stay below qtdvagaR, e.g. quota 2 with 2 already taken leaves
                        // the message below and id_result 0.
                        if (evRot.unidade.id_unidade == 0)
                            OcupaVaga();
                        else
                        {
                            Msg = "Sem vaga no rotativo para a unidade";
                            if (QtdVagaOcupUnid() < evRot.unidade.qtdvagaR)
                                OcupaVaga();
                        }
                    }
                    else  // Sem vagas
                    {
                        Msg = "Não há vaga livre no rotativo";
                        id_result = 0;
                    }
                }
            }
        }

        private bool Veic_dentro()
        {
            // MinhaVaga gives the lowest row id held by this vehicle, so any positive id means it
            // is inside.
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
            return UComuns.SingleLineLong(string.Format("select min(id_vagas_local) from vagas_local where id_veiculo = {0}", evRot.veiculo.id_veiculo));
        }
        #endregion

        #region Vagas Quantidades
        /// <summary>
        /// Sums vaga over taken rows at the access point's local whose vehicle belongs to a person
        /// linked to evRot's unit.
        /// </summary>
        public int QtdVagaOcupUnid()
        {
            return UComuns.SingleLineInt(string.Format
                ("select sum(vaga) qtd from vagas_local vl where vl.ocupada = 1 and vl.id_local = {0}" +
                "and vl.id_veiculo in (select v.id_veiculo " +
                "                      from veiculos v " +
                "                      inner join pessoa_unidade pu on pu.id_pessoa = v.id_pessoa " +
                "                      where pu.id_unidade = {1})",
                evRot.PA.id_local, evRot.unidade.id_unidade)
                , false);
        }
        /// <summary>
        /// ocupada 0 counts free spaces and 1 taken ones; with id_local 0 the sum covers every
        /// local.
        /// </summary>
        public void QtdVaga(int ocupada)
        {
            string sql = string.Format("select sum(vaga) qtd from vagas_local v where v.id_local = {0} and v.ocupada = {1}", evRot.PA.id_local, ocupada);
            string ssql = string.Format("select sum(vaga) qtd from vagas_local v where v.ocupada = {0}", ocupada);


            if (evRot.PA.id_local != 0)
                QtdVagas = UComuns.SingleLineInt(sql, false);
            else QtdVagas = UComuns.SingleLineInt(ssql, false);
        }

        public void QtdVagaTot()
        {
            string sql = string.Format("select sum(vaga) qtd from vagas_local v where v.id_local = {0}", evRot.PA.id_local);
            string ssql = "select sum(vaga) qtd from vagas_local v";

            if (evRot.PA.id_local != 0)
                QtdVagasTot = UComuns.SingleLineInt(sql, false);
            else QtdVagasTot = UComuns.SingleLineInt(ssql, false);
        }
        #endregion

        #region Ocupação de Vagas
        /// <summary>
        /// Messages are preset, so passive mode or an update that changes nothing leaves a refusal;
        /// the update takes the lowest-id free row at the access point's local.
        /// </summary>
        public void OcupaVaga()
        {
            Msg = "CtrVaga em modo passivo";
            if (!ModoPassivo)
            {
                id_result = 0;
                Msg = "Não há vaga livre no rotativo";
                string sql = string.Format("update vagas_local set ocupada = 1, dh_entrada = GETDATE(), id_veiculo = {0} where id_vagas_local = (select min(id_vagas_local) from vagas_local where id_local = {1} and ocupada = 0)", evRot.veiculo.id_veiculo, evRot.PA.id_local);
                // The space is granted only when the update took one.
                if (UComuns.UpInsDel(sql, false, false) > 0)
                {
                    id_result = 1;
                    Msg = "Vaga do rotativo disponível";
                }
            }
        }

        /// <summary>
        /// Returns false only when not passive and the vehicle holds no row; passive mode, or a
        /// found row even if its update changes nothing, returns true, with Msg telling these cases
        /// apart.
        /// </summary>
        public bool LiberaVaga()
        {
            Msg = "CtrVaga em modo passivo";
            bool ret = true;
            if (!ModoPassivo)
            {
                ret = false;
                id_result = 1;
                Msg = "Vaga do rotativo não ocupada";

                long idvaga = MinhaVaga();
                if (idvaga > 0)
                {
                    Msg = "Vaga do rotativo NÃO liberada";
                    ret = true;
                    string sql = string.Format("update vagas_local set ocupada = 0, dh_entrada = null, id_veiculo = null where id_vagas_local = {0}", idvaga);
                    if (UComuns.UpInsDel(sql, false, false) > 0)
                        Msg = "Vaga do rotativo liberada";
                }
            }
            return ret;
        }
        #endregion

        #region Update Command Vagas
        /// <summary>
        /// Clears every row of the pool whatever ModoPassivo says, then calls
        /// ClassCtrVaga.Conta_Vagas.
        /// </summary>
        public void LiberaVagaAll()
        {
            id_result = 1;
            Msg = "Todas as vagas do rotativo liberadas";
            UComuns.UpInsDel("update vagas_local set ocupada = 0, id_veiculo = null", false, false);
            ClassCtrVaga.Conta_Vagas();
        }
        #endregion

        public void SetNumVaga(int numvaga)
        {
        }
    }
}
