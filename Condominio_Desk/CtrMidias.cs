/*
 * Lists every media tied to a person, either directly or through one of the person's vehicles, in
 * a grid from Tela.Grade. id_pessoa must be set before Fill, which replaces the grid's data source
 * on each call.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The media (cards, tags) of a person and of the person's vehicles.
    /// </summary>
    public class CtrMidias : UserControl
    {
        public int id_pessoa;
        private DataGridView dgvMidias;

        public CtrMidias()
        {
            dgvMidias = Tela.Grade(this);
            Name = "ctrMidias";
        }

        public void Fill()
        {
            // The left join keeps media that have no vehicle; their plate shows as an empty
            // string.
            dgvMidias.DataSource = UComuns.SelectToDTPar("select m.id_midia, m.midia [Mídia], tm.descricao Tipo, isnull(v.placa, '') Placa, m.ativo Ativa, m.motivo Motivo from midias m inner join tipo_midia tm on tm.id_tipo_midia = m.id_tipo_midia left join veiculos v on v.id_veiculo = m.id_veiculo where m.id_pessoa = @p or v.id_pessoa = @p order by m.midia",
                new SqlParameter("@p", id_pessoa));
        }
    }
}
