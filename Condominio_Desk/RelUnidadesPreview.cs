/*
 * Lists every unit as block - floor - unit with distinct counts of its people and their vehicles,
 * one preview line each under a bold heading row.
 */
using System;
using System.Data;
using System.Linq;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// People and vehicles of each unit, by block and floor.
    /// </summary>
    public class RelUnidadesPreview : RelPreview
    {
        protected override void Carrega()
        {
            titulo = "Quantidades por unidade";
            colunas = new[] { 0, 350, 450 };
            linhas.Add(new[] { "#Unidade", "Pessoas", "Veículos" });
            // The inner joins leave out units without a floor or block, while the left joins keep
            // units without people, with zero counts. Distinct counts stop a person with three
            // vehicles from being counted three times.
            foreach (DataRow r in UComuns.SelectToDT("select l.descricao + ' - ' + a.descricao + ' - ' + u.descricao unidade, count(distinct pu.id_pessoa) pessoas, count(distinct v.id_veiculo) veiculos" +
                " from unidade u inner join andar a on a.id_andar = u.id_andar inner join local l on l.id_local = a.id_local" +
                " left join pessoa_unidade pu on pu.id_unidade = u.id_unidade left join veiculos v on v.id_pessoa = pu.id_pessoa" +
                " group by l.descricao, a.descricao, u.descricao order by l.descricao, a.descricao, u.descricao").Rows)
                linhas.Add(r.ItemArray.Select(Convert.ToString).ToArray());
        }
    }
}
