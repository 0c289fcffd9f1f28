#pragma warning disable 8600,8601,8602,8604
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource.DsCadsTableAdapters;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsAdminTableAdapters;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Drawing.Drawing2D;

namespace Condominio_Desk
{
    public partial class FrmCadPessoas : Form
    {
        /// <summary>
        /// Holds a reference to another Form. The Dispose override releases only components and the
        /// base form, so this reference is not disposed there.
        /// </summary>
        private Form pai;
        /// <summary>
        /// A DataRowView points at a row in a bound table's view instead of holding a copy, so
        /// values read through it follow later edits to that row.
        /// </summary>
        private DataRowView drSel;
        /// <summary>
        /// These helper objects are created with the form and live as long as it does. Each form
        /// instance gets its own set, so two open copies of this screen share no state through
        /// them.
        /// </summary>
        CtrMidias ctrMidias = new CtrMidias();  
        CtrInsPessoa ctrins = new CtrInsPessoa();
        CtrEndereco ctEnd = new CtrEndereco();
        CtrTel ctTel = new CtrTel();
        CtrUnidades cunidades = new CtrUnidades();
        /// <summary>
        /// Public fields such as nome, id_pessoa, id_master, drcon and the flags below are set by
        /// the opening code before the form is shown. nome starts empty rather than null. id_pessoa
        /// and id_master start at zero until a caller assigns them.
        /// </summary>
        public string nome = "";       
        /// <summary>
        /// button1_Click writes this value into both the new dedos row and the pessoas update. If
        /// it keeps its default of zero, both use person id 0.
        /// </summary>
        public int id_pessoa;
        public int id_master;
        public DataRowView drcon;
        public bool so_select = false;
        /// <summary>
        /// Copied into ctrins when the form is shown, not when this field is assigned.
        /// </summary>
        public bool visitantes=false;
        /// <summary>
        /// The initial values of these flags matter. so_select, visitantes, tapronto, zerolinha,
        /// insalt and exigemaster start false, and listing starts true. Code that reads them before
        /// a caller sets them sees these defaults.
        /// </summary>
        private bool tapronto = false;
        public bool zerolinha = false;
        public bool insalt = false;
        public bool listing = true;
        public bool exigemaster = false;
        /// <summary>
        /// Unlike nome, this string has no initializer, so it is null until something assigns it.
        /// Calling a method on it before then throws NullReferenceException.
        /// </summary>
        private string filtro;
        /// <summary>
        /// Stays null until a capture device is chosen and started. The capture source and the
        /// device list belong to this form, so code using them must handle the case where no camera
        /// was ever opened.
        /// </summary>
        private VideoCaptureDevice videoSource;
        /// <summary>
        /// Holds the DirectShow video input devices enumerated for the camera picker. The entries
        /// in cboDispositivo are expected to line up with this collection.
        /// </summary>
        private FilterInfoCollection videoSources;

        /// <summary>
        /// Designer container for components that are not controls. The designer's Dispose override
        /// releases it, so it must not be disposed elsewhere.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The designer creates each of these controls and columns inside InitializeComponent, adds
        /// it to its parent and wires its events there. The fields only keep references for the
        /// code to use.
        /// </summary>
        private Button btCancela;
        private Button btGravar;
        private Label label2;
        /// <summary>
        /// Each text change calls PodeGravar, so that check runs again for every keystroke,
        /// including the changes made while the form is being filled.
        /// </summary>
        private TextBox tbNome;
        private ComboBox cboDispositivo;
        private Button btEdVeic;
        /// <summary>
        /// Each grid column object is created and added to its grid in InitializeComponent.
        /// Removing a field here without the matching designer code leaves that code referring to a
        /// missing member.
        /// </summary>
        private DataGridViewTextBoxColumn iDFUNCIONARIODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nOMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sEXODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDENDIDADEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oRGAOEXPEDITORDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cPFDataGridViewTextBoxColumn;
        private DataGridViewImageColumn fOTODataGridViewImageColumn;
        private DataGridViewTextBoxColumn iDTAGDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDVEICULODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eMAILDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tELEFONE1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tELEFONE2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tELEFONE3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDIAHORAACESSODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDTIPOFUNCIONARIODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dTHRVALIDADEACESSODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oBSERVACAODataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn bLOQUEADODataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn dATADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDROTADataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn mASTERDataGridViewCheckBoxColumn;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn iDCONDOMINODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn iDUNIDADEDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn pROPRIETARIODataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn iDGRAUDEPENDENCIADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDCONDOMINOMASTERDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dATANASCIMENTODataGridViewTextBoxColumn;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewCheckBoxColumn rECEBENOTIFICACAODataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn uSUARIODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sENHADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dIGITAL01DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dIGITAL02DataGridViewTextBoxColumn;
        private DataGridViewImageColumn eXAMEMEDICODataGridViewImageColumn;
        private DataGridViewTextBoxColumn dATAINICIALEXAMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dATAFINALEXAMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dATAVALIDADEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDENTIDADEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn cNHDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private Button btcaptFoto;
        private Label label9;
        private Button BtGetMaster;
        private Label label10;
        private ComboBox cmbParente;
        private Label lblStatus;
        private PictureBox pbxSaved;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label lblMaster;
        /// <summary>
        /// Typed DataSets used by the designer-created BindingSources and TableAdapters on this
        /// form. Grids bound through a BindingSource show whatever the matching adapter last filled
        /// into these tables.
        /// </summary>
        private DsCads dSCads;
        private DataGridView dgvDoc;
        private BindingSource documentosBindingSource;
        /// <summary>
        /// A TableAdapter moves rows between the database and a typed DataTable: Fill loads rows,
        /// and Update writes back pending inserts, edits and deletes. The BindingSource tracks
        /// which row is current for the bound controls.
        /// </summary>
        private DataSource.DsCadsTableAdapters.documentosTableAdapter documentosTableAdapter;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private Button btPermissoes;
        private DataGridViewTextBoxColumn idcontroladoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ipDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private Label label4;
        /// <summary>
        /// Like tbNome, a selection change here calls PodeGravar, so that check runs whenever
        /// either the name or the person type changes.
        /// </summary>
        private ComboBox cmbTipoPessoa;
        private BindingSource tipopessoaBindingSource;
        private DataSource.DsTiposTableAdapters.tipo_pessoaTableAdapter tipo_pessoaTableAdapter;
        private BindingSource consPermissoesBindingSource;
        private BindingSource tipodocumentoBindingSource;
        private DataSource.DsTiposTableAdapters.tipo_documentoTableAdapter tipo_documentoTableAdapter;
        private Label label11;
        private ComboBox cmbTipoDoc;
        private DateTimePicker dtpEmissao;
        private Label label15;
        private DateTimePicker dtpValidade;
        private Label label14;
        private Label label12;
        private Label label13;
        private TextBox tbEmissor;
        private TextBox tbNumero;
        private DsMapa dsMapa;
        /// <summary>
        /// The Shown handler selects tabPageRels and then tabPageUnid on this control, so both
        /// pages must stay in its TabPages for that two-step switch to take effect.
        /// </summary>
        private TabControl tbcPessoasDados;
        private TabPage tabPagePerm;
        private TabPage tabPageVeic;
        private TabPage tabPageDocs;
        private TabPage tabPageEnds;
        private TabPage tabPageTels;
        private TabPage tabPageParent;
        private TabPage tabPageMidias;
        private TabPage tabPageUnid;
        /// <summary>
        /// Besides holding its own content, this page is the intermediate selection in the Shown
        /// handler. Removing or renaming it changes that tab switch.
        /// </summary>
        private TabPage tabPageRels;
        private PictureBox pbVeiculo;
        private DateTimePicker dtpDeactivate;
        private DateTimePicker dtpActivate;
        private Label label23;
        private Label label22;
        private TabPage tabPagePact;
        private DataGridView dgvParent;
        private DataGridView dataGridView11;
        private DataGridView dataGridView6;
        private ComboBox comboBox2;
        private Button btAdPacote;
        private Button btMidias;
        private DsTipos dSTipos;
        private Button btAddVeic;
        /// <summary>
        /// Public, unlike the other binding sources, so the opening form can reach the current
        /// person row through it.
        /// </summary>
        public BindingSource conspessoasBindingSource;
        private Button btLoadFoto;
        /// <summary>
        /// button1_Click treats a Cancel result, or an OK with an empty FileName, as no selection.
        /// In that case it adds no row and runs no query.
        /// </summary>
        private OpenFileDialog ofdFoto;
        /// <summary>
        /// btIpCam_Click puts the camera snapshot here. It reads IpCamHost and IpCamPort from
        /// appSettings on every click, and a missing key passes null to GetPicHik.
        /// </summary>
        private PictureBox pbxCaptura;
        private DataGridView dataGridView12;
        private BindingSource tipoparentescoBindingSource;
        private DataSource.DsTiposTableAdapters.tipo_parentescoTableAdapter tipo_parentescoTableAdapter;
        private BindingSource pessoasparentescoBindingSource;
        private DataSource.DsCadsTableAdapters.pessoas_parentescoTableAdapter pessoas_parentescoTableAdapter;
        /// <summary>
        /// These edit buttons and panels are public so that code outside this form can change their
        /// state.
        /// </summary>
        public Button btGravaParent;
        public Button btCancParent;
        /// <summary>
        /// dgvParent_DataBindingComplete sets Enabled from consParentescoBindingSource.Count. With
        /// zero relation rows editing stays off, and a value set elsewhere is replaced on the next
        /// binding pass.
        /// </summary>
        public Button btEdParent;
        public Button btAddParent;
        public Panel pnlEdicaoParent;
        private BindingSource pessoasBindingSource;
        /// <summary>
        /// button1_Click changes pessoas.idfinger with a direct SQL statement through
        /// UComuns.UpInsDel, not through this adapter. Rows already filled into the in-memory
        /// pessoas table keep the old value until they are filled again.
        /// </summary>
        private DataSource.DsCadsTableAdapters.pessoasTableAdapter pessoasTableAdapter;
        public Button btGravaDoc;
        public Button btCancDoc;
        public Button btEdDoc;
        public Button btAddDoc;
        public Panel pnlEdicaoDoc;
        public Button btGravaUnid;
        private BindingSource pessoaunidadeBindingSource;
        private DataSource.DsCadsTableAdapters.pessoa_unidadeTableAdapter pessoa_unidadeTableAdapter;
        public Button btRemoverUnid;
        private Button btAddPermPadrao;
        private BindingSource conslocalBindingSource;
        private DataSource.DsMapaTableAdapters.Cons_localTableAdapter cons_localTableAdapter;
        private Panel panel2;
        private Panel panel1;
        private TabPage tabPageDedos;
        /// <summary>
        /// picDedos_DoubleClick clears this box's bindings and ImageLocation, and binds Image to
        /// imgdedo again when that column has text. Passing true enables formatting, which lets the
        /// byte column be converted to an Image. The shown image is then saved as a JPEG in a
        /// relative temp folder, resolved against the current directory. Image?.Save skips the save
        /// when no image is loaded.
        /// </summary>
        private PictureBox picDedos;
        private DataGridView dataGridView2;
        /// <summary>
        /// AddNew appends a row and makes it Current. That is why button1_Click can cast Current to
        /// the new row on the next line and fill its columns.
        /// </summary>
        private BindingSource dedosBindingSource;
        /// <summary>
        /// button1_Click calls EndEdit before Update. The new row must be committed to the table
        /// first, or Update would not see it as a pending insert.
        /// </summary>
        private DataSource.DsCadsTableAdapters.dedosTableAdapter dedosTableAdapter;
        /// <summary>
        /// In button1_Click, the same computed idfinger goes into the new dedos row, typed with
        /// id_tipo_dedo 7, and into the pessoas update. When both calls succeed, the two records
        /// agree.
        /// </summary>
        private Button button1;
        private Button btIpCam;
        private Panel pnlFotos;
        private Panel pnlTop;
        private Panel pnlFill;
        private RadioButton rdbFem;
        private RadioButton rdbMasc;
        private PictureBox pictureBox1;
        private Panel pnlMidiaQuick;
        private DataGridViewTextBoxColumn iddedosDataGridViewTextBoxColumn;
        private DataGridViewImageColumn imgdedoDataGridViewImageColumn;
        /// <summary>
        /// Both print handlers use ShowDialog, which is modal, so this form stays blocked until the
        /// preview closes. Only then does the preview get disposed.
        /// </summary>
        private Button btPrintFicha;
        private Button btPrintLog;
        private ImageList imageList1;
        private Panel pnlUnid;
        private Panel pnlCads;
        private Panel pnlRodape;
        private BindingSource telefonesBindingSource;
        private DataSource.DsTelsTableAdapters.telefonesTableAdapter telefonesTableAdapter;
        private DsTels dsTels;
        /// <summary>
        /// BtAdPacote_Click appends a slash and the package's due day to this text and parses the
        /// result with the current culture. If the result is not a date, Convert.ToDateTime throws
        /// FormatException before any log entry or package is written.
        /// </summary>
        private TextBox txtDtVenc;
        private Label label1;
        private CheckBox checkResponsavel;
        private TabPage tabLog;
        private DsConsultaLog dsConsultaLog;
        private DataGridView dataGridView4;
        private BindingSource vwConsLogBindingSource;
        private DataSource.DsConsultaLogTableAdapters.vw_ConsLogTableAdapter vw_ConsLogTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn horaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn controladoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn leitoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn pADataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn midiaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pessoaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn placaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn locanduniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datahoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ideventoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idtipoeventoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idmidiaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn portaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iswipeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn icatevtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn appDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idusuarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idlocalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idleitoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpontoacessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ipmachineDataGridViewTextBoxColumn;
        private DsAdmin dsAdmin;
        /// <summary>
        /// BtAdPacote_Click reads id_pacote, dia_venc and descricao from this source's Current row.
        /// With no current package, the cast yields null and the first column read throws
        /// NullReferenceException.
        /// </summary>
        private BindingSource pacotesBindingSource;
        private DataSource.DsAdminTableAdapters.pacotesTableAdapter pacotesTableAdapter;
        private BindingSource dsMainBindingSource;
        private DsMain dSMain;
        private BindingSource conspacotesBindingSource;
        private DataSource.DsMainTableAdapters.cons_pacotesTableAdapter cons_pacotesTableAdapter;
        private BindingSource consveiculosBindingSource;
        private DataSource.DsMainTableAdapters.Cons_veiculosTableAdapter cons_veiculosTableAdapter;
        private BindingSource consacessospessBindingSource;
        private DataSource.DsMainTableAdapters.cons_acessos_pessTableAdapter cons_acessos_pessTableAdapter;
        /// <summary>
        /// BtAdPacote_Click takes the person id, the unit id and the unit name from this source's
        /// Current row. A unit row must be selected before adding a package, and a DBNull id makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private BindingSource conspessoaunidadeBindingSource;
        private DataSource.DsMainTableAdapters.cons_pessoa_unidadeTableAdapter cons_pessoa_unidadeTableAdapter;
        private BindingSource consdocumentosBindingSource;
        private BindingSource consParentescoBindingSource;
        private DataSource.DsMainTableAdapters.Cons_documentosTableAdapter cons_documentosTableAdapter;
        private DataSource.DsMainTableAdapters.Cons_ParentescoTableAdapter cons_ParentescoTableAdapter;
        private BindingSource consPacoteAcessoBindingSource;
        /// <summary>
        /// BtAdPacote_Click refills dSMain.Cons_Pacote_Acesso with this adapter as its last step.
        /// The grid therefore shows the new package only after both FrmAdmMensalidades calls have
        /// returned without throwing.
        /// </summary>
        private DataSource.DsMainTableAdapters.Cons_Pacote_AcessoTableAdapter cons_Pacote_AcessoTableAdapter;
        private BindingSource conspontoacessoBindingSource;
        private DataSource.DsMainTableAdapters.cons_ponto_acessoTableAdapter cons_ponto_acessoTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn parenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parentescoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaparentescoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn idpessoaparenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idtipoparentescoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpontoacessoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn localDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn pADataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn permitidoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn horarioiniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn horariofimDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn releDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idacessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn diassemanaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datainiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datafimDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idtipopessoaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idtipoveiculoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idlocalDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn idandarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn diassemana1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idpessoaunidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn idlocalDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn idandarDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iddepartamentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn obsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idtipoveiculoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idmodeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn corDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn placaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn marcamodeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn proprietarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn andarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localandunidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oldidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dtinivalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dtfimvalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn midiaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn idlocalDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn motivoDataGridViewTextBoxColumn;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iddocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn idtipodocumentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emissorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dtvalidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dtemissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oldidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn pacote;
        private DataGridViewCheckBoxColumn pg;
        private DataGridViewTextBoxColumn data_venc;
        private DataGridViewTextBoxColumn data_pg;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn diadasemana;
        private DataGridViewTextBoxColumn localDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn idpacoteacessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpacoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idpessoaDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dtinivalDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dtfimvalDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn diassemanaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn horarioiniDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn horariofimDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn inianteriorDataGridViewTextBoxColumn;

        /// <summary>
        /// Field initializers run before this constructor body, so ctrMidias, ctrins, ctEnd, ctTel
        /// and cunidades already exist when InitializeComponent runs.
        /// </summary>
        public FrmCadPessoas()
        {
            // This must stay the first statement. Every designer field declared above is null
            // until InitializeComponent creates and wires it, so no control may be used before
            // this call.
            InitializeComponent();
            // Receives the designer container only after InitializeComponent has created the
            // components and registered them in it. Moving this call above InitializeComponent
            // would pass a container that is not yet built.
            Tela.PosicionaNovos(components);
        }

        /// <summary>
        /// Runs once, when the form is first displayed. This happens after Load, so controls and
        /// bindings already exist when the tabs are switched here.
        /// </summary>
        private void FrmCadPessoas_Shown(object sender, EventArgs e)
        {
            // Select a different tab first, then the units tab. Setting SelectedTab to the tab
            // that is already selected raises no selection-change events. Going through
            // tabPageRels makes the move to tabPageUnid a real change, even if the designer left
            // the units tab selected. Any logic tied to entering the units tab then runs every
            // time the form is shown. Keep both lines in this order.
            tbcPessoasDados.SelectedTab = tabPageRels;
            tbcPessoasDados.SelectedTab = tabPageUnid;              
            // This copies the visitantes flag into ctrins only at Shown time, after the tab switch
            // above. Anything that runs during that switch still sees the old value of
            // ctrins.visitantes. Because bool is a value type, changing visitantes after the form
            // is shown does not reach ctrins. Callers must set visitantes before calling Show or
            // ShowDialog.
            ctrins.visitantes = visitantes;
        }
    }
}
