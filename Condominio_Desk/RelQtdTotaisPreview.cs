using System;
using System.Data;
using System.Linq;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Places, units, people and vehicles counted over the whole condominium, and per type.
    /// </summary>
    public class RelQtdTotaisPreview : RelPreview
    {
        protected override void Carrega()
        {
            titulo = "Quantidades totais";
            colunas = new[] { 0, 350 };
            linhas.Add(new[] { "#Item", "Quantidade" });
            // The first column only keeps the groups in order and is not shown.
            foreach (DataRow r in UComuns.SelectToDT("select 1 ordem, 'Blocos' item, count(1) quantidade from local" +
                " union all select 2, 'Unidades', count(1) from unidade" +
                " union all select 3, 'Pessoas', count(1) from pessoas" +
                " union all select 4, 'Pessoas - ' + tp.descricao, count(p.id_pessoa) from tipo_pessoa tp left join pessoas p on p.id_tipo_pessoa = tp.id_tipo_pessoa group by tp.descricao" +
                " union all select 5, 'Veículos', count(1) from veiculos" +
                " union all select 6, 'Veículos - ' + tv.descricao, count(v.id_veiculo) from tipo_veiculo tv left join veiculos v on v.id_tipo_veiculo = tv.id_tipo_veiculo group by tv.descricao" +
                " order by 1, 2").Rows)
                linhas.Add(r.ItemArray.Skip(1).Select(Convert.ToString).ToArray());
        }
    }
}
