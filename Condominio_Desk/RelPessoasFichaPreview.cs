/*
 * Builds the sheet of the person picked for this machine's IP. One query reads the name, sex,
 * type, responsibility and photo, then one Secao call is made per related list. Every query
 * filters through the same param_consulta subquery, so the sheet shows whichever person that row
 * points to when the preview loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The sheet of the person open on this machine (id_pessoa of its param_consulta row
    /// ConsGeral): data, photo, units, vehicles, documents, phones, kinship and media.
    /// </summary>
    public class RelPessoasFichaPreview : RelPreview
    {
        protected override void Carrega()
        {
            // A fresh parameter is built per query, because one SqlParameter cannot sit in two
            // commands' parameter collections at once.
            SqlParameter P() => new SqlParameter("@ip", ClassStatics.IpLocal?.ToString() ?? "");
            const string pes = " (select id_pessoa from param_consulta where tabela = 'ConsGeral' and ip = @ip) ";
            DataTable p = UComuns.SelectToDTPar("select p.nome, p.sexo, tp.descricao tipo, p.proprietario, p.foto from pessoas p inner join tipo_pessoa tp on tp.id_tipo_pessoa = p.id_tipo_pessoa where p.id_pessoa = " + pes, P());
            titulo = "Ficha de cadastro";
            colunas = new[] { 0, 150, 300, 450 };
            // With no person found, the preview keeps the plain title and has no lines, so it
            // shows a single page with only the title and footer.
            if (p.Rows.Count == 0)
                return;
            DataRow r = p.Rows[0];
            titulo = "Ficha de cadastro - " + r["nome"];
            // Only a non-empty byte array becomes the photo. A DBNull column fails the pattern and
            // leaves foto null, so no picture is drawn.
            if (r["foto"] is byte[] f && f.Length > 0)
                foto = Image.FromStream(new MemoryStream(f));
            linhas.Add(new[] { "Nome", r["nome"].ToString() });
            // Any value other than F, null included, prints as Masculino. Responsável prints Sim
            // only for a true bit, so null prints Não.
            linhas.Add(new[] { "Sexo", r["sexo"].ToString() == "F" ? "Feminino" : "Masculino" });
            linhas.Add(new[] { "Tipo", r["tipo"].ToString() });
            linhas.Add(new[] { "Responsável", r["proprietario"] is bool b && b ? "Sim" : "Não" });
            Secao("Unidades", "select unidade from cons_pessoa_unidade where id_pessoa = " + pes, P());
            Secao("Veículos", "select v.placa, isnull(m.marca + ' - ' + md.modelo, ''), v.cor, isnull(tv.descricao, '') from veiculos v left join modelo_veiculo md on md.id_modelo = v.id_modelo left join marca_veiculo m on m.id_marca = md.id_marca left join tipo_veiculo tv on tv.id_tipo_veiculo = v.id_tipo_veiculo where v.id_pessoa = " + pes + "order by v.placa", P());
            Secao("Documentos", "select descricao, numero, emissor, convert(varchar(10), dt_validade, 103) from Cons_documentos where id_pessoa = " + pes, P());
            Secao("Telefones", "select t.DDD + ' ' + t.numero, isnull(tt.descricao, '') from telefones t left join tipo_telefone tt on tt.id_tipo_telefone = t.id_tipo_telefone where t.id_pessoa = " + pes, P());
            Secao("Parentesco", "select parente, parentesco from Cons_Parentesco where id_pessoa = " + pes, P());
            // Media are listed when tied to the person directly or through one of their vehicles,
            // whose plate fills the third cell.
            Secao("Mídias", "select m.midia, tm.descricao, isnull(v.placa, '') from midias m inner join tipo_midia tm on tm.id_tipo_midia = m.id_tipo_midia left join veiculos v on v.id_veiculo = m.id_veiculo where m.id_pessoa = " + pes + " or v.id_pessoa = " + pes, P());
        }

        /// <summary>
        /// Adds a blank spacer line and a heading marked with # so RelPreview draws it bold, then
        /// one line per row with nulls printed as empty cells.
        /// </summary>
        private void Secao(string nome, string sql, SqlParameter ip)
        {
            linhas.Add(new[] { "" });
            linhas.Add(new[] { "#" + nome });
            foreach (DataRow r in UComuns.SelectToDTPar(sql, ip).Rows)
                linhas.Add(r.ItemArray.Select(c => Convert.ToString(c)).ToArray());
        }
    }
}
