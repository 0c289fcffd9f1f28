/*
 * Decides access for a reading by counting matching rows in the acesso table. ValidaAcesso grants
 * master media at once. Otherwise, for an active media linked to a person or vehicle, reader type
 * 1 goes to the vehicle check and type 2 to the pedestrian check. Each check runs masterfiltro
 * twice, once for deny rules (permitido 0) and once for allow rules (permitido 1). Both flags come
 * back in ResultAcesso, so a reading can be granted and denied at once.
 */
namespace Condominio_Lib
{
    public class ClassValidaAcesso
    {
        /// <summary>
        /// Placeholders: {0} permitido, {1} date and {2} time of the reading, {3} access point, {4}
        /// to {6} the unit's local, floor and unit, {7} a subject filter; a rule matches when any
        /// one of these four scopes does.
        /// </summary>
        private static string masterfiltro = "select count(1) ct from acesso a where a.permitido = {0} " +
            " and '{1}' between a.data_ini and a.data_fim " +
            " and '{2}' between a.horario_ini and a.horario_fim " +
            " and a.id_ponto_acesso = {3} and (" +
            "   a.id_local = {4}     " +
            " or a.id_andar = {5}     " +
            " or a.id_unidade = {6}     " +
            " or {7})";
        public ResultAcesso ValidaAcesso(cEvent.CevtMidia acEvent)
        {
            string concmotivo = "";
            string negmotivo = "";
            // An inactive media, or one with neither a person nor a vehicle, skips the checks and
            // is refused with empty reasons.
            bool entr = (acEvent.emidia.ativa && (acEvent.pessoa.id_pessoa != 0 || acEvent.veiculo.id_veiculo != 0));
            bool negado = false;

            // Master media is granted even when inactive or unlinked.
            if (acEvent.emidia.master)
            {
                entr = true;
                negado = false;
                concmotivo = "Acesso master";
                negmotivo = "";
            }
            else
            {
                // Veicular
                if (entr)
                {
                    if (acEvent.eleitora.id_tipo_leitora == 1)
                    {
                        ClassValidaAcessoVeic res = new ClassValidaAcessoVeic(acEvent);
                        entr = res.resultAcesso.Concedido;
                        concmotivo = res.resultAcesso.motivoCon;
                        negado = res.resultAcesso.Negado;
                        negmotivo = res.resultAcesso.motivoNeg;
                    }
                    else if (acEvent.eleitora.id_tipo_leitora == 2) // Pedestre
                    {
                        ClassValidaAcessoPedestre res = new ClassValidaAcessoPedestre(acEvent);
                        entr = res.resultAcesso.Concedido;
                        concmotivo = res.resultAcesso.motivoCon;
                        negado = res.resultAcesso.Negado;
                        negmotivo = res.resultAcesso.motivoNeg;
                    }
                }
            }

            return new ResultAcesso(entr, negado, concmotivo, negmotivo);
        }

        private class ClassValidaAcessoVeic
        {
            public ResultAcesso resultAcesso = new ResultAcesso(false, false, "", "");
            private long Rodafiltro(cEvent.CevtMidia acvEvent, int perm)
            {
                // The subject filter matches the vehicle itself or its vehicle type.
                string filtrospecifico = string.Format("a.id_veiculo = {0} or a.id_tipo_veiculo = {1}",
                    acvEvent.veiculo.id_veiculo, acvEvent.veiculo.id_tipo_veiculo);

                // The '/' in the date format is the current culture's date separator, so the text
                // sent depends on the machine's culture.
                return UComuns.SingleLineInt(string.Format(masterfiltro,
                   perm,// concedido/permitido
                   acvEvent.dhleitura.ToString("yyyy/MM/dd"),
                   acvEvent.dhleitura.ToString("HH:mm:ss"),
                   acvEvent.PA.id_ponto_acesso,
                   acvEvent.unidade.id_local, acvEvent.unidade.id_andar, acvEvent.unidade.id_unidade,
                   filtrospecifico
                   ), false);
            }
            public ClassValidaAcessoVeic(cEvent.CevtMidia acpEvent)
            {
                // The deny query runs first, then the allow query; both reason texts are set
                // whether or not anything matched.
                resultAcesso.Negado = (Rodafiltro(acpEvent, 0) > 0);
                resultAcesso.motivoNeg = "Acesso veicular negado ao local";

                resultAcesso.Concedido = (Rodafiltro(acpEvent, 1) > 0);
                resultAcesso.motivoCon = "Acesso veicular permitido ao local";
            }

        }

        /// <summary>
        /// Concedido and Negado are set independently, so both can be true when allow and deny
        /// rules match the same reading.
        /// </summary>
        public class ResultAcesso
        {
            public bool Concedido { get; set; }
            public bool Negado { get; set; }

            public string motivoCon { get; set; }
            public string motivoNeg { get; set; }

            public ResultAcesso(bool _Con, bool _Neg, string _motivoCon, string _motivoNeg)
            {
                this.Concedido = _Con;
                this.Negado = _Neg;

                this.motivoCon = _motivoCon;
                this.motivoNeg = _motivoNeg;
            }
        }

        private class ClassValidaAcessoPedestre
        {
            public ResultAcesso resultAcesso = new ResultAcesso(false, false, "", "");
            private int Rodafiltro(cEvent.CevtMidia acpEvent, int perm)
            {
                // Same as the vehicle check, but the subject filter matches the person or the
                // person's type.
                string filtrospecifico = string.Format("a.id_pessoa = {0} or a.id_tipo_pessoa = {1}",
                    acpEvent.pessoa.id_pessoa, acpEvent.pessoa.id_tipo_pessoa);

                return UComuns.SingleLineInt(string.Format(masterfiltro,
                   perm,// concedido/permitido
                   acpEvent.dhleitura.ToString("yyyy/MM/dd"),
                   acpEvent.dhleitura.ToString("HH:mm:ss"),
                   acpEvent.PA.id_ponto_acesso,
                   acpEvent.unidade.id_local, acpEvent.unidade.id_andar, acpEvent.unidade.id_unidade,
                   filtrospecifico
                   ), false);
            }

            public ClassValidaAcessoPedestre(cEvent.CevtMidia acpEvent)
            {
                resultAcesso.Negado = (Rodafiltro(acpEvent, 0) > 0);
                resultAcesso.motivoNeg = "Acesso pedestre negado ao local";

                resultAcesso.Concedido = (Rodafiltro(acpEvent, 1) > 0);
                resultAcesso.motivoCon = "Acesso pedestre permitido ao local";
            }
        }
    }
}
