using System;
using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource.DsMapaTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The installation map on DsMapa: places (each may be tied to another), controllers and their
    /// readers (type vehicle/pedestrian, anti-passback, whether the reader counts parking spaces),
    /// and a tree of places, their access points and the reader on each access point's port.
    /// </summary>
    public partial class FrmMapa : Form
    {
        public FrmMapa()
        {
            InitializeComponent();
        }

        private void FrmMapa_Load(object sender, EventArgs e)
        {
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            tipo_controladoraTableAdapter.Fill(dsMapa.tipo_controladora);
            modelo_controladoraTableAdapter.Fill(dsMapa.modelo_controladora);
            tipo_leitoraTableAdapter.Fill(dsMapa.tipo_leitora);
            modelo_leitoraTableAdapter.Fill(dsMapa.modelo_leitora);
            Carrega();
        }

        private void Carrega()
        {
            localTableAdapter.Fill(dsMapa.local);
            controladorasTableAdapter.Fill(dsMapa.controladoras);
            leitorasTableAdapter.Fill(dsMapa.leitoras);
            ponto_acessoTableAdapter.Fill(dsMapa.ponto_acesso);
            MontaArvore();
        }

        /// <summary>
        /// Writes the rows of a table that changed and tells how it went; an error is logged and
        /// shown, and the rows keep their changes.
        /// </summary>
        internal static string Grava(TabelaTableAdapter adapter, DataTable tabela)
        {
            try
            {
                return "Gravado: " + adapter.Update(tabela) + " registro(s) de " + tabela.TableName;
            }
            catch (Exception ex)
            {
                new Logs().GravaLogTxt(ex.ToString(), tabela.TableName);
                return "Erro ao gravar " + tabela.TableName + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Places first, then controllers; rows that point at a place or controller created in the
        /// same save get the key the database gave it before they are written.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            Validate();
            foreach (BindingSource bs in new[] { localBindingSource, controladorasBindingSource, leitorasBindingSource })
                bs.EndEdit();
            string msg = Grava(localTableAdapter, dsMapa.local);
            if (Remapeia(dsMapa.local, "id_local_vinc", localTableAdapter))
                Grava(localTableAdapter, dsMapa.local);
            msg += " | " + Grava(controladorasTableAdapter, dsMapa.controladoras);
            Remapeia(dsMapa.leitoras, "id_controladora", controladorasTableAdapter);
            lblStatus.Text = msg + " | " + Grava(leitorasTableAdapter, dsMapa.leitoras);
            Carrega();
        }

        private static bool Remapeia(DataTable tabela, string coluna, TabelaTableAdapter pai)
        {
            bool mudou = false;
            foreach (DataRow r in tabela.Rows)
                if (r.RowState != DataRowState.Deleted && r[coluna] is int k && pai.ChavesNovas.ContainsKey(k))
                {
                    r[coluna] = pai.ChavesNovas[k];
                    mudou = true;
                }
            return mudou;
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            BindingSource bs = tbcMapa.SelectedTab == tabLocais ? localBindingSource : tbcMapa.SelectedTab == tabControladoras ? controladorasBindingSource
                : tbcMapa.SelectedTab == tabLeitoras ? leitorasBindingSource : null;
            if (bs?.Current != null)
                bs.RemoveCurrent();
        }

        /// <summary>
        /// Place, its access points (port and controller), and under each the reader of that
        /// controller on that port with its type.
        /// </summary>
        private void MontaArvore()
        {
            tvMapa.BeginUpdate();
            tvMapa.Nodes.Clear();
            foreach (DataRow lo in dsMapa.local.Rows)
            {
                TreeNode nlo = tvMapa.Nodes.Add(lo["descricao"].ToString());
                foreach (DataRow pa in lo.GetChildRows("FK_ponto_acesso_local"))
                {
                    DataRow ctr = pa.GetParentRow("FK_ponto_acesso_controladoras");
                    TreeNode npa = nlo.Nodes.Add(string.Format("{0} [{1} porta {2}]", pa["descricao"], ctr?["ip"], pa["porta"]));
                    if (ctr == null)
                        continue;
                    foreach (DataRow le in ctr.GetChildRows("FK_leitoras_controladora"))
                        if (le["porta"].Equals(pa["porta"]))
                            npa.Nodes.Add(string.Format("Leitora {0} {1}{2}{3}", le["porta"], le.GetParentRow("FK_leitoras_tipo_leitora")?["descricao"],
                                Equals(le["conta_vaga"], true) ? ", conta vagas" : "", Equals(le["anti_pb"], true) ? ", anti-passback" : ""));
                }
            }
            tvMapa.ExpandAll();
            tvMapa.EndUpdate();
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }
}
