/*
 * Lists each block with distinct counts of its units, the people tied to them and those people's
 * vehicles, one preview line per block under a bold heading row.
 */
using System;
using System.Data;
using System.Linq;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Units, people and vehicles of each block (place).
    /// </summary>
    public class RelBlocosPreview : RelPreview
    {
        protected override void Carrega()
        {
            titulo = "Quantidades por bloco";
            colunas = new[] { 0, 300, 400, 500 };
            linhas.Add(new[] { "#Bloco", "Unidades", "Pessoas", "Veículos" });
            // Starting from local with left joins keeps blocks that have no floors or units, with
            // zero counts. Count distinct undoes the row fan-out, so one unit with two people
            // owning two vehicles each counts 1, 2 and 4.
            foreach (DataRow r in UComuns.SelectToDT("select l.descricao bloco, count(distinct u.id_unidade) unidades, count(distinct pu.id_pessoa) pessoas, count(distinct v.id_veiculo) veiculos" +
                " from local l left join andar a on a.id_local = l.id_local left join unidade u on u.id_andar = a.id_andar" +
                " left join pessoa_unidade pu on pu.id_unidade = u.id_unidade left join veiculos v on v.id_pessoa = pu.id_pessoa" +
                " group by l.descricao order by l.descricao").Rows)
                linhas.Add(r.ItemArray.Select(Convert.ToString).ToArray());
        }
    }
}
