using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Small layout and lookup helpers shared by the people screens' controls.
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

        public static Button Botao(Control pai, string texto, int x, int y, System.EventHandler click, int w = 90)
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

        /// <summary>A read-only grid, one whole row selected at a time.</summary>
        public static DataGridView Grade(Control pai, DockStyle dock = DockStyle.Fill)
        {
            DataGridView g = new DataGridView { Dock = dock, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            UComuns.setDefaultDataGridView(g);
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            pai.Controls.Add(g);
            g.BringToFront();
            return g;
        }
    }
}
