using System;
using System.Data;
using System.Data.SqlClient;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsConsultaLogTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The log of the last three months of the person open on this machine (id_pessoa of its
    /// param_consulta row ConsGeral), read from vw_ConsLog through the ConsLog row as the person
    /// record's log tab does.
    /// </summary>
    public class RelLogPreview : RelPreview
    {
        protected override void Carrega()
        {
            string ip = ClassStatics.IpLocal?.ToString() ?? "";
            UComuns.LimpaConsultaLog("ConsLog", ClassStatics.IpLocal);
            UComuns.UpInsDelPar("update param_consulta set id_pessoa = (select g.id_pessoa from param_consulta g where g.tabela = 'ConsGeral' and g.ip = @ip), dhini = @ini, dhfim = @fim where tabela = 'ConsLog' and ip = @ip",
                new SqlParameter("@ip", ip), new SqlParameter("@ini", DateTime.Today.AddMonths(-3)), new SqlParameter("@fim", DateTime.Now));
            DsConsultaLog ds = new DsConsultaLog();
            new vw_ConsLogTableAdapter().Fill(ds.vw_ConsLog, ip);
            DataRow pri = ds.vw_ConsLog.Rows.Count > 0 ? ds.vw_ConsLog.Rows[0] : null;
            titulo = "Log de acessos" + (pri == null ? "" : " - " + pri["pessoa"]);
            colunas = new[] { 0, 105, 300, 380, 460 };
            linhas.Add(new[] { "#Data/hora", "Local - Ponto de acesso", "Mídia", "Placa", "Descrição" });
            foreach (DataRow r in ds.vw_ConsLog.Rows)
                linhas.Add(new[] { Convert.ToDateTime(r["data_hora"]).ToString("dd/MM/yyyy HH:mm"), r["local"] + " - " + r["PA"], r["midia"].ToString(), r["placa"].ToString(), r["descricao"].ToString() });
        }
    }
}
