/*
 * Decides whether an access event is covered by a paid access package or blocked by an unpaid one,
 * by counting pacote_acesso rows for the event's access point whose validity dates contain the
 * current time. ValidaPacote appends person, vehicle or unit filters to one base query and runs
 * each filter twice, once for paid rows and once for unpaid rows still inside the grace period.
 * Both flags can come back true together; ResultPacote carries them with their reasons and leaves
 * the final decision to the caller.
 */
namespace Condominio_Lib
{
    public class ClassValidaPacote
    {
        /// <summary>
        /// Checks paid access packages valid today at this access point, first by person or
        /// vehicle, then by unit if none is paid.
        /// </summary>
        public ResultPacote ValidaPacote(cEvent.CevtMidia _event)
        {
            // Every count shares this filter: the event's access point and GETDATE() between the
            // package's start and end dates.
            string sqlBase = "select count(1) from pacote_acesso" + string.Format(" where id_ponto_acesso = {0}", _event.PA.id_ponto_acesso) + " and GETDATE() between dt_ini_val and dt_fim_val";

            string condPago = " and (data_pg is not null)";
            // Unpaid packages count as denied only until 15 days after data_venc; after that
            // neither condition matches.
            string condVencido = " and ((data_pg is null) and (DATEADD(day, 15, data_venc) > getdate()))";

            string conc_motivo = "";
            bool conc = false;
            string neg_motivo = "";
            bool neg = false;

            // Veic/Midia/Pessoa
            if (_event.emidia.id_tipo_midia == 1)
            {
                // Media type 1 matches packages by person only; type 2 also accepts the vehicle.
                // Any other type goes straight to the unit check.
                conc = UComuns.SingleLineInt(sqlBase + string.Format(" and id_pessoa = {0}", _event.pessoa.id_pessoa) + condPago, false) > 0;
                neg = UComuns.SingleLineInt(sqlBase + string.Format(" and id_pessoa = {0}", _event.pessoa.id_pessoa) + condVencido, false) > 0;
            }
            if (_event.emidia.id_tipo_midia == 2)
            {
                conc = UComuns.SingleLineInt(sqlBase + string.Format(" and ((id_pessoa = {0}) or (id_veiculo = {1}))", _event.pessoa.id_pessoa, _event.veiculo.id_veiculo) + condPago, false) > 0;
                neg = UComuns.SingleLineInt(sqlBase + string.Format(" and ((id_pessoa = {0}) or (id_veiculo = {1}))", _event.pessoa.id_pessoa, _event.veiculo.id_veiculo) + condVencido, false) > 0;
            }

            // The unit check keeps a denial found by person or vehicle.
            if (!conc) // Unidade
            {
                // Example: with no paid personal package but a paid unit package, conc turns true
                // here, while neg may stay true from an overdue personal package.
                conc = UComuns.SingleLineInt(sqlBase + string.Format(" and id_unidade = {0}", _event.unidade.id_unidade) + condPago, false) > 0;
                neg = neg || UComuns.SingleLineInt(sqlBase + string.Format(" and id_unidade = {0}", _event.unidade.id_unidade) + condVencido, false) > 0;
            }

            if (conc)
            {
                conc_motivo = "Acesso permitido (Pac. em dia)";
            }
            if (neg)
            {
                neg_motivo = "Acesso negado (Pac. em aberto)";
            }

            // A reason string is empty exactly when its flag is false.
            return new ResultPacote(conc, conc_motivo, neg, neg_motivo);
        }

        public class ResultPacote
        {
            public bool concedido { get; set; }
            public string motivoCon { get; set; }

            public bool negado { get; set; }
            public string motivoNeg { get; set; }

            public ResultPacote(bool _con, string _motivoCon, bool _negado, string _motivoNeg)
            {
                this.concedido = _con;
                this.motivoCon = _motivoCon;

                this.negado = _negado;
                this.motivoNeg = _motivoNeg;
            }
        }
    }
}
