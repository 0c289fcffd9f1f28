using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Picks a unit in cascade: place (cmbLocal), floor of the place (cmbAndar), unit of the floor
    /// (cmbUnidade); in commercial mode also the department (cmbDepto, first entry "none" with a
    /// null value). Nothing is picked until the user (or the caller) chooses a place.
    /// </summary>
    public class CtrUnidades : UserControl
    {
        public ComboBox cmbLocal = new ComboBox();
        public ComboBox cmbAndar = new ComboBox();
        public ComboBox cmbUnidade = new ComboBox();
        public ComboBox cmbDepto = new ComboBox();
        private Label[] rotulo = new Label[4];
        private Label lblUnidade;
        private Label lblDepto;
        private bool carregado;
        private bool _visitantes;

        /// <summary>In visitor mode the unit is the one to visit.</summary>
        public bool visitantes
        {
            get { return _visitantes; }
            set { _visitantes = value; lblUnidade.Text = value ? "Unidade a visitar" : "Unidade"; }
        }

        public CtrUnidades()
        {
            SuspendLayout();
            string[] rotulos = { "Local", "Andar", "Unidade", "Departamento" };
            ComboBox[] cmbs = { cmbLocal, cmbAndar, cmbUnidade, cmbDepto };
            for (int i = 0; i < 4; i++)
            {
                cmbs[i].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbs[i].Name = "cmb" + (i == 3 ? "Depto" : rotulos[i]);
                cmbs[i].Width = 150;
                Controls.Add(rotulo[i] = new Label { Text = rotulos[i], AutoSize = true });
                Controls.Add(cmbs[i]);
            }
            lblUnidade = rotulo[2];
            lblDepto = rotulo[3];
            cmbLocal.SelectedIndexChanged += (s, e) => Lista(cmbAndar, "select id_andar, descricao from andar where id_local = @p order by descricao", cmbLocal.SelectedValue);
            cmbAndar.SelectedIndexChanged += (s, e) => Lista(cmbUnidade, "select id_unidade, descricao from unidade where id_andar = @p order by descricao", cmbAndar.SelectedValue);
            Name = "CtrUnidades";
            Size = new Size(630, 44);
            ResumeLayout(false);
        }

        /// <summary>The four pickers side by side when there is room, otherwise two by two.</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (rotulo[3] == null)
                return;
            ComboBox[] cmbs = { cmbLocal, cmbAndar, cmbUnidade, cmbDepto };
            int colunas = Width >= 620 ? 4 : 2;
            for (int i = 0; i < 4; i++)
            {
                rotulo[i].Location = new Point(3 + 156 * (i % colunas), 3 + 42 * (i / colunas));
                cmbs[i].Location = new Point(rotulo[i].Left, rotulo[i].Top + 16);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!carregado)
                Carrega(0);
        }

        /// <summary>
        /// Loads the places (those with floors) and departments, and shows the unit of id_pessoa
        /// (0: none picked).
        /// </summary>
        public void Carrega(int id_pessoa)
        {
            carregado = true;
            Lista(cmbLocal, "select id_local, descricao from local where id_local in (select id_local from andar) order by descricao", 0);
            DataTable dep = UComuns.SelectToDTPar("select id_departamento, descricao from departamento order by descricao");
            DataRow nenhum = dep.NewRow();
            nenhum[1] = "(nenhum)";
            dep.Rows.InsertAt(nenhum, 0);
            cmbDepto.DisplayMember = "descricao";
            cmbDepto.ValueMember = "id_departamento";
            cmbDepto.DataSource = dep;
            cmbDepto.Visible = lblDepto.Visible = !ClassStatics.residencial;
            DataTable un = UComuns.SelectToDTPar("select a.id_local, u.id_andar, pu.id_unidade, pu.id_departamento from pessoa_unidade pu inner join unidade u on u.id_unidade = pu.id_unidade inner join andar a on a.id_andar = u.id_andar where pu.id_pessoa = @p",
                new SqlParameter("@p", id_pessoa));
            if (un.Rows.Count > 0)
            {
                cmbLocal.SelectedValue = un.Rows[0]["id_local"];
                cmbAndar.SelectedValue = un.Rows[0]["id_andar"];
                cmbUnidade.SelectedValue = un.Rows[0]["id_unidade"];
                if (un.Rows[0]["id_departamento"] != DBNull.Value)
                    cmbDepto.SelectedValue = un.Rows[0]["id_departamento"];
            }
        }

        /// <summary>Fills a combo with (id, descricao) rows of the query, none selected.</summary>
        private static void Lista(ComboBox cmb, string sql, object par)
        {
            DataTable dt = par == null || par is DataRowView ? new DataTable() : UComuns.SelectToDTPar(sql, new SqlParameter("@p", par));
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("descricao");
            }
            cmb.DataSource = null;
            cmb.DisplayMember = "descricao";
            cmb.ValueMember = dt.Columns[0].ColumnName;
            cmb.DataSource = dt;
            cmb.SelectedIndex = -1;
        }
    }
}
