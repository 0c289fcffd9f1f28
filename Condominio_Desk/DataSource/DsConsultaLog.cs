using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The event log as the view vw_ConsLog shows it, one row per event and query row of
    /// param_consulta whose filters it passes.
    /// </summary>
    public class DsConsultaLog : DataSet
    {
        public vw_ConsLogDataTable vw_ConsLog { get; } = new vw_ConsLogDataTable();

        public DsConsultaLog()
        {
            DataSetName = "DsConsultaLog";
            Tables.Add(vw_ConsLog);
        }

        public class vw_ConsLogDataTable : DsTable
        {
            public vw_ConsLogDataTable() : base("vw_ConsLog", "id_evento:int data hora ip tabela controladora leitora local PA midia descricao pessoa placa usuario locanduni data_hora:date id_tipo_evento:int id_midia:int id_pessoa:int id_veiculo:int id_controladora:int porta:int iswipe:int icat_evt:int app id_usuario:int id_local:int id_leitora:int id_ponto_acesso:int ip_machine") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsConsultaLogTableAdapters
{
    public class vw_ConsLogTableAdapter : DsAdapter
    {
        public vw_ConsLogTableAdapter() : base("vw_ConsLog") { }
        /// <summary>The events that pass the filters of this machine's (ip) ConsLog row, newest first.</summary>
        public int Fill(DsConsultaLog.vw_ConsLogDataTable t, string ip) => FillBy(t, "where ip = @p0 and tabela = 'ConsLog' order by data_hora desc", ip);
    }
}
