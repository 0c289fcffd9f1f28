/*
 * Keeps static counts taken from two counter classes, ClassCtrVagaUnid and ClassCtrVagaRot. It
 * also routes each entry or exit event to one of them and publishes the outcome in Msg, id_result
 * and OutraVaga. Inicializa must run first, so that regraVagaPriv and ModoPassivo are loaded
 * before any event is handled.
 */
using System;

namespace Condominio_Lib
{
    public static class ClassCtrVaga
    {
        public static bool ModoPassivo = false;
        public static string Msg = "Não consultado";
        public static int id_result = -1;
        public static int QtdVagasRot = 0;
        public static int QtdVagasUnid = 0;
        public static int QtdVagasTotRot = 0;
        public static int QtdVagasTotUnid = 0;
        private static int regraVagaPriv = 0;
        public static string OutraVaga = "";
        public static void Inicializa()
        {
            Conta_Vagas();
            regraVagaPriv = UComuns.SingleLineInt("select regravagapriv from config", false);
            ModoPassivo = UComuns.GetModoPassivoVaga();


        }
        /// <summary>
        /// Each counter runs QtdVaga(0) and then QtdVagaTot, and its two results are copied into
        /// the static fields.
        /// </summary>
        public static void Conta_Vagas()
        {

            ClassCtrVagaUnid unid = new ClassCtrVagaUnid();
            ClassCtrVagaRot rot = new ClassCtrVagaRot();

            unid.QtdVaga(0);
            unid.QtdVagaTot();
            QtdVagasTotUnid = unid.QtdVagasTot;
            QtdVagasUnid = unid.QtdVagas;

            rot.QtdVaga(0);
            rot.QtdVagaTot();
            QtdVagasTotRot = rot.QtdVagasTot;
            QtdVagasRot = rot.QtdVagas;


        }
        /// <summary>
        /// id_result starts at 1. On an exit ("S") the unit counter tries first, and the other
        /// counter is used only if the unit returns false. Any other ES value counts as an entry.
        /// Readers that do not count spaces only set Msg, without a recount. If an exception is
        /// caught, Msg and id_result keep whatever was set before it.
        /// </summary>
        public static void Evento_ES(cEvent.CevtMidia ev)
        {
            try
            {
                id_result = 1;
            if (!ev.eleitora.checa_vaga)
            {
                Msg = "Leitora não conta vagas";
            }
            else
            {
                ClassCtrVagaUnid unid = new ClassCtrVagaUnid();
                ClassCtrVagaRot rot = new ClassCtrVagaRot();

                unid.ModoPassivo = ModoPassivo;
                rot.ModoPassivo = ModoPassivo;

                unid.evUnid = ev;
                rot.evRot = ev;
                //saida;
                if (ev.ES == "S")
                {
                    bool r = unid.LiberaVaga(ev.veiculo.id_veiculo);
                    id_result = unid.id_result;
                    Msg = unid.Msg;
                    if (!r)
                    {
                        r = rot.LiberaVaga();
                        id_result = rot.id_result;
                        Msg = rot.Msg;
                    }
                }
                else //E
                {

                    if (!ev.veiculo.conta_vaga)
                    {
                        id_result = 1;
                        Msg = "Veículo não conta vaga";
                    }


                    // A vehicle with a unit goes to the unit counter. When regraVagaPriv is 1 and
                    // the unit result is 0, the other counter decides instead. A vehicle without a
                    // unit (id 0) goes straight to the other counter.
                    if (ev.veiculo.conta_vaga)
                    {
                        if (ev.unidade.id_unidade != 0)
                        {
                            unid.Evento_ES();
                            id_result = unid.id_result;
                            Msg = unid.Msg;
                            if (regraVagaPriv == 1 && id_result == 0)
                            {
                                rot.Evento_ES();
                                id_result = rot.id_result;
                                Msg = rot.Msg;
                            }
                        }

                        if (ev.unidade.id_unidade == 0)
                        {
                            rot.Evento_ES();
                            id_result = rot.id_result;
                            Msg = rot.Msg;
                        }

                    }

                }

                // Taken from the unit counter even when the other counter decided the result.
                OutraVaga = unid.OutraVaga;

                Conta_Vagas();

            }
            }
            catch (Exception e)
            {
                Logs Erro = new Logs();
                Erro.GravaLogTxt(e.ToString(), "Controle de vagas");
            }

        }



    }

}
