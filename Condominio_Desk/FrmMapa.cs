using System;
using System.Collections;
using System.ComponentModel;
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
            dsMapa.controladoras.Columns["id_modelo_controladora"].DefaultValue = 5;
            foreach (string c in new[] { "anti_pb", "conta_vaga", "anti_pb_prox" })
                dsMapa.leitoras.Columns[c].DefaultValue = c == "anti_pb";
            dsMapa.leitoras.Columns["tempo_anti_pb"].DefaultValue = 0;
            foreach (DataGridView g in new[] { dgvLocais, dgvControladoras, dgvLeitoras })
                g.CellEndEdit += Vazio;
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
        /// Places first, then controllers, then readers; rows that point at a place or controller
        /// created in the same save get the key the database gave it before they are written. It
        /// stops at the first error and keeps what was typed.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            Validate();
            foreach (BindingSource bs in new[] { localBindingSource, controladorasBindingSource, leitorasBindingSource })
                bs.EndEdit();
            string msg = Grava(localTableAdapter, dsMapa.local);
            if (!msg.StartsWith("Erro") && Remapeia(dsMapa.local, "id_local_vinc", localTableAdapter))
                Grava(localTableAdapter, dsMapa.local);
            if (!msg.Contains("Erro"))
                msg += " | " + Grava(controladorasTableAdapter, dsMapa.controladoras);
            if (!msg.Contains("Erro"))
            {
                Remapeia(dsMapa.leitoras, "id_controladora", controladorasTableAdapter);
                msg += " | " + Grava(leitorasTableAdapter, dsMapa.leitoras);
            }
            lblStatus.Text = msg;
            if (!msg.Contains("Erro"))
                Carrega();
        }

        /// <summary>Gives the rows that point at a row the adapter has just inserted the key the database gave it.</summary>
        internal static bool Remapeia(DataTable tabela, string coluna, TabelaTableAdapter pai)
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

        private DataGridView GradeDaAba()
        {
            return tbcMapa.SelectedTab == tabLocais ? dgvLocais : tbcMapa.SelectedTab == tabControladoras ? dgvControladoras
                : tbcMapa.SelectedTab == tabLeitoras ? dgvLeitoras : null;
        }

        /// <summary>
        /// A new row in the table of the grid, chosen there and its first field open for typing
        /// (the grids add no rows themselves).
        /// </summary>
        internal static void Inclui(DataGridView grade)
        {
            BindingSource bs = (BindingSource)grade.DataSource;
            DataTable t = bs.DataSource as DataTable ?? ((DataSet)bs.DataSource).Tables[bs.DataMember];
            DataRow r = t.NewRow();
            t.Rows.Add(r);
            bs.Position = bs.Find(t.PrimaryKey[0].ColumnName, r[t.PrimaryKey[0]]);
            grade.Focus();
            foreach (DataGridViewRow linha in grade.Rows)
                if ((linha.DataBoundItem as DataRowView)?.Row == r)
                    foreach (DataGridViewCell c in linha.Cells)
                        if (!c.ReadOnly)
                        {
                            grade.CurrentCell = c;
                            grade.BeginEdit(true);
                            return;
                        }
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            if (GradeDaAba() != null)
                Inclui(GradeDaAba());
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (GradeDaAba()?.DataSource is BindingSource bs && bs.Current != null)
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

        /// <summary>
        /// Binds the grids to their lists again once the lists are loaded or replaced: Mono's grid
        /// keeps the columns of the list it was first bound to and would show empty cells. A cell
        /// left empty in them is no value (Vazio).
        /// </summary>
        internal static void Religa(params DataGridView[] grades)
        {
            foreach (DataGridView g in grades)
            {
                object fonte = g.DataSource;
                g.DataSource = null;
                g.DataSource = fonte;
                g.CellEndEdit -= Vazio;
                g.CellEndEdit += Vazio;
            }
        }

        /// <summary>
        /// A cell whose edit ends with no text is no value (the style's DataSourceNullValue), as .NET
        /// parses a text equal to the style's NullValue; Mono's grid stores the empty text.
        /// </summary>
        internal static void Vazio(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell c = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];
            if ("".Equals(c.Value))
                c.Value = c.InheritedStyle.DataSourceNullValue;
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }

    /// <summary>
    /// A combo column of ids shown by their description (DataSource, DisplayMember, ValueMember).
    /// Its cells turn the value into the text and the chosen text back into the value themselves,
    /// which Mono's combo cell does not do.
    /// </summary>
    public class ColunaLista : DataGridViewComboBoxColumn
    {
        public ColunaLista()
        {
            CellTemplate = new CelulaLista();
        }
    }

    public class CelulaLista : DataGridViewComboBoxCell
    {
        private object Acha(object valor, string de, string para)
        {
            foreach (object item in (DataSource as IListSource)?.GetList() ?? DataSource as IList ?? new object[0])
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (valor != null && valor != DBNull.Value && Equals(props[de]?.GetValue(item)?.ToString(), valor.ToString()))
                    return props[para]?.GetValue(item);
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Acha(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>An emptied choice is no value (DBNull), which the table refuses where its column needs one.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (string.IsNullOrEmpty(formattedValue as string))
                return DBNull.Value;
            return Acha(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>The list opens on the cell's item.</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is ComboBox cb)
                cb.SelectedValue = GetValue(rowIndex) ?? DBNull.Value;
        }
    }
}
