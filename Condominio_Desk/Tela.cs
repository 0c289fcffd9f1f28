using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Small layout and lookup helpers shared by the screens and the people screens' controls.
    /// </summary>
    internal static class Tela
    {
        /// <summary>Places c at (x, y + 16) with width w under a caption label, inside pai.</summary>
        public static T Campo<T>(Control pai, string rotulo, T c, int x, int y, int w) where T : Control
        {
            pai.Controls.Add(new Label { Text = rotulo, Location = new Point(x, y), AutoSize = true });
            c.Location = new Point(x, y + 16);
            c.Width = w;
            pai.Controls.Add(c);
            return c;
        }

        public static Button Botao(Control pai, string texto, int x, int y, EventHandler click, int w = 90)
        {
            Button b = new Button { Text = texto, Location = new Point(x, y), Size = new Size(w, 25), UseVisualStyleBackColor = true };
            b.Click += click;
            pai.Controls.Add(b);
            return b;
        }

        /// <summary>Binds a list combo to the (id, descricao) rows of the query.</summary>
        public static void Lista(ComboBox cmb, string sql, params SqlParameter[] pars)
        {
            DataTable dt = UComuns.SelectToDTPar(sql, pars);
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.DisplayMember = "descricao";
            cmb.ValueMember = dt.Columns.Count > 0 ? dt.Columns[0].ColumnName : "";
            cmb.DataSource = dt;
        }

        /// <summary>
        /// Makes each binding source of the container move to the row its AddNew creates, as the
        /// code expects after AddNew (Mono's CurrencyManager moves only to the first row of a list).
        /// </summary>
        public static void PosicionaNovos(IContainer c)
        {
            foreach (BindingSource bs in c.Components.OfType<BindingSource>())
                bs.ListChanged += (s, e) =>
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex < bs.Count && bs[e.NewIndex] is DataRowView v && v.IsNew)
                        bs.Position = e.NewIndex;
                };
        }

        /// <summary>Ends the grid's edit, so the cell and row being typed reach its table.</summary>
        public static void Confirma(DataGridView g)
        {
            g.EndEdit();
            g.BindingContext[g.DataSource, g.DataMember].EndCurrentEdit();
        }

        /// <summary>A read-only grid, one whole row selected at a time, its columns sized (ids hidden) by UComuns.AjustSize.</summary>
        public static DataGridView Grade(Control pai, DockStyle dock = DockStyle.Fill)
        {
            DataGridView g = new DataGridView { Dock = dock, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            UComuns.setDefaultDataGridView(g);
            g.DataBindingComplete += (s, e) =>
            {
                if (g.AutoGenerateColumns)
                    foreach (DataGridViewColumn c in g.Columns)
                        UComuns.AjustSize(c);
            };
            pai.Controls.Add(g);
            g.BringToFront();
            return g;
        }

        /// <summary>
        /// An editable grid of the table t with the given columns, over a bar with Incluir (a new row),
        /// Excluir (deletes the current row and saves) and Gravar (gravar); the bar is returned in barra.
        /// </summary>
        public static DataGridView GradeEdicao(Control pai, DataTable t, Action gravar, out Panel barra, params DataGridViewColumn[] cols)
        {
            barra = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            pai.Controls.Add(barra);
            DataGridView g = Grade(pai);
            g.ReadOnly = false;
            g.AutoGenerateColumns = false;
            g.Columns.AddRange(cols);
            g.DataSource = t;
            g.CellEndEdit += FrmMapa.Vazio;
            Botao(barra, "Incluir", 3, 3, (s, e) => t.Rows.Add(t.NewRow())).Name = "btIncluir";
            Botao(barra, "Excluir", 99, 3, (s, e) =>
            {
                if (g.CurrentRow?.DataBoundItem is DataRowView v)
                {
                    v.Delete();
                    gravar();
                }
            }).Name = "btExcluir";
            Botao(barra, "Gravar", 195, 3, (s, e) => gravar()).Name = "btGravar";
            return g;
        }
    }
}
