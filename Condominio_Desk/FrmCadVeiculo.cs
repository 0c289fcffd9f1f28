using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsCadsTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// One vehicle of a person (plate, type, model, colour, photo) and its media. Add true: a new
    /// vehicle of id_pessoa; otherwise the vehicle id_veiculo.
    /// </summary>
    public partial class FrmCadVeiculo : Form
    {
        public int id_pessoa;
        public int id_veiculo;
        public bool Add;

        private class Tabela : DsTable
        {
            public Tabela() : base("midias", "+id_midia midia id_tipo_midia:int id_veiculo:int ativo:bool master:bool motivo") { }
        }
        private class Adaptador : DsAdapter
        {
            public Adaptador() : base("midias") { }
            public int Fill(DataTable t, int id_veiculo) => FillBy(t, "where id_veiculo = @p0 order by midia", id_veiculo);
        }
        private Tabela midias = new Tabela();
        private Adaptador midiasTableAdapter = new Adaptador();

        public FrmCadVeiculo()
        {
            InitializeComponent();
            midias.Columns["ativo"].DefaultValue = true;
            midias.Columns["master"].DefaultValue = false;
            midias.Columns["id_tipo_midia"].DefaultValue = 2;
        }

        private void FrmCadVeiculo_Load(object sender, EventArgs e)
        {
            colTipoMidia.DataSource = UComuns.SelectToDTPar("select id_tipo_midia, descricao from tipo_midia order by id_tipo_midia");
            if (Add)
            {
                veiculosBindingSource.AddNew();
                ((DataRowView)veiculosBindingSource.Current)["id_pessoa"] = id_pessoa;
            }
            else
            {
                veiculosTableAdapter.Fill(dSCadveic.veiculos, id_veiculo);
                DataRowView dr = (DataRowView)veiculosBindingSource.Current;
                if (dr != null)
                {
                    cveic.tbPlaca.Text = dr["placa"].ToString();
                    cveic.cboTipoVeiculo.SelectedValue = dr["id_tipo_veiculo"];
                    cveic.cboModelo.SelectedValue = dr["id_modelo"];
                    cveic.cmbCor.Text = dr["cor"].ToString();
                    if (dr["foto"] is byte[] foto)
                        pbFoto.Image = Image.FromStream(new MemoryStream(foto));
                }
            }
            Midias();
        }

        private void Midias()
        {
            midias.Columns["id_veiculo"].DefaultValue = id_veiculo;
            midiasTableAdapter.Fill(midias, id_veiculo);
            dgvMidias.Enabled = btIncluir.Enabled = id_veiculo != 0;
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            midias.Rows.Add(midias.NewRow());
        }

        private void btFoto_Click(object sender, EventArgs e)
        {
            if (ofdFoto.ShowDialog() == DialogResult.OK)
                pbFoto.ImageLocation = ofdFoto.FileName;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)veiculosBindingSource.Current;
            dr["placa"] = cveic.tbPlaca.Text;
            dr["id_tipo_veiculo"] = cveic.cboTipoVeiculo.SelectedValue ?? DBNull.Value;
            dr["id_modelo"] = cveic.cboModelo.SelectedValue ?? DBNull.Value;
            dr["cor"] = cveic.cmbCor.Text;
            if (!string.IsNullOrEmpty(pbFoto.ImageLocation))
                dr["foto"] = UComuns.ConvImgByte(pbFoto.ImageLocation);
            dr.EndEdit();
            veiculosTableAdapter.Update(dSCadveic.veiculos);
            id_veiculo = Convert.ToInt32(((DataRowView)veiculosBindingSource.Current)["id_veiculo"]);
            if (dgvMidias.Enabled)
            {
                Tela.Confirma(dgvMidias);
                midiasTableAdapter.Update(midias);
            }
            Add = false;
            Midias();
        }
    }
}
