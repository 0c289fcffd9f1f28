/*
 * Builds the quick-insert panel of a new person from nested group boxes: the unit picker, a
 * vehicle box with CtrVeicQuick, CtrMidiaQuick, a photo preview and its Foto button, a document
 * box and a phone box. The input controls are public fields, so other code reads their values
 * directly; the only write here is CtrMidiaQuick.GravaMidia. Lookup combos are filled from the
 * database in OnLoad, so they stay empty until the control loads. The visitantes property keeps
 * the unit picker and the unit box caption in step.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The quick-insert panel of a new person (FrmCadPessoas): the unit, one vehicle with its
    /// photo and media, one document and one phone, each saved by FrmCadPessoas when filled.
    /// </summary>
    public class CtrInsPessoa : UserControl
    {
        public CtrUnidades cunidades = new CtrUnidades();
        public CtrVeicQuick cveicQuick = new CtrVeicQuick();
        public CtrMidiaQuick cmidiaQuick = new CtrMidiaQuick();
        public PictureBox pbVeiculo = new PictureBox();
        public TextBox tbNumero = new TextBox { MaxLength = 20 };
        public ComboBox cmbTipoDoc = new ComboBox();
        public TextBox tbEmissor = new TextBox();
        /// <summary>
        /// Validity starts at a far-future default, so a document whose validity isn't changed does
        /// not expire on the day it is entered; emission keeps the picker's default, the current
        /// date.
        /// </summary>
        public DateTimePicker dtpValidade = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(2099, 1, 1) };
        public DateTimePicker dtpEmissao = new DateTimePicker { Format = DateTimePickerFormat.Short };
        public TextBox tbTel = new TextBox { MaxLength = 10 };
        public TextBox tbDDD = new TextBox { MaxLength = 3 };
        public ComboBox cmbTipoTel = new ComboBox();
        /// <summary>
        /// Common image types are listed first and any file is allowed as a fallback; the chosen
        /// path is used for the preview.
        /// </summary>
        private OpenFileDialog ofdVeiculo = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp|Todos|*.*" };
        private GroupBox gbUnid = new GroupBox { Text = "Unidade", Location = new Point(3, 0), Size = new Size(820, 66) };
        private bool _visitantes;

        /// <summary>Visitor mode: the unit is the one to visit.</summary>
        public bool visitantes
        {
            get { return _visitantes; }
            // The setter forwards the flag to cunidades and renames the unit box, so both match
            // the last value set.
            set { _visitantes = value; cunidades.visitantes = value; gbUnid.Text = value ? "Unidade a visitar" : "Unidade"; }
        }

        public CtrInsPessoa()
        {
            SuspendLayout();
            GroupBox gbVeic = new GroupBox { Text = "Veículo", Location = new Point(3, 68), Size = new Size(410, 218) };
            GroupBox gbDoc = new GroupBox { Text = "Documento", Location = new Point(418, 68), Size = new Size(405, 104) };
            // Absolute layout: the vehicle box fills the left column under the unit box; the phone
            // box starts at y 176, just below the document box's 68 + 104 = 172.
            GroupBox gbTel = new GroupBox { Text = "Telefone", Location = new Point(418, 176), Size = new Size(405, 62) };
            cunidades.Location = new Point(6, 15);
            gbUnid.Controls.Add(cunidades);
            cveicQuick.Location = new Point(6, 15);
            // CtrVeicQuick is 84 high from y 15 and so ends at 99; the media field goes below it
            // at 110, left of the photo at x 250.
            cmidiaQuick.Location = new Point(6, 110);
            gbVeic.Controls.AddRange(new Control[] { cveicQuick, cmidiaQuick });
            pbVeiculo.Location = new Point(250, 110);
            pbVeiculo.Size = new Size(150, 75);
            pbVeiculo.SizeMode = PictureBoxSizeMode.Zoom;
            pbVeiculo.BorderStyle = BorderStyle.FixedSingle;
            gbVeic.Controls.Add(pbVeiculo);
            // Only previews the picked file: ImageLocation loads it from the path, and cancelling
            // the dialog keeps the current image.
            Tela.Botao(gbVeic, "Foto...", 250, 188, (s, e) =>
            {
                if (ofdVeiculo.ShowDialog() == DialogResult.OK)
                    pbVeiculo.ImageLocation = ofdVeiculo.FileName;
            });
            Tela.Campo(gbDoc, "Tipo", cmbTipoDoc, 6, 15, 120);
            Tela.Campo(gbDoc, "Número", tbNumero, 132, 15, 130);
            Tela.Campo(gbDoc, "Emissor", tbEmissor, 268, 15, 130);
            Tela.Campo(gbDoc, "Emissão", dtpEmissao, 6, 56, 120);
            Tela.Campo(gbDoc, "Validade", dtpValidade, 132, 56, 130);
            Tela.Campo(gbTel, "DDD", tbDDD, 6, 15, 40);
            Tela.Campo(gbTel, "Número", tbTel, 52, 15, 120);
            Tela.Campo(gbTel, "Tipo", cmbTipoTel, 178, 15, 130);
            Controls.AddRange(new Control[] { gbUnid, gbVeic, gbDoc, gbTel });
            Name = "ctrins";
            Size = new Size(826, 290);
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loaded in OnLoad rather than in the constructor, so building the panel needs no
            // database; each query selects an id and its description, ordered by id.
            Tela.Lista(cmbTipoDoc, "select id_tipo_documento, descricao from tipo_documento order by id_tipo_documento");
            Tela.Lista(cmbTipoTel, "select id_tipo_telefone, descricao from tipo_telefone order by id_tipo_telefone");
        }
    }

    /// <summary>
    /// Quick vehicle part of the insert panel: plate, type, model and colour.
    /// </summary>
    public class CtrVeicQuick : UserControl
    {
        public TextBox tbPlaca = new TextBox { CharacterCasing = CharacterCasing.Upper, MaxLength = 8 };
        public ComboBox cboTipoVeiculo = new ComboBox();
        public ComboBox cboModelo = new ComboBox();
        public ComboBox cmbCor = new ComboBox();

        public CtrVeicQuick()
        {
            Tela.Campo(this, "Placa", tbPlaca, 0, 0, 90);
            Tela.Campo(this, "Tipo", cboTipoVeiculo, 96, 0, 140);
            Tela.Campo(this, "Modelo", cboModelo, 0, 42, 236);
            Tela.Campo(this, "Cor", cmbCor, 242, 42, 150);
            cmbCor.Items.AddRange(new object[] { "BRANCO", "PRETO", "PRATA", "CINZA", "VERMELHO", "AZUL", "VERDE", "AMARELO", "MARROM", "BEGE" });
            Size = new Size(396, 84);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Carrega is public, so callers can reload the type and model lists at any time.
            Carrega();
        }

        public void Carrega()
        {
            Tela.Lista(cboTipoVeiculo, "select id_tipo_veiculo, descricao from tipo_veiculo order by id_tipo_veiculo");
            // The description joins brand and model with ' - ', so a brand A with model B reads "A
            // - B", sorted by brand and then model; the inner join drops models that have no brand
            // row.
            Tela.Lista(cboModelo, "select md.id_modelo, m.marca + ' - ' + md.modelo descricao from modelo_veiculo md inner join marca_veiculo m on m.id_marca = md.id_marca order by m.marca, md.modelo");
        }
    }

    /// <summary>
    /// Quick media part: the code of one media (card or tag) written by GravaMidia.
    /// </summary>
    public class CtrMidiaQuick : UserControl
    {
        public TextBox tbMidia = new TextBox { MaxLength = 20 };

        public CtrMidiaQuick()
        {
            Tela.Campo(this, "Mídia (tag)", tbMidia, 0, 0, 150);
            Size = new Size(236, 42);
        }

        /// <summary>
        /// Saves the typed media as active, of type tipo (tipo_midia), for the person or the vehicle
        /// (an id of 0 stays null); nothing when no code was typed. Returns the rows written.
        /// </summary>
        public int GravaMidia(int tipo, int id_pessoa, int id_veiculo)
        {
            // Blank or whitespace-only input writes nothing and returns 0, so callers can add the
            // result without checking first.
            if (tbMidia.Text.Trim() == "")
                return 0;
            // The code is trimmed the same way as in the check, and ativo is set to 1 and master
            // to 0 on every insert.
            return UComuns.UpInsDelPar("insert into midias (midia, id_tipo_midia, id_pessoa, id_veiculo, ativo, master) values (@midia, @tipo, @pessoa, @veiculo, 1, 0)",
                new SqlParameter("@midia", tbMidia.Text.Trim()), new SqlParameter("@tipo", tipo),
                new SqlParameter("@pessoa", id_pessoa == 0 ? (object)DBNull.Value : id_pessoa) { SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter("@veiculo", id_veiculo == 0 ? (object)DBNull.Value : id_veiculo) { SqlDbType = System.Data.SqlDbType.Int });
        }
    }
}
