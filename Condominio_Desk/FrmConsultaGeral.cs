/*
 * Lists people by writing this machine's filters into its param_consulta row ConsGeral, keyed by
 * the local IP, and then reading vw_ConsGeral for that same IP. The update must therefore run
 * before the select. Typing in the name box lists again. Opening a person stores its id in the
 * same row, shows FrmCadPessoas modally and lists again when it closes. modalSelect must be called
 * before the form is shown; the caller then reads id_pessoaSel and nomePessoaSel after a
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// People list: residents (visitantes false) or visitors (true), filtered by name (pesqNome)
    /// through this machine's param_consulta row ConsGeral. Opens a person, or a new one, in
    /// FrmCadPessoas. modalSelect(id_unidade) turns it into a picker of that unit's people that
    /// returns id_pessoaSel and nomePessoaSel.
    /// </summary>
    public class FrmConsultaGeral : Form
    {
        public bool visitantes = false;
        public int id_pessoaSel;
        public string nomePessoaSel = "";
        private bool modal;
        private int id_unidade;
        private TextBox tbPesqNome;
        private DataGridView dgvPessoas;
        private Button btNovo;
        private Button btAbrir;
        private Button btSelecionar;

        /// <summary>The name filter; setting it lists again.</summary>
        public string pesqNome
        {
            get { return tbPesqNome.Text; }
            // Null is stored as "" so Lista never sends a null @nome. Setting the text before the
            // handle exists does not query, and Load lists instead.
            set { tbPesqNome.Text = value ?? ""; }
        }

        public FrmConsultaGeral()
        {
            InitializeComponent();
        }

        /// <summary>Picker of the people of unit id_unidade (left in the ConsGeral row for the caller to clear).</summary>
        public void modalSelect(int id_unidade)
        {
            // Load and Lista both read this flag, so a call after the form is shown leaves the
            // title and the unit filter stale.
            modal = true;
            this.id_unidade = id_unidade;
            btNovo.Visible = btAbrir.Visible = false;
            btSelecionar.Visible = true;
            Text = "Selecione a pessoa";
            StartPosition = FormStartPosition.CenterParent;
        }

        private void FrmConsultaGeral_Load(object sender, EventArgs e)
        {
            if (!modal)
                Text = visitantes ? "Consulta de visitantes" : "Consulta geral";
            Lista();
        }

        /// <summary>
        /// Writes the filters (name; residents or visitors; the picker's unit) into the ConsGeral row
        /// and lists the people vw_ConsGeral passes for it.
        /// </summary>
        public void Lista()
        {
            // Both statements use this same string, so the update and the select reach the same
            // row. It is "" when no local IP is known.
            string ip = ClassStatics.IpLocal?.ToString() ?? "";
            // tipo_int and tipo_ext are always opposite, so visitantes false sends int 1 and ext
            // 0. Outside picker mode @un is DBNull, which clears any unit left by an earlier
            // picker.
            UComuns.UpInsDelPar("update param_consulta set nome = @nome, tipo_int = @int, tipo_ext = @ext, id_unidade = @un where tabela = 'ConsGeral' and ip = @ip",
                new SqlParameter("@nome", pesqNome), new SqlParameter("@int", SqlDbType.Bit) { Value = !visitantes },
                new SqlParameter("@ext", SqlDbType.Bit) { Value = visitantes },
                new SqlParameter("@un", SqlDbType.Int) { Value = modal ? (object)id_unidade : DBNull.Value }, new SqlParameter("@ip", ip));
            dgvPessoas.DataSource = UComuns.SelectToDTPar("select id_pessoa, nome Nome, tipo Tipo, unidade Unidade, sexo Sexo, proprietario [Responsável] " +
                "from vw_ConsGeral where ip = @ip and tabela = 'ConsGeral' order by nome", new SqlParameter("@ip", ip));
        }

        private int Atual()
        {
            // Returns 0 when no row is current, the same id Abre uses for a new person.
            return dgvPessoas.CurrentRow == null ? 0 : Convert.ToInt32(dgvPessoas.CurrentRow.Cells["id_pessoa"].Value);
        }

        /// <summary>Opens the person id_pessoa (0: a new one), keeping it in the ConsGeral row for the reports.</summary>
        private void Abre(int id_pessoa)
        {
            UComuns.UpInsDelPar("update param_consulta set id_pessoa = @p where tabela = 'ConsGeral' and ip = @ip",
                new SqlParameter("@p", id_pessoa), new SqlParameter("@ip", ClassStatics.IpLocal?.ToString() ?? ""));
            FrmCadPessoas f = new FrmCadPessoas { id_pessoa = id_pessoa, visitantes = visitantes };
            f.ShowDialog();
            f.Dispose();
            Lista();
        }

        private void btSelecionar_Click(object sender, EventArgs e)
        {
            if (dgvPessoas.CurrentRow == null)
                return;
            id_pessoaSel = Atual();
            // "Nome" is the alias Lista gives the nome column.
            nomePessoaSel = dgvPessoas.CurrentRow.Cells["Nome"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvPessoas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row.
            if (e.RowIndex < 0)
                return;
            // In picker mode a double click chooses the row instead of opening its record.
            if (modal)
                btSelecionar_Click(sender, e);
            else
                Abre(Atual());
        }

        /// <summary>
        /// Novo and Selecionar share position 340, and modalSelect shows only one of them.
        /// </summary>
        private void InitializeComponent()
        {
            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 36 };
            this.tbPesqNome = new TextBox { CharacterCasing = CharacterCasing.Upper };
            this.SuspendLayout();
            pnlTop.Controls.Add(new Label { Text = "Nome", Location = new Point(8, 11), AutoSize = true });
            this.tbPesqNome.Location = new Point(48, 8);
            this.tbPesqNome.Name = "tbPesqNome";
            this.tbPesqNome.Size = new Size(280, 20);
            this.tbPesqNome.TextChanged += (s, e) => { if (IsHandleCreated) Lista(); };
            pnlTop.Controls.Add(this.tbPesqNome);
            this.btNovo = Tela.Botao(pnlTop, "Novo", 340, 6, (s, e) => Abre(0));
            this.btNovo.Name = "btNovo";
            this.btAbrir = Tela.Botao(pnlTop, "Abrir", 436, 6, (s, e) => { if (dgvPessoas.CurrentRow != null) Abre(Atual()); });
            this.btAbrir.Name = "btAbrir";
            this.btSelecionar = Tela.Botao(pnlTop, "Selecionar", 340, 6, this.btSelecionar_Click);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Visible = false;
            this.dgvPessoas = Tela.Grade(this);
            this.dgvPessoas.Name = "dgvPessoas";
            this.dgvPessoas.CellDoubleClick += this.dgvPessoas_CellDoubleClick;
            this.Controls.Add(pnlTop);
            this.ClientSize = new Size(760, 480);
            this.Name = "FrmConsultaGeral";
            this.Text = "Consulta geral";
            this.Load += this.FrmConsultaGeral_Load;
            this.ResumeLayout(false);
        }
    }
}
