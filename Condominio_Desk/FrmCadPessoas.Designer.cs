namespace Condominio_Desk
{
    public partial class FrmCadPessoas : System.Windows.Forms.Form
    {
        #region Componentes
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadPessoas));
            this.pnlFotos = new System.Windows.Forms.Panel();
            this.pbxSaved = new System.Windows.Forms.PictureBox();
            this.btIpCam = new System.Windows.Forms.Button();
            this.cboDispositivo = new System.Windows.Forms.ComboBox();
            this.btcaptFoto = new System.Windows.Forms.Button();
            this.pbxCaptura = new System.Windows.Forms.PictureBox();
            this.btLoadFoto = new System.Windows.Forms.Button();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.conspessoasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtpDeactivate = new System.Windows.Forms.DateTimePicker();
            this.dtpActivate = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbcPessoasDados = new System.Windows.Forms.TabControl();
            this.tabPageUnid = new System.Windows.Forms.TabPage();
            this.dataGridView11 = new System.Windows.Forms.DataGridView();
            this.unidadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaunidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idlocalDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idandarDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iddepartamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conspessoaunidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSMain = new Condominio_Desk.DataSource.DsMain();
            // Given its DataSet before BeginInit: under Mono the binding sources chained to this one
            // resolve their tables only if it already holds it then.
            this.dsMainBindingSource = new System.Windows.Forms.BindingSource(this.components) { DataSource = this.dSMain };
            this.pnlUnid = new System.Windows.Forms.Panel();
            this.btRemoverUnid = new System.Windows.Forms.Button();
            this.btGravaUnid = new System.Windows.Forms.Button();
            this.tabPageMidias = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btMidias = new System.Windows.Forms.Button();
            this.tabPageDedos = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.picDedos = new System.Windows.Forms.PictureBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.iddedosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgdedoDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dedosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSCads = new Condominio_Desk.DataSource.DsCads();
            this.tabPageVeic = new System.Windows.Forms.TabPage();
            this.pbVeiculo = new System.Windows.Forms.PictureBox();
            this.btAddVeic = new System.Windows.Forms.Button();
            this.btEdVeic = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipoveiculoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idmodeloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcamodeloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proprietarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.andarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localandunidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtinivalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtfimvalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midiaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idlocalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.motivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.consveiculosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageDocs = new System.Windows.Forms.TabPage();
            this.btGravaDoc = new System.Windows.Forms.Button();
            this.btCancDoc = new System.Windows.Forms.Button();
            this.btEdDoc = new System.Windows.Forms.Button();
            this.btAddDoc = new System.Windows.Forms.Button();
            this.pnlEdicaoDoc = new System.Windows.Forms.Panel();
            this.cmbTipoDoc = new System.Windows.Forms.ComboBox();
            this.documentosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipodocumentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSTipos = new Condominio_Desk.DataSource.DsTipos();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbEmissor = new System.Windows.Forms.TextBox();
            this.tbNumero = new System.Windows.Forms.TextBox();
            this.dtpEmissao = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.dtpValidade = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dgvDoc = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iddocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipodocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtvalidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtemissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consdocumentosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageEnds = new System.Windows.Forms.TabPage();
            this.tabPageTels = new System.Windows.Forms.TabPage();
            this.tabPageParent = new System.Windows.Forms.TabPage();
            this.btEdParent = new System.Windows.Forms.Button();
            this.btAddParent = new System.Windows.Forms.Button();
            this.pnlEdicaoParent = new System.Windows.Forms.Panel();
            this.btGravaParent = new System.Windows.Forms.Button();
            this.BtGetMaster = new System.Windows.Forms.Button();
            this.btCancParent = new System.Windows.Forms.Button();
            this.lblMaster = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbParente = new System.Windows.Forms.ComboBox();
            this.tipoparentescoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvParent = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parentescoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaparentescoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaparenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipoparentescoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consParentescoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPagePact = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDtVenc = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.pacotesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAdmin = new Condominio_Desk.DataSource.DsAdmin();
            this.btAdPacote = new System.Windows.Forms.Button();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.consPacoteAcessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPagePerm = new System.Windows.Forms.TabPage();
            this.btAddPermPadrao = new System.Windows.Forms.Button();
            this.btPermissoes = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idpontoacessoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permitidoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.horarioiniDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horariofimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.releDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idacessoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diassemanaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datainiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datafimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipopessoaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipoveiculoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idlocalDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idandarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diassemana1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consacessospessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageRels = new System.Windows.Forms.TabPage();
            this.btPrintLog = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btPrintFicha = new System.Windows.Forms.Button();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.controladoraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leitoraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pADataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midiaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pessoaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locanduniDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datahoraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ideventoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtipoeventoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idmidiaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iswipeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icatevtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idusuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idlocalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idleitoraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpontoacessoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipmachineDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vwConsLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsConsultaLog = new Condominio_Desk.DataSource.DsConsultaLog();
            this.dsMapa = new Condominio_Desk.DataSource.DsMapa();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTipoPessoa = new System.Windows.Forms.ComboBox();
            this.tipopessoaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.btCancela = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.conslocalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pessoaunidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pessoasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pessoasparentescoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.consPermissoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdFoto = new System.Windows.Forms.OpenFileDialog();
            this.documentosTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.documentosTableAdapter();
            this.tipo_pessoaTableAdapter = new Condominio_Desk.DataSource.DsTiposTableAdapters.tipo_pessoaTableAdapter();
            this.tipo_documentoTableAdapter = new Condominio_Desk.DataSource.DsTiposTableAdapters.tipo_documentoTableAdapter();
            this.tipo_parentescoTableAdapter = new Condominio_Desk.DataSource.DsTiposTableAdapters.tipo_parentescoTableAdapter();
            this.pessoas_parentescoTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.pessoas_parentescoTableAdapter();
            this.pessoasTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.pessoasTableAdapter();
            this.pessoa_unidadeTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.pessoa_unidadeTableAdapter();
            this.cons_localTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.Cons_localTableAdapter();
            this.dedosTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.dedosTableAdapter();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkResponsavel = new System.Windows.Forms.CheckBox();
            this.pnlMidiaQuick = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rdbFem = new System.Windows.Forms.RadioButton();
            this.rdbMasc = new System.Windows.Forms.RadioButton();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlCads = new System.Windows.Forms.Panel();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.telefonesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsTels = new Condominio_Desk.DataSource.DsTels();
            this.telefonesTableAdapter = new Condominio_Desk.DataSource.DsTelsTableAdapters.telefonesTableAdapter();
            this.vw_ConsLogTableAdapter = new Condominio_Desk.DataSource.DsConsultaLogTableAdapters.vw_ConsLogTableAdapter();
            this.pacotesTableAdapter = new Condominio_Desk.DataSource.DsAdminTableAdapters.pacotesTableAdapter();
            this.conspacotesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cons_pacotesTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.cons_pacotesTableAdapter();
            this.cons_veiculosTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.Cons_veiculosTableAdapter();
            this.cons_acessos_pessTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.cons_acessos_pessTableAdapter();
            this.cons_pessoa_unidadeTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.cons_pessoa_unidadeTableAdapter();
            this.cons_documentosTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.Cons_documentosTableAdapter();
            this.cons_ParentescoTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.Cons_ParentescoTableAdapter();
            this.cons_Pacote_AcessoTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.Cons_Pacote_AcessoTableAdapter();
            this.conspontoacessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cons_ponto_acessoTableAdapter = new Condominio_Desk.DataSource.DsMainTableAdapters.cons_ponto_acessoTableAdapter();
            this.pacote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.data_venc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_pg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diadasemana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpacoteacessoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpacoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpessoaDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtinivalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtfimvalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diassemanaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horarioiniDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horariofimDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inianteriorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCaptura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspessoasBindingSource)).BeginInit();
            this.tbcPessoasDados.SuspendLayout();
            this.tabPageUnid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspessoaunidadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSMain)).BeginInit();
            this.pnlUnid.SuspendLayout();
            this.tabPageMidias.SuspendLayout();
            this.tabPageDedos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDedos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCads)).BeginInit();
            this.tabPageVeic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consveiculosBindingSource)).BeginInit();
            this.tabPageDocs.SuspendLayout();
            this.pnlEdicaoDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipodocumentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSTipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consdocumentosBindingSource)).BeginInit();
            this.tabPageParent.SuspendLayout();
            this.pnlEdicaoParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipoparentescoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consParentescoBindingSource)).BeginInit();
            this.tabPagePact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pacotesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consPacoteAcessoBindingSource)).BeginInit();
            this.tabPagePerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consacessospessBindingSource)).BeginInit();
            this.tabPageRels.SuspendLayout();
            this.tabLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwConsLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipopessoaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conslocalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaunidadeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoasparentescoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consPermissoesBindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlFill.SuspendLayout();
            this.pnlCads.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telefonesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspacotesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspontoacessoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFotos
            // 
            this.pnlFotos.Controls.Add(this.pbxSaved);
            this.pnlFotos.Controls.Add(this.btIpCam);
            this.pnlFotos.Controls.Add(this.cboDispositivo);
            this.pnlFotos.Controls.Add(this.btcaptFoto);
            this.pnlFotos.Controls.Add(this.pbxCaptura);
            this.pnlFotos.Controls.Add(this.btLoadFoto);
            this.pnlFotos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFotos.Location = new System.Drawing.Point(552, 0);
            this.pnlFotos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnlFotos.Name = "pnlFotos";
            this.pnlFotos.Size = new System.Drawing.Size(281, 208);
            this.pnlFotos.TabIndex = 47;
            // 
            // pbxSaved
            // 
            this.pbxSaved.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxSaved.Location = new System.Drawing.Point(3, 3);
            this.pbxSaved.Name = "pbxSaved";
            this.pbxSaved.Size = new System.Drawing.Size(134, 149);
            this.pbxSaved.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxSaved.TabIndex = 28;
            this.pbxSaved.TabStop = false;
            this.pbxSaved.DoubleClick += new System.EventHandler(this.pbPessoa_DoubleClick);
            // 
            // btIpCam
            // 
            this.btIpCam.Enabled = false;
            this.btIpCam.Location = new System.Drawing.Point(27, 182);
            this.btIpCam.Name = "btIpCam";
            this.btIpCam.Size = new System.Drawing.Size(85, 23);
            this.btIpCam.TabIndex = 12;
            this.btIpCam.TabStop = false;
            this.btIpCam.Text = "Câmera IP";
            this.btIpCam.UseVisualStyleBackColor = true;
            this.btIpCam.Click += new System.EventHandler(this.btIpCam_Click);
            // 
            // cboDispositivo
            // 
            this.cboDispositivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboDispositivo.FormattingEnabled = true;
            this.cboDispositivo.Location = new System.Drawing.Point(140, 181);
            this.cboDispositivo.Name = "cboDispositivo";
            this.cboDispositivo.Size = new System.Drawing.Size(134, 21);
            this.cboDispositivo.TabIndex = 11;
            this.cboDispositivo.TabStop = false;
            this.cboDispositivo.Visible = false;
            this.cboDispositivo.SelectedIndexChanged += new System.EventHandler(this.CboDispositivo_SelectedIndexChanged);
            // 
            // btcaptFoto
            // 
            this.btcaptFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btcaptFoto.Location = new System.Drawing.Point(167, 155);
            this.btcaptFoto.Name = "btcaptFoto";
            this.btcaptFoto.Size = new System.Drawing.Size(81, 23);
            this.btcaptFoto.TabIndex = 10;
            this.btcaptFoto.TabStop = false;
            this.btcaptFoto.Text = "Capturar foto";
            this.btcaptFoto.UseVisualStyleBackColor = true;
            this.btcaptFoto.Click += new System.EventHandler(this.BtcaptFoto_Click);
            // 
            // pbxCaptura
            // 
            this.pbxCaptura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxCaptura.Location = new System.Drawing.Point(138, 3);
            this.pbxCaptura.Name = "pbxCaptura";
            this.pbxCaptura.Size = new System.Drawing.Size(134, 149);
            this.pbxCaptura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCaptura.TabIndex = 44;
            this.pbxCaptura.TabStop = false;
            this.pbxCaptura.Click += new System.EventHandler(this.pbxCaptura_Click);
            // 
            // btLoadFoto
            // 
            this.btLoadFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLoadFoto.Location = new System.Drawing.Point(27, 155);
            this.btLoadFoto.Name = "btLoadFoto";
            this.btLoadFoto.Size = new System.Drawing.Size(85, 23);
            this.btLoadFoto.TabIndex = 9;
            this.btLoadFoto.TabStop = false;
            this.btLoadFoto.Text = "Carregar foto";
            this.btLoadFoto.UseVisualStyleBackColor = true;
            this.btLoadFoto.Click += new System.EventHandler(this.BtLoadFoto_Click);
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AutoGenerateColumns = false;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView12.DataSource = this.conspessoasBindingSource;
            this.dataGridView12.Location = new System.Drawing.Point(485, 12);
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.Size = new System.Drawing.Size(64, 32);
            this.dataGridView12.TabIndex = 45;
            this.dataGridView12.Visible = false;
            // 
            // dtpDeactivate
            // 
            this.dtpDeactivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpDeactivate.Location = new System.Drawing.Point(101, 154);
            this.dtpDeactivate.Name = "dtpDeactivate";
            this.dtpDeactivate.Size = new System.Drawing.Size(251, 20);
            this.dtpDeactivate.TabIndex = 6;
            this.dtpDeactivate.Value = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dtpDeactivate.Visible = false;
            // 
            // dtpActivate
            // 
            this.dtpActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpActivate.CustomFormat = "yyyy-MM-dd";
            this.dtpActivate.Location = new System.Drawing.Point(101, 130);
            this.dtpActivate.Name = "dtpActivate";
            this.dtpActivate.Size = new System.Drawing.Size(251, 20);
            this.dtpActivate.TabIndex = 5;
            this.dtpActivate.Value = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dtpActivate.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 157);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(81, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Fim de vigência";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 133);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(92, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "Início de vigência";
            this.label22.Visible = false;
            // 
            // tbcPessoasDados
            // 
            this.tbcPessoasDados.Controls.Add(this.tabPageUnid);
            this.tbcPessoasDados.Controls.Add(this.tabPageMidias);
            this.tbcPessoasDados.Controls.Add(this.tabPageDedos);
            this.tbcPessoasDados.Controls.Add(this.tabPageVeic);
            this.tbcPessoasDados.Controls.Add(this.tabPageDocs);
            this.tbcPessoasDados.Controls.Add(this.tabPageEnds);
            this.tbcPessoasDados.Controls.Add(this.tabPageTels);
            this.tbcPessoasDados.Controls.Add(this.tabPageParent);
            this.tbcPessoasDados.Controls.Add(this.tabPagePact);
            this.tbcPessoasDados.Controls.Add(this.tabPagePerm);
            this.tbcPessoasDados.Controls.Add(this.tabPageRels);
            this.tbcPessoasDados.Controls.Add(this.tabLog);
            this.tbcPessoasDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPessoasDados.Location = new System.Drawing.Point(0, 0);
            this.tbcPessoasDados.Name = "tbcPessoasDados";
            this.tbcPessoasDados.SelectedIndex = 0;
            this.tbcPessoasDados.Size = new System.Drawing.Size(833, 330);
            this.tbcPessoasDados.TabIndex = 38;
            this.tbcPessoasDados.SelectedIndexChanged += new System.EventHandler(this.TbcPessoasDados_SelectedIndexChanged);
            // 
            // tabPageUnid
            // 
            this.tabPageUnid.Controls.Add(this.dataGridView11);
            this.tabPageUnid.Controls.Add(this.pnlUnid);
            this.tabPageUnid.Location = new System.Drawing.Point(4, 22);
            this.tabPageUnid.Name = "tabPageUnid";
            this.tabPageUnid.Size = new System.Drawing.Size(825, 304);
            this.tabPageUnid.TabIndex = 7;
            this.tabPageUnid.Text = "Unidade";
            this.tabPageUnid.UseVisualStyleBackColor = true;
            // 
            // dataGridView11
            // 
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.AllowUserToDeleteRows = false;
            this.dataGridView11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView11.AutoGenerateColumns = false;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unidadeDataGridViewTextBoxColumn1,
            this.idpessoaunidadeDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn24,
            this.idlocalDataGridViewTextBoxColumn3,
            this.idandarDataGridViewTextBoxColumn1,
            this.iddepartamentoDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn});
            this.dataGridView11.DataSource = this.conspessoaunidadeBindingSource;
            this.dataGridView11.Location = new System.Drawing.Point(315, 6);
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.ReadOnly = true;
            this.dataGridView11.Size = new System.Drawing.Size(506, 292);
            this.dataGridView11.TabIndex = 8;
            // 
            // unidadeDataGridViewTextBoxColumn1
            // 
            this.unidadeDataGridViewTextBoxColumn1.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn1.HeaderText = "unidade";
            this.unidadeDataGridViewTextBoxColumn1.Name = "unidadeDataGridViewTextBoxColumn1";
            this.unidadeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idpessoaunidadeDataGridViewTextBoxColumn
            // 
            this.idpessoaunidadeDataGridViewTextBoxColumn.DataPropertyName = "id_pessoa_unidade";
            this.idpessoaunidadeDataGridViewTextBoxColumn.HeaderText = "id_pessoa_unidade";
            this.idpessoaunidadeDataGridViewTextBoxColumn.Name = "idpessoaunidadeDataGridViewTextBoxColumn";
            this.idpessoaunidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpessoaunidadeDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn3
            // 
            this.idpessoaDataGridViewTextBoxColumn3.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn3.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn3.Name = "idpessoaDataGridViewTextBoxColumn3";
            this.idpessoaDataGridViewTextBoxColumn3.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "id_unidade";
            this.dataGridViewTextBoxColumn24.HeaderText = "id_unidade";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // idlocalDataGridViewTextBoxColumn3
            // 
            this.idlocalDataGridViewTextBoxColumn3.DataPropertyName = "id_local";
            this.idlocalDataGridViewTextBoxColumn3.HeaderText = "id_local";
            this.idlocalDataGridViewTextBoxColumn3.Name = "idlocalDataGridViewTextBoxColumn3";
            this.idlocalDataGridViewTextBoxColumn3.ReadOnly = true;
            this.idlocalDataGridViewTextBoxColumn3.Visible = false;
            // 
            // idandarDataGridViewTextBoxColumn1
            // 
            this.idandarDataGridViewTextBoxColumn1.DataPropertyName = "id_andar";
            this.idandarDataGridViewTextBoxColumn1.HeaderText = "id_andar";
            this.idandarDataGridViewTextBoxColumn1.Name = "idandarDataGridViewTextBoxColumn1";
            this.idandarDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idandarDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iddepartamentoDataGridViewTextBoxColumn
            // 
            this.iddepartamentoDataGridViewTextBoxColumn.DataPropertyName = "id_departamento";
            this.iddepartamentoDataGridViewTextBoxColumn.HeaderText = "id_departamento";
            this.iddepartamentoDataGridViewTextBoxColumn.Name = "iddepartamentoDataGridViewTextBoxColumn";
            this.iddepartamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iddepartamentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "obs";
            this.obsDataGridViewTextBoxColumn.HeaderText = "obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // conspessoaunidadeBindingSource
            // 
            this.conspessoaunidadeBindingSource.DataMember = "cons_pessoa_unidade";
            this.conspessoaunidadeBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // dsMainBindingSource
            // 
            this.dsMainBindingSource.DataSource = this.dSMain;
            this.dsMainBindingSource.Position = 0;
            // 
            // dSMain
            // 
            this.dSMain.DataSetName = "DsMain";
            this.dSMain.EnforceConstraints = false;
            this.dSMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlUnid
            // 
            this.pnlUnid.Controls.Add(this.btRemoverUnid);
            this.pnlUnid.Controls.Add(this.btGravaUnid);
            this.pnlUnid.Location = new System.Drawing.Point(2, 2);
            this.pnlUnid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnlUnid.Name = "pnlUnid";
            this.pnlUnid.Size = new System.Drawing.Size(312, 296);
            this.pnlUnid.TabIndex = 9;
            // 
            // btRemoverUnid
            // 
            this.btRemoverUnid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemoverUnid.Location = new System.Drawing.Point(234, 270);
            this.btRemoverUnid.Name = "btRemoverUnid";
            this.btRemoverUnid.Size = new System.Drawing.Size(75, 23);
            this.btRemoverUnid.TabIndex = 7;
            this.btRemoverUnid.Text = "Remover";
            this.btRemoverUnid.UseVisualStyleBackColor = true;
            this.btRemoverUnid.Click += new System.EventHandler(this.btRemoverUnid_Click);
            // 
            // btGravaUnid
            // 
            this.btGravaUnid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravaUnid.Location = new System.Drawing.Point(234, 241);
            this.btGravaUnid.Name = "btGravaUnid";
            this.btGravaUnid.Size = new System.Drawing.Size(75, 23);
            this.btGravaUnid.TabIndex = 6;
            this.btGravaUnid.Text = "Gravar";
            this.btGravaUnid.UseVisualStyleBackColor = true;
            this.btGravaUnid.Click += new System.EventHandler(this.btGravaUnid_Click);
            // 
            // tabPageMidias
            // 
            this.tabPageMidias.Controls.Add(this.panel2);
            this.tabPageMidias.Controls.Add(this.panel1);
            this.tabPageMidias.Controls.Add(this.btMidias);
            this.tabPageMidias.Location = new System.Drawing.Point(4, 22);
            this.tabPageMidias.Name = "tabPageMidias";
            this.tabPageMidias.Size = new System.Drawing.Size(825, 304);
            this.tabPageMidias.TabIndex = 6;
            this.tabPageMidias.Text = "Mídias";
            this.tabPageMidias.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Location = new System.Drawing.Point(355, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(467, 266);
            this.panel2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 266);
            this.panel1.TabIndex = 3;
            // 
            // btMidias
            // 
            this.btMidias.Location = new System.Drawing.Point(7, 6);
            this.btMidias.Name = "btMidias";
            this.btMidias.Size = new System.Drawing.Size(75, 23);
            this.btMidias.TabIndex = 2;
            this.btMidias.Text = "Mídias";
            this.btMidias.UseVisualStyleBackColor = true;
            this.btMidias.Visible = false;
            this.btMidias.Click += new System.EventHandler(this.BtMidias_Click);
            // 
            // tabPageDedos
            // 
            this.tabPageDedos.Controls.Add(this.button1);
            this.tabPageDedos.Controls.Add(this.picDedos);
            this.tabPageDedos.Controls.Add(this.dataGridView2);
            this.tabPageDedos.Location = new System.Drawing.Point(4, 22);
            this.tabPageDedos.Name = "tabPageDedos";
            this.tabPageDedos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDedos.Size = new System.Drawing.Size(825, 304);
            this.tabPageDedos.TabIndex = 10;
            this.tabPageDedos.Text = "Dedos";
            this.tabPageDedos.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Location = new System.Drawing.Point(6, 180);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(134, 23);
            this.button1.TabIndex = 44;
            this.button1.Text = "Carregar foto";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // picDedos
            // 
            this.picDedos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picDedos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDedos.Location = new System.Drawing.Point(6, 25);
            this.picDedos.Name = "picDedos";
            this.picDedos.Size = new System.Drawing.Size(134, 149);
            this.picDedos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDedos.TabIndex = 35;
            this.picDedos.TabStop = false;
            this.picDedos.DoubleClick += new System.EventHandler(this.picDedos_DoubleClick);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iddedosDataGridViewTextBoxColumn,
            this.imgdedoDataGridViewImageColumn});
            this.dataGridView2.DataSource = this.dedosBindingSource;
            this.dataGridView2.Location = new System.Drawing.Point(147, 5);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(672, 293);
            this.dataGridView2.TabIndex = 34;
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            // 
            // iddedosDataGridViewTextBoxColumn
            // 
            this.iddedosDataGridViewTextBoxColumn.DataPropertyName = "id_dedos";
            this.iddedosDataGridViewTextBoxColumn.HeaderText = "id_dedos";
            this.iddedosDataGridViewTextBoxColumn.Name = "iddedosDataGridViewTextBoxColumn";
            this.iddedosDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // imgdedoDataGridViewImageColumn
            // 
            this.imgdedoDataGridViewImageColumn.DataPropertyName = "imgdedo";
            this.imgdedoDataGridViewImageColumn.HeaderText = "imgdedo";
            this.imgdedoDataGridViewImageColumn.Name = "imgdedoDataGridViewImageColumn";
            this.imgdedoDataGridViewImageColumn.ReadOnly = true;
            this.imgdedoDataGridViewImageColumn.Visible = false;
            // 
            // dedosBindingSource
            // 
            this.dedosBindingSource.DataMember = "dedos";
            this.dedosBindingSource.DataSource = this.dSCads;
            // 
            // dSCads
            // 
            this.dSCads.DataSetName = "DSCads";
            this.dSCads.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPageVeic
            // 
            this.tabPageVeic.Controls.Add(this.pbVeiculo);
            this.tabPageVeic.Controls.Add(this.btAddVeic);
            this.tabPageVeic.Controls.Add(this.btEdVeic);
            this.tabPageVeic.Controls.Add(this.dataGridView3);
            this.tabPageVeic.Location = new System.Drawing.Point(4, 22);
            this.tabPageVeic.Name = "tabPageVeic";
            this.tabPageVeic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVeic.Size = new System.Drawing.Size(825, 304);
            this.tabPageVeic.TabIndex = 1;
            this.tabPageVeic.Text = "Veículos";
            this.tabPageVeic.UseVisualStyleBackColor = true;
            // 
            // pbVeiculo
            // 
            this.pbVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbVeiculo.Location = new System.Drawing.Point(7, 91);
            this.pbVeiculo.Name = "pbVeiculo";
            this.pbVeiculo.Size = new System.Drawing.Size(134, 149);
            this.pbVeiculo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVeiculo.TabIndex = 33;
            this.pbVeiculo.TabStop = false;
            // 
            // btAddVeic
            // 
            this.btAddVeic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddVeic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddVeic.Location = new System.Drawing.Point(9, 52);
            this.btAddVeic.Name = "btAddVeic";
            this.btAddVeic.Size = new System.Drawing.Size(109, 23);
            this.btAddVeic.TabIndex = 8;
            this.btAddVeic.Text = "Adicionar Veículo";
            this.btAddVeic.UseVisualStyleBackColor = true;
            this.btAddVeic.Click += new System.EventHandler(this.BtAddVeic_Click);
            // 
            // btEdVeic
            // 
            this.btEdVeic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdVeic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdVeic.Enabled = false;
            this.btEdVeic.Location = new System.Drawing.Point(9, 11);
            this.btEdVeic.Name = "btEdVeic";
            this.btEdVeic.Size = new System.Drawing.Size(109, 23);
            this.btEdVeic.TabIndex = 8;
            this.btEdVeic.Text = "Editar Veículo";
            this.btEdVeic.UseVisualStyleBackColor = true;
            this.btEdVeic.Click += new System.EventHandler(this.BtEdVeic_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn20,
            this.tipoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn16,
            this.idpessoaDataGridViewTextBoxColumn,
            this.idtipoveiculoDataGridViewTextBoxColumn,
            this.idmodeloDataGridViewTextBoxColumn,
            this.corDataGridViewTextBoxColumn,
            this.placaDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.modeloDataGridViewTextBoxColumn,
            this.marcamodeloDataGridViewTextBoxColumn,
            this.proprietarioDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.andarDataGridViewTextBoxColumn,
            this.localDataGridViewTextBoxColumn,
            this.localandunidDataGridViewTextBoxColumn,
            this.oldidDataGridViewTextBoxColumn,
            this.dtinivalDataGridViewTextBoxColumn,
            this.dtfimvalDataGridViewTextBoxColumn,
            this.midiaDataGridViewTextBoxColumn1,
            this.idlocalDataGridViewTextBoxColumn1,
            this.ativoDataGridViewCheckBoxColumn,
            this.motivoDataGridViewTextBoxColumn,
            this.dataGridViewImageColumn2});
            this.dataGridView3.DataSource = this.consveiculosBindingSource;
            this.dataGridView3.Location = new System.Drawing.Point(147, 6);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(672, 292);
            this.dataGridView3.TabIndex = 32;
            this.dataGridView3.SelectionChanged += new System.EventHandler(this.DataGridView3_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "midia";
            this.dataGridViewTextBoxColumn19.HeaderText = "midia";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 56;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "ativo";
            this.dataGridViewCheckBoxColumn2.HeaderText = "ativo";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 36;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "motivo";
            this.dataGridViewTextBoxColumn20.HeaderText = "motivo";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 63;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "id_veiculo";
            this.dataGridViewTextBoxColumn16.HeaderText = "id_veiculo";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn
            // 
            this.idpessoaDataGridViewTextBoxColumn.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn.Name = "idpessoaDataGridViewTextBoxColumn";
            this.idpessoaDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn.Visible = false;
            // 
            // idtipoveiculoDataGridViewTextBoxColumn
            // 
            this.idtipoveiculoDataGridViewTextBoxColumn.DataPropertyName = "id_tipo_veiculo";
            this.idtipoveiculoDataGridViewTextBoxColumn.HeaderText = "id_tipo_veiculo";
            this.idtipoveiculoDataGridViewTextBoxColumn.Name = "idtipoveiculoDataGridViewTextBoxColumn";
            this.idtipoveiculoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtipoveiculoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idmodeloDataGridViewTextBoxColumn
            // 
            this.idmodeloDataGridViewTextBoxColumn.DataPropertyName = "id_modelo";
            this.idmodeloDataGridViewTextBoxColumn.HeaderText = "id_modelo";
            this.idmodeloDataGridViewTextBoxColumn.Name = "idmodeloDataGridViewTextBoxColumn";
            this.idmodeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.idmodeloDataGridViewTextBoxColumn.Visible = false;
            // 
            // corDataGridViewTextBoxColumn
            // 
            this.corDataGridViewTextBoxColumn.DataPropertyName = "cor";
            this.corDataGridViewTextBoxColumn.HeaderText = "cor";
            this.corDataGridViewTextBoxColumn.Name = "corDataGridViewTextBoxColumn";
            this.corDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // placaDataGridViewTextBoxColumn
            // 
            this.placaDataGridViewTextBoxColumn.DataPropertyName = "placa";
            this.placaDataGridViewTextBoxColumn.HeaderText = "placa";
            this.placaDataGridViewTextBoxColumn.Name = "placaDataGridViewTextBoxColumn";
            this.placaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            this.marcaDataGridViewTextBoxColumn.HeaderText = "marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "modelo";
            this.modeloDataGridViewTextBoxColumn.HeaderText = "modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // marcamodeloDataGridViewTextBoxColumn
            // 
            this.marcamodeloDataGridViewTextBoxColumn.DataPropertyName = "marcamodelo";
            this.marcamodeloDataGridViewTextBoxColumn.HeaderText = "marcamodelo";
            this.marcamodeloDataGridViewTextBoxColumn.Name = "marcamodeloDataGridViewTextBoxColumn";
            this.marcamodeloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // proprietarioDataGridViewTextBoxColumn
            // 
            this.proprietarioDataGridViewTextBoxColumn.DataPropertyName = "proprietario";
            this.proprietarioDataGridViewTextBoxColumn.HeaderText = "proprietario";
            this.proprietarioDataGridViewTextBoxColumn.Name = "proprietarioDataGridViewTextBoxColumn";
            this.proprietarioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "unidade";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // andarDataGridViewTextBoxColumn
            // 
            this.andarDataGridViewTextBoxColumn.DataPropertyName = "andar";
            this.andarDataGridViewTextBoxColumn.HeaderText = "andar";
            this.andarDataGridViewTextBoxColumn.Name = "andarDataGridViewTextBoxColumn";
            this.andarDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localDataGridViewTextBoxColumn
            // 
            this.localDataGridViewTextBoxColumn.DataPropertyName = "local";
            this.localDataGridViewTextBoxColumn.HeaderText = "local";
            this.localDataGridViewTextBoxColumn.Name = "localDataGridViewTextBoxColumn";
            this.localDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localandunidDataGridViewTextBoxColumn
            // 
            this.localandunidDataGridViewTextBoxColumn.DataPropertyName = "localandunid";
            this.localandunidDataGridViewTextBoxColumn.HeaderText = "localandunid";
            this.localandunidDataGridViewTextBoxColumn.Name = "localandunidDataGridViewTextBoxColumn";
            this.localandunidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oldidDataGridViewTextBoxColumn
            // 
            this.oldidDataGridViewTextBoxColumn.DataPropertyName = "old_id";
            this.oldidDataGridViewTextBoxColumn.HeaderText = "old_id";
            this.oldidDataGridViewTextBoxColumn.Name = "oldidDataGridViewTextBoxColumn";
            this.oldidDataGridViewTextBoxColumn.ReadOnly = true;
            this.oldidDataGridViewTextBoxColumn.Visible = false;
            // 
            // dtinivalDataGridViewTextBoxColumn
            // 
            this.dtinivalDataGridViewTextBoxColumn.DataPropertyName = "dt_ini_val";
            this.dtinivalDataGridViewTextBoxColumn.HeaderText = "dt_ini_val";
            this.dtinivalDataGridViewTextBoxColumn.Name = "dtinivalDataGridViewTextBoxColumn";
            this.dtinivalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtfimvalDataGridViewTextBoxColumn
            // 
            this.dtfimvalDataGridViewTextBoxColumn.DataPropertyName = "dt_fim_val";
            this.dtfimvalDataGridViewTextBoxColumn.HeaderText = "dt_fim_val";
            this.dtfimvalDataGridViewTextBoxColumn.Name = "dtfimvalDataGridViewTextBoxColumn";
            this.dtfimvalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // midiaDataGridViewTextBoxColumn1
            // 
            this.midiaDataGridViewTextBoxColumn1.DataPropertyName = "midia";
            this.midiaDataGridViewTextBoxColumn1.HeaderText = "midia";
            this.midiaDataGridViewTextBoxColumn1.Name = "midiaDataGridViewTextBoxColumn1";
            this.midiaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idlocalDataGridViewTextBoxColumn1
            // 
            this.idlocalDataGridViewTextBoxColumn1.DataPropertyName = "id_local";
            this.idlocalDataGridViewTextBoxColumn1.HeaderText = "id_local";
            this.idlocalDataGridViewTextBoxColumn1.Name = "idlocalDataGridViewTextBoxColumn1";
            this.idlocalDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idlocalDataGridViewTextBoxColumn1.Visible = false;
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "ativo";
            this.ativoDataGridViewCheckBoxColumn.HeaderText = "ativo";
            this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            this.ativoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // motivoDataGridViewTextBoxColumn
            // 
            this.motivoDataGridViewTextBoxColumn.DataPropertyName = "motivo";
            this.motivoDataGridViewTextBoxColumn.HeaderText = "motivo";
            this.motivoDataGridViewTextBoxColumn.Name = "motivoDataGridViewTextBoxColumn";
            this.motivoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "foto";
            this.dataGridViewImageColumn2.HeaderText = "foto";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // consveiculosBindingSource
            // 
            this.consveiculosBindingSource.DataMember = "Cons_veiculos";
            this.consveiculosBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // tabPageDocs
            // 
            this.tabPageDocs.Controls.Add(this.btGravaDoc);
            this.tabPageDocs.Controls.Add(this.btCancDoc);
            this.tabPageDocs.Controls.Add(this.btEdDoc);
            this.tabPageDocs.Controls.Add(this.btAddDoc);
            this.tabPageDocs.Controls.Add(this.pnlEdicaoDoc);
            this.tabPageDocs.Controls.Add(this.dgvDoc);
            this.tabPageDocs.Location = new System.Drawing.Point(4, 22);
            this.tabPageDocs.Name = "tabPageDocs";
            this.tabPageDocs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocs.Size = new System.Drawing.Size(825, 304);
            this.tabPageDocs.TabIndex = 2;
            this.tabPageDocs.Text = "Documentos";
            this.tabPageDocs.UseVisualStyleBackColor = true;
            // 
            // btGravaDoc
            // 
            this.btGravaDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGravaDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravaDoc.Enabled = false;
            this.btGravaDoc.Location = new System.Drawing.Point(214, 275);
            this.btGravaDoc.Name = "btGravaDoc";
            this.btGravaDoc.Size = new System.Drawing.Size(75, 23);
            this.btGravaDoc.TabIndex = 45;
            this.btGravaDoc.Text = "Gravar";
            this.btGravaDoc.UseVisualStyleBackColor = true;
            this.btGravaDoc.Click += new System.EventHandler(this.BtGravaDoc_Click);
            // 
            // btCancDoc
            // 
            this.btCancDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancDoc.Location = new System.Drawing.Point(7, 275);
            this.btCancDoc.Name = "btCancDoc";
            this.btCancDoc.Size = new System.Drawing.Size(75, 23);
            this.btCancDoc.TabIndex = 46;
            this.btCancDoc.Text = "Cancelar";
            this.btCancDoc.UseVisualStyleBackColor = true;
            this.btCancDoc.Click += new System.EventHandler(this.BtCancDoc_Click);
            // 
            // btEdDoc
            // 
            this.btEdDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdDoc.Enabled = false;
            this.btEdDoc.Location = new System.Drawing.Point(214, 6);
            this.btEdDoc.Name = "btEdDoc";
            this.btEdDoc.Size = new System.Drawing.Size(75, 23);
            this.btEdDoc.TabIndex = 47;
            this.btEdDoc.Text = "Editar";
            this.btEdDoc.UseVisualStyleBackColor = true;
            this.btEdDoc.Click += new System.EventHandler(this.BtEdDoc_Click);
            // 
            // btAddDoc
            // 
            this.btAddDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddDoc.Location = new System.Drawing.Point(7, 6);
            this.btAddDoc.Name = "btAddDoc";
            this.btAddDoc.Size = new System.Drawing.Size(75, 23);
            this.btAddDoc.TabIndex = 48;
            this.btAddDoc.Text = "Adicionar";
            this.btAddDoc.UseVisualStyleBackColor = true;
            this.btAddDoc.Click += new System.EventHandler(this.BtAddDoc_Click);
            // 
            // pnlEdicaoDoc
            // 
            this.pnlEdicaoDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlEdicaoDoc.Controls.Add(this.cmbTipoDoc);
            this.pnlEdicaoDoc.Controls.Add(this.label11);
            this.pnlEdicaoDoc.Controls.Add(this.label12);
            this.pnlEdicaoDoc.Controls.Add(this.tbEmissor);
            this.pnlEdicaoDoc.Controls.Add(this.tbNumero);
            this.pnlEdicaoDoc.Controls.Add(this.dtpEmissao);
            this.pnlEdicaoDoc.Controls.Add(this.label14);
            this.pnlEdicaoDoc.Controls.Add(this.dtpValidade);
            this.pnlEdicaoDoc.Controls.Add(this.label15);
            this.pnlEdicaoDoc.Controls.Add(this.label13);
            this.pnlEdicaoDoc.Location = new System.Drawing.Point(4, 35);
            this.pnlEdicaoDoc.Name = "pnlEdicaoDoc";
            this.pnlEdicaoDoc.Size = new System.Drawing.Size(287, 232);
            this.pnlEdicaoDoc.TabIndex = 44;
            // 
            // cmbTipoDoc
            // 
            this.cmbTipoDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTipoDoc.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.documentosBindingSource, "id_tipo_documento", true));
            this.cmbTipoDoc.DataSource = this.tipodocumentoBindingSource;
            this.cmbTipoDoc.DisplayMember = "descricao";
            this.cmbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDoc.FormattingEnabled = true;
            this.cmbTipoDoc.Location = new System.Drawing.Point(74, 10);
            this.cmbTipoDoc.Name = "cmbTipoDoc";
            this.cmbTipoDoc.Size = new System.Drawing.Size(143, 21);
            this.cmbTipoDoc.TabIndex = 35;
            this.cmbTipoDoc.ValueMember = "id_tipo_documento";
            // 
            // documentosBindingSource
            // 
            this.documentosBindingSource.DataMember = "documentos";
            this.documentosBindingSource.DataSource = this.dSCads;
            // 
            // tipodocumentoBindingSource
            // 
            this.tipodocumentoBindingSource.DataMember = "tipo_documento";
            this.tipodocumentoBindingSource.DataSource = this.dSTipos;
            // 
            // dSTipos
            // 
            this.dSTipos.DataSetName = "DSTipos";
            this.dSTipos.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(32, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 36;
            this.label11.Text = "* Tipo";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "* Emissor";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEmissor
            // 
            this.tbEmissor.Location = new System.Drawing.Point(74, 36);
            this.tbEmissor.Name = "tbEmissor";
            this.tbEmissor.Size = new System.Drawing.Size(125, 20);
            this.tbEmissor.TabIndex = 39;
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(74, 62);
            this.tbNumero.MaxLength = 20;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(125, 20);
            this.tbNumero.TabIndex = 39;
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.Location = new System.Drawing.Point(74, 114);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(200, 20);
            this.dtpEmissao.TabIndex = 43;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 42;
            this.label14.Text = "* Validade";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpValidade
            // 
            this.dtpValidade.Location = new System.Drawing.Point(74, 88);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.Size = new System.Drawing.Size(200, 20);
            this.dtpValidade.TabIndex = 43;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 42;
            this.label15.Text = "*Emissão";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "* Número";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvDoc
            // 
            this.dgvDoc.AllowUserToAddRows = false;
            this.dgvDoc.AllowUserToDeleteRows = false;
            this.dgvDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDoc.AutoGenerateColumns = false;
            this.dgvDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn1,
            this.iddocumentoDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn4,
            this.idtipodocumentoDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.emissorDataGridViewTextBoxColumn,
            this.dtvalidadeDataGridViewTextBoxColumn,
            this.dtemissaoDataGridViewTextBoxColumn,
            this.oldidDataGridViewTextBoxColumn1});
            this.dgvDoc.DataSource = this.consdocumentosBindingSource;
            this.dgvDoc.Location = new System.Drawing.Point(297, 6);
            this.dgvDoc.Name = "dgvDoc";
            this.dgvDoc.ReadOnly = true;
            this.dgvDoc.Size = new System.Drawing.Size(522, 292);
            this.dgvDoc.TabIndex = 30;
            this.dgvDoc.SelectionChanged += new System.EventHandler(this.DgvDoc_SelectionChanged);
            // 
            // descricaoDataGridViewTextBoxColumn1
            // 
            this.descricaoDataGridViewTextBoxColumn1.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn1.HeaderText = "descricao";
            this.descricaoDataGridViewTextBoxColumn1.Name = "descricaoDataGridViewTextBoxColumn1";
            this.descricaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // iddocumentoDataGridViewTextBoxColumn
            // 
            this.iddocumentoDataGridViewTextBoxColumn.DataPropertyName = "id_documento";
            this.iddocumentoDataGridViewTextBoxColumn.HeaderText = "id_documento";
            this.iddocumentoDataGridViewTextBoxColumn.Name = "iddocumentoDataGridViewTextBoxColumn";
            this.iddocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iddocumentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn4
            // 
            this.idpessoaDataGridViewTextBoxColumn4.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn4.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn4.Name = "idpessoaDataGridViewTextBoxColumn4";
            this.idpessoaDataGridViewTextBoxColumn4.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn4.Visible = false;
            // 
            // idtipodocumentoDataGridViewTextBoxColumn
            // 
            this.idtipodocumentoDataGridViewTextBoxColumn.DataPropertyName = "id_tipo_documento";
            this.idtipodocumentoDataGridViewTextBoxColumn.HeaderText = "id_tipo_documento";
            this.idtipodocumentoDataGridViewTextBoxColumn.Name = "idtipodocumentoDataGridViewTextBoxColumn";
            this.idtipodocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtipodocumentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "numero";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emissorDataGridViewTextBoxColumn
            // 
            this.emissorDataGridViewTextBoxColumn.DataPropertyName = "emissor";
            this.emissorDataGridViewTextBoxColumn.HeaderText = "emissor";
            this.emissorDataGridViewTextBoxColumn.Name = "emissorDataGridViewTextBoxColumn";
            this.emissorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtvalidadeDataGridViewTextBoxColumn
            // 
            this.dtvalidadeDataGridViewTextBoxColumn.DataPropertyName = "dt_validade";
            this.dtvalidadeDataGridViewTextBoxColumn.HeaderText = "dt_validade";
            this.dtvalidadeDataGridViewTextBoxColumn.Name = "dtvalidadeDataGridViewTextBoxColumn";
            this.dtvalidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtemissaoDataGridViewTextBoxColumn
            // 
            this.dtemissaoDataGridViewTextBoxColumn.DataPropertyName = "dt_emissao";
            this.dtemissaoDataGridViewTextBoxColumn.HeaderText = "dt_emissao";
            this.dtemissaoDataGridViewTextBoxColumn.Name = "dtemissaoDataGridViewTextBoxColumn";
            this.dtemissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oldidDataGridViewTextBoxColumn1
            // 
            this.oldidDataGridViewTextBoxColumn1.DataPropertyName = "old_id";
            this.oldidDataGridViewTextBoxColumn1.HeaderText = "old_id";
            this.oldidDataGridViewTextBoxColumn1.Name = "oldidDataGridViewTextBoxColumn1";
            this.oldidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.oldidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // consdocumentosBindingSource
            // 
            this.consdocumentosBindingSource.DataMember = "Cons_documentos";
            this.consdocumentosBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // tabPageEnds
            // 
            this.tabPageEnds.Location = new System.Drawing.Point(4, 22);
            this.tabPageEnds.Name = "tabPageEnds";
            this.tabPageEnds.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEnds.Size = new System.Drawing.Size(825, 304);
            this.tabPageEnds.TabIndex = 3;
            this.tabPageEnds.Text = "Endereços";
            this.tabPageEnds.UseVisualStyleBackColor = true;
            // 
            // tabPageTels
            // 
            this.tabPageTels.Location = new System.Drawing.Point(4, 22);
            this.tabPageTels.Name = "tabPageTels";
            this.tabPageTels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTels.Size = new System.Drawing.Size(825, 304);
            this.tabPageTels.TabIndex = 4;
            this.tabPageTels.Text = "Telefones";
            this.tabPageTels.UseVisualStyleBackColor = true;
            // 
            // tabPageParent
            // 
            this.tabPageParent.Controls.Add(this.btEdParent);
            this.tabPageParent.Controls.Add(this.btAddParent);
            this.tabPageParent.Controls.Add(this.pnlEdicaoParent);
            this.tabPageParent.Controls.Add(this.dgvParent);
            this.tabPageParent.Location = new System.Drawing.Point(4, 22);
            this.tabPageParent.Name = "tabPageParent";
            this.tabPageParent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParent.Size = new System.Drawing.Size(825, 304);
            this.tabPageParent.TabIndex = 5;
            this.tabPageParent.Text = "Parentes";
            this.tabPageParent.UseVisualStyleBackColor = true;
            // 
            // btEdParent
            // 
            this.btEdParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdParent.Enabled = false;
            this.btEdParent.Location = new System.Drawing.Point(299, 6);
            this.btEdParent.Name = "btEdParent";
            this.btEdParent.Size = new System.Drawing.Size(75, 23);
            this.btEdParent.TabIndex = 34;
            this.btEdParent.Text = "Editar";
            this.btEdParent.UseVisualStyleBackColor = true;
            this.btEdParent.Click += new System.EventHandler(this.BtEdParent_Click);
            // 
            // btAddParent
            // 
            this.btAddParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddParent.Location = new System.Drawing.Point(10, 6);
            this.btAddParent.Name = "btAddParent";
            this.btAddParent.Size = new System.Drawing.Size(75, 23);
            this.btAddParent.TabIndex = 35;
            this.btAddParent.Text = "Adicionar";
            this.btAddParent.UseVisualStyleBackColor = true;
            this.btAddParent.Click += new System.EventHandler(this.BtAddParent_Click);
            // 
            // pnlEdicaoParent
            // 
            this.pnlEdicaoParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlEdicaoParent.Controls.Add(this.btGravaParent);
            this.pnlEdicaoParent.Controls.Add(this.BtGetMaster);
            this.pnlEdicaoParent.Controls.Add(this.btCancParent);
            this.pnlEdicaoParent.Controls.Add(this.lblMaster);
            this.pnlEdicaoParent.Controls.Add(this.label10);
            this.pnlEdicaoParent.Controls.Add(this.cmbParente);
            this.pnlEdicaoParent.Location = new System.Drawing.Point(7, 35);
            this.pnlEdicaoParent.Name = "pnlEdicaoParent";
            this.pnlEdicaoParent.Size = new System.Drawing.Size(367, 263);
            this.pnlEdicaoParent.TabIndex = 31;
            this.pnlEdicaoParent.Visible = false;
            // 
            // btGravaParent
            // 
            this.btGravaParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGravaParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravaParent.Enabled = false;
            this.btGravaParent.Location = new System.Drawing.Point(290, 237);
            this.btGravaParent.Name = "btGravaParent";
            this.btGravaParent.Size = new System.Drawing.Size(75, 23);
            this.btGravaParent.TabIndex = 32;
            this.btGravaParent.Text = "Gravar";
            this.btGravaParent.UseVisualStyleBackColor = true;
            this.btGravaParent.Click += new System.EventHandler(this.BtGravaParent_Click);
            // 
            // BtGetMaster
            // 
            this.BtGetMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtGetMaster.Location = new System.Drawing.Point(106, 80);
            this.BtGetMaster.Name = "BtGetMaster";
            this.BtGetMaster.Size = new System.Drawing.Size(132, 23);
            this.BtGetMaster.TabIndex = 22;
            this.BtGetMaster.Text = "Selecionar condomino";
            this.BtGetMaster.UseVisualStyleBackColor = true;
            this.BtGetMaster.Click += new System.EventHandler(this.BtGetMaster_Click);
            // 
            // btCancParent
            // 
            this.btCancParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancParent.Location = new System.Drawing.Point(3, 237);
            this.btCancParent.Name = "btCancParent";
            this.btCancParent.Size = new System.Drawing.Size(75, 23);
            this.btCancParent.TabIndex = 33;
            this.btCancParent.Text = "Cancelar";
            this.btCancParent.UseVisualStyleBackColor = true;
            this.btCancParent.Click += new System.EventHandler(this.BtCancParent_Click);
            // 
            // lblMaster
            // 
            this.lblMaster.Location = new System.Drawing.Point(9, 117);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(336, 15);
            this.lblMaster.TabIndex = 29;
            this.lblMaster.Text = "* Parente";
            this.lblMaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(9, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "* Parentesco";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbParente
            // 
            this.cmbParente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbParente.DataSource = this.tipoparentescoBindingSource;
            this.cmbParente.DisplayMember = "DESCRICAO";
            this.cmbParente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParente.FormattingEnabled = true;
            this.cmbParente.Location = new System.Drawing.Point(106, 25);
            this.cmbParente.Name = "cmbParente";
            this.cmbParente.Size = new System.Drawing.Size(132, 21);
            this.cmbParente.TabIndex = 20;
            this.cmbParente.ValueMember = "id_tipo_parentesco";
            this.cmbParente.SelectedIndexChanged += new System.EventHandler(this.CmbParente_SelectedIndexChanged);
            // 
            // tipoparentescoBindingSource
            // 
            this.tipoparentescoBindingSource.DataMember = "tipo_parentesco";
            this.tipoparentescoBindingSource.DataSource = this.dSTipos;
            // 
            // dgvParent
            // 
            this.dgvParent.AllowUserToAddRows = false;
            this.dgvParent.AllowUserToDeleteRows = false;
            this.dgvParent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvParent.AutoGenerateColumns = false;
            this.dgvParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.parenteDataGridViewTextBoxColumn,
            this.parentescoDataGridViewTextBoxColumn,
            this.idpessoaparentescoDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn5,
            this.idpessoaparenteDataGridViewTextBoxColumn,
            this.idtipoparentescoDataGridViewTextBoxColumn});
            this.dgvParent.DataSource = this.consParentescoBindingSource;
            this.dgvParent.Location = new System.Drawing.Point(378, 6);
            this.dgvParent.Name = "dgvParent";
            this.dgvParent.ReadOnly = true;
            this.dgvParent.Size = new System.Drawing.Size(440, 295);
            this.dgvParent.TabIndex = 30;
            this.dgvParent.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvParent_DataBindingComplete);
            this.dgvParent.SelectionChanged += new System.EventHandler(this.DgvParent_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "nome";
            this.dataGridViewTextBoxColumn25.HeaderText = "nome";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // parenteDataGridViewTextBoxColumn
            // 
            this.parenteDataGridViewTextBoxColumn.DataPropertyName = "parente";
            this.parenteDataGridViewTextBoxColumn.HeaderText = "parente";
            this.parenteDataGridViewTextBoxColumn.Name = "parenteDataGridViewTextBoxColumn";
            this.parenteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // parentescoDataGridViewTextBoxColumn
            // 
            this.parentescoDataGridViewTextBoxColumn.DataPropertyName = "parentesco";
            this.parentescoDataGridViewTextBoxColumn.HeaderText = "parentesco";
            this.parentescoDataGridViewTextBoxColumn.Name = "parentescoDataGridViewTextBoxColumn";
            this.parentescoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idpessoaparentescoDataGridViewTextBoxColumn
            // 
            this.idpessoaparentescoDataGridViewTextBoxColumn.DataPropertyName = "id_pessoa_parentesco";
            this.idpessoaparentescoDataGridViewTextBoxColumn.HeaderText = "id_pessoa_parentesco";
            this.idpessoaparentescoDataGridViewTextBoxColumn.Name = "idpessoaparentescoDataGridViewTextBoxColumn";
            this.idpessoaparentescoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpessoaparentescoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn5
            // 
            this.idpessoaDataGridViewTextBoxColumn5.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn5.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn5.Name = "idpessoaDataGridViewTextBoxColumn5";
            this.idpessoaDataGridViewTextBoxColumn5.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn5.Visible = false;
            // 
            // idpessoaparenteDataGridViewTextBoxColumn
            // 
            this.idpessoaparenteDataGridViewTextBoxColumn.DataPropertyName = "id_pessoa_parente";
            this.idpessoaparenteDataGridViewTextBoxColumn.HeaderText = "id_pessoa_parente";
            this.idpessoaparenteDataGridViewTextBoxColumn.Name = "idpessoaparenteDataGridViewTextBoxColumn";
            this.idpessoaparenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpessoaparenteDataGridViewTextBoxColumn.Visible = false;
            // 
            // idtipoparentescoDataGridViewTextBoxColumn
            // 
            this.idtipoparentescoDataGridViewTextBoxColumn.DataPropertyName = "id_tipo_parentesco";
            this.idtipoparentescoDataGridViewTextBoxColumn.HeaderText = "id_tipo_parentesco";
            this.idtipoparentescoDataGridViewTextBoxColumn.Name = "idtipoparentescoDataGridViewTextBoxColumn";
            this.idtipoparentescoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtipoparentescoDataGridViewTextBoxColumn.Visible = false;
            // 
            // consParentescoBindingSource
            // 
            this.consParentescoBindingSource.DataMember = "Cons_Parentesco";
            this.consParentescoBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // tabPagePact
            // 
            this.tabPagePact.Controls.Add(this.label1);
            this.tabPagePact.Controls.Add(this.txtDtVenc);
            this.tabPagePact.Controls.Add(this.comboBox2);
            this.tabPagePact.Controls.Add(this.btAdPacote);
            this.tabPagePact.Controls.Add(this.dataGridView6);
            this.tabPagePact.Location = new System.Drawing.Point(4, 22);
            this.tabPagePact.Name = "tabPagePact";
            this.tabPagePact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePact.Size = new System.Drawing.Size(825, 304);
            this.tabPagePact.TabIndex = 9;
            this.tabPagePact.Text = "Pacotes de acesso";
            this.tabPagePact.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Pacotes disponíveis";
            // 
            // txtDtVenc
            // 
            this.txtDtVenc.Location = new System.Drawing.Point(91, 58);
            this.txtDtVenc.Name = "txtDtVenc";
            this.txtDtVenc.Size = new System.Drawing.Size(61, 20);
            this.txtDtVenc.TabIndex = 4;
            this.txtDtVenc.Text = "04/2023";
            this.txtDtVenc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBox2
            // 
            this.comboBox2.DataSource = this.pacotesBindingSource;
            this.comboBox2.DisplayMember = "descricao";
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(7, 29);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(289, 21);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.ValueMember = "id_pacote";
            // 
            // pacotesBindingSource
            // 
            this.pacotesBindingSource.DataMember = "pacotes";
            this.pacotesBindingSource.DataSource = this.dsAdmin;
            // 
            // dsAdmin
            // 
            this.dsAdmin.DataSetName = "DsAdmin";
            this.dsAdmin.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btAdPacote
            // 
            this.btAdPacote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdPacote.Location = new System.Drawing.Point(158, 56);
            this.btAdPacote.Name = "btAdPacote";
            this.btAdPacote.Size = new System.Drawing.Size(138, 23);
            this.btAdPacote.TabIndex = 1;
            this.btAdPacote.Text = "Adquirir pacote";
            this.btAdPacote.UseVisualStyleBackColor = true;
            this.btAdPacote.Click += new System.EventHandler(this.BtAdPacote_Click);
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView6.AutoGenerateColumns = false;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pacote,
            this.pg,
            this.data_venc,
            this.data_pg,
            this.valor,
            this.diadasemana,
            this.localDataGridViewTextBoxColumn3,
            this.idpacoteacessoDataGridViewTextBoxColumn,
            this.idpacoteDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn26,
            this.dtinivalDataGridViewTextBoxColumn1,
            this.dtfimvalDataGridViewTextBoxColumn1,
            this.diassemanaDataGridViewTextBoxColumn1,
            this.horarioiniDataGridViewTextBoxColumn1,
            this.horariofimDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn27,
            this.inianteriorDataGridViewTextBoxColumn});
            this.dataGridView6.DataSource = this.consPacoteAcessoBindingSource;
            this.dataGridView6.Location = new System.Drawing.Point(302, 6);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.Size = new System.Drawing.Size(518, 292);
            this.dataGridView6.TabIndex = 0;
            // 
            // consPacoteAcessoBindingSource
            // 
            this.consPacoteAcessoBindingSource.DataMember = "Cons_Pacote_Acesso";
            this.consPacoteAcessoBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // tabPagePerm
            // 
            this.tabPagePerm.Controls.Add(this.btAddPermPadrao);
            this.tabPagePerm.Controls.Add(this.btPermissoes);
            this.tabPagePerm.Controls.Add(this.dataGridView1);
            this.tabPagePerm.Location = new System.Drawing.Point(4, 22);
            this.tabPagePerm.Name = "tabPagePerm";
            this.tabPagePerm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePerm.Size = new System.Drawing.Size(825, 304);
            this.tabPagePerm.TabIndex = 0;
            this.tabPagePerm.Text = "Permissões";
            this.tabPagePerm.UseVisualStyleBackColor = true;
            // 
            // btAddPermPadrao
            // 
            this.btAddPermPadrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAddPermPadrao.Location = new System.Drawing.Point(7, 9);
            this.btAddPermPadrao.Name = "btAddPermPadrao";
            this.btAddPermPadrao.Size = new System.Drawing.Size(125, 23);
            this.btAddPermPadrao.TabIndex = 33;
            this.btAddPermPadrao.Text = "Adicionar perm. padrão";
            this.btAddPermPadrao.UseVisualStyleBackColor = true;
            this.btAddPermPadrao.Visible = false;
            this.btAddPermPadrao.Click += new System.EventHandler(this.btAddPermPadrao_Click);
            // 
            // btPermissoes
            // 
            this.btPermissoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPermissoes.Location = new System.Drawing.Point(6, 48);
            this.btPermissoes.Name = "btPermissoes";
            this.btPermissoes.Size = new System.Drawing.Size(125, 23);
            this.btPermissoes.TabIndex = 33;
            this.btPermissoes.Text = "Editar permissões";
            this.btPermissoes.UseVisualStyleBackColor = true;
            this.btPermissoes.Click += new System.EventHandler(this.BtPermissoes_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idpontoacessoDataGridViewTextBoxColumn1,
            this.localDataGridViewTextBoxColumn2,
            this.pADataGridViewTextBoxColumn,
            this.permitidoDataGridViewCheckBoxColumn,
            this.horarioiniDataGridViewTextBoxColumn,
            this.horariofimDataGridViewTextBoxColumn,
            this.releDataGridViewTextBoxColumn,
            this.idacessoDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn22,
            this.diassemanaDataGridViewTextBoxColumn,
            this.datainiDataGridViewTextBoxColumn,
            this.datafimDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn1,
            this.idtipopessoaDataGridViewTextBoxColumn,
            this.idtipoveiculoDataGridViewTextBoxColumn1,
            this.idlocalDataGridViewTextBoxColumn2,
            this.idandarDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn23,
            this.diassemana1DataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.consacessospessBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(335, 9);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(483, 289);
            this.dataGridView1.TabIndex = 16;
            // 
            // idpontoacessoDataGridViewTextBoxColumn1
            // 
            this.idpontoacessoDataGridViewTextBoxColumn1.DataPropertyName = "id_ponto_acesso";
            this.idpontoacessoDataGridViewTextBoxColumn1.HeaderText = "id_ponto_acesso";
            this.idpontoacessoDataGridViewTextBoxColumn1.Name = "idpontoacessoDataGridViewTextBoxColumn1";
            this.idpontoacessoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idpontoacessoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // localDataGridViewTextBoxColumn2
            // 
            this.localDataGridViewTextBoxColumn2.DataPropertyName = "local";
            this.localDataGridViewTextBoxColumn2.HeaderText = "local";
            this.localDataGridViewTextBoxColumn2.Name = "localDataGridViewTextBoxColumn2";
            this.localDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // pADataGridViewTextBoxColumn
            // 
            this.pADataGridViewTextBoxColumn.DataPropertyName = "PA";
            this.pADataGridViewTextBoxColumn.HeaderText = "PA";
            this.pADataGridViewTextBoxColumn.Name = "pADataGridViewTextBoxColumn";
            this.pADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // permitidoDataGridViewCheckBoxColumn
            // 
            this.permitidoDataGridViewCheckBoxColumn.DataPropertyName = "permitido";
            this.permitidoDataGridViewCheckBoxColumn.HeaderText = "permitido";
            this.permitidoDataGridViewCheckBoxColumn.Name = "permitidoDataGridViewCheckBoxColumn";
            this.permitidoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // horarioiniDataGridViewTextBoxColumn
            // 
            this.horarioiniDataGridViewTextBoxColumn.DataPropertyName = "horario_ini";
            this.horarioiniDataGridViewTextBoxColumn.HeaderText = "horario_ini";
            this.horarioiniDataGridViewTextBoxColumn.Name = "horarioiniDataGridViewTextBoxColumn";
            this.horarioiniDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // horariofimDataGridViewTextBoxColumn
            // 
            this.horariofimDataGridViewTextBoxColumn.DataPropertyName = "horario_fim";
            this.horariofimDataGridViewTextBoxColumn.HeaderText = "horario_fim";
            this.horariofimDataGridViewTextBoxColumn.Name = "horariofimDataGridViewTextBoxColumn";
            this.horariofimDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // releDataGridViewTextBoxColumn
            // 
            this.releDataGridViewTextBoxColumn.DataPropertyName = "rele";
            this.releDataGridViewTextBoxColumn.HeaderText = "rele";
            this.releDataGridViewTextBoxColumn.Name = "releDataGridViewTextBoxColumn";
            this.releDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idacessoDataGridViewTextBoxColumn
            // 
            this.idacessoDataGridViewTextBoxColumn.DataPropertyName = "id_acesso";
            this.idacessoDataGridViewTextBoxColumn.HeaderText = "id_acesso";
            this.idacessoDataGridViewTextBoxColumn.Name = "idacessoDataGridViewTextBoxColumn";
            this.idacessoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idacessoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn2
            // 
            this.idpessoaDataGridViewTextBoxColumn2.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn2.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn2.Name = "idpessoaDataGridViewTextBoxColumn2";
            this.idpessoaDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "id_veiculo";
            this.dataGridViewTextBoxColumn22.HeaderText = "id_veiculo";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // diassemanaDataGridViewTextBoxColumn
            // 
            this.diassemanaDataGridViewTextBoxColumn.DataPropertyName = "dias_semana";
            this.diassemanaDataGridViewTextBoxColumn.HeaderText = "dias_semana";
            this.diassemanaDataGridViewTextBoxColumn.Name = "diassemanaDataGridViewTextBoxColumn";
            this.diassemanaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // datainiDataGridViewTextBoxColumn
            // 
            this.datainiDataGridViewTextBoxColumn.DataPropertyName = "data_ini";
            this.datainiDataGridViewTextBoxColumn.HeaderText = "data_ini";
            this.datainiDataGridViewTextBoxColumn.Name = "datainiDataGridViewTextBoxColumn";
            this.datainiDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // datafimDataGridViewTextBoxColumn
            // 
            this.datafimDataGridViewTextBoxColumn.DataPropertyName = "data_fim";
            this.datafimDataGridViewTextBoxColumn.HeaderText = "data_fim";
            this.datafimDataGridViewTextBoxColumn.Name = "datafimDataGridViewTextBoxColumn";
            this.datafimDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn1.HeaderText = "tipo";
            this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idtipopessoaDataGridViewTextBoxColumn
            // 
            this.idtipopessoaDataGridViewTextBoxColumn.DataPropertyName = "id_tipo_pessoa";
            this.idtipopessoaDataGridViewTextBoxColumn.HeaderText = "id_tipo_pessoa";
            this.idtipopessoaDataGridViewTextBoxColumn.Name = "idtipopessoaDataGridViewTextBoxColumn";
            this.idtipopessoaDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtipopessoaDataGridViewTextBoxColumn.Visible = false;
            // 
            // idtipoveiculoDataGridViewTextBoxColumn1
            // 
            this.idtipoveiculoDataGridViewTextBoxColumn1.DataPropertyName = "id_tipo_veiculo";
            this.idtipoveiculoDataGridViewTextBoxColumn1.HeaderText = "id_tipo_veiculo";
            this.idtipoveiculoDataGridViewTextBoxColumn1.Name = "idtipoveiculoDataGridViewTextBoxColumn1";
            this.idtipoveiculoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idtipoveiculoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // idlocalDataGridViewTextBoxColumn2
            // 
            this.idlocalDataGridViewTextBoxColumn2.DataPropertyName = "id_local";
            this.idlocalDataGridViewTextBoxColumn2.HeaderText = "id_local";
            this.idlocalDataGridViewTextBoxColumn2.Name = "idlocalDataGridViewTextBoxColumn2";
            this.idlocalDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idlocalDataGridViewTextBoxColumn2.Visible = false;
            // 
            // idandarDataGridViewTextBoxColumn
            // 
            this.idandarDataGridViewTextBoxColumn.DataPropertyName = "id_andar";
            this.idandarDataGridViewTextBoxColumn.HeaderText = "id_andar";
            this.idandarDataGridViewTextBoxColumn.Name = "idandarDataGridViewTextBoxColumn";
            this.idandarDataGridViewTextBoxColumn.ReadOnly = true;
            this.idandarDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "id_unidade";
            this.dataGridViewTextBoxColumn23.HeaderText = "id_unidade";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // diassemana1DataGridViewTextBoxColumn
            // 
            this.diassemana1DataGridViewTextBoxColumn.DataPropertyName = "dias_semana1";
            this.diassemana1DataGridViewTextBoxColumn.HeaderText = "dias_semana1";
            this.diassemana1DataGridViewTextBoxColumn.Name = "diassemana1DataGridViewTextBoxColumn";
            this.diassemana1DataGridViewTextBoxColumn.ReadOnly = true;
            this.diassemana1DataGridViewTextBoxColumn.Visible = false;
            // 
            // consacessospessBindingSource
            // 
            this.consacessospessBindingSource.DataMember = "cons_acessos_pess";
            this.consacessospessBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // tabPageRels
            // 
            this.tabPageRels.Controls.Add(this.btPrintLog);
            this.tabPageRels.Controls.Add(this.btPrintFicha);
            this.tabPageRels.Location = new System.Drawing.Point(4, 22);
            this.tabPageRels.Name = "tabPageRels";
            this.tabPageRels.Size = new System.Drawing.Size(825, 304);
            this.tabPageRels.TabIndex = 8;
            this.tabPageRels.Text = "Relatórios";
            this.tabPageRels.UseVisualStyleBackColor = true;
            // 
            // btPrintLog
            // 
            this.btPrintLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrintLog.Enabled = false;
            this.btPrintLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrintLog.ImageIndex = 0;
            this.btPrintLog.ImageList = this.imageList1;
            this.btPrintLog.Location = new System.Drawing.Point(16, 62);
            this.btPrintLog.Name = "btPrintLog";
            this.btPrintLog.Size = new System.Drawing.Size(141, 30);
            this.btPrintLog.TabIndex = 11;
            this.btPrintLog.Text = "Imprimir log E/S";
            this.btPrintLog.UseVisualStyleBackColor = true;
            this.btPrintLog.Click += new System.EventHandler(this.btPrintLog_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cropped-Report.png");
            // 
            // btPrintFicha
            // 
            this.btPrintFicha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrintFicha.Enabled = false;
            this.btPrintFicha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrintFicha.ImageIndex = 0;
            this.btPrintFicha.ImageList = this.imageList1;
            this.btPrintFicha.Location = new System.Drawing.Point(16, 16);
            this.btPrintFicha.Name = "btPrintFicha";
            this.btPrintFicha.Size = new System.Drawing.Size(141, 30);
            this.btPrintFicha.TabIndex = 10;
            this.btPrintFicha.Text = "Imprimir ficha";
            this.btPrintFicha.UseVisualStyleBackColor = true;
            this.btPrintFicha.Click += new System.EventHandler(this.btPrintFicha_Click);
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.dataGridView4);
            this.tabLog.Location = new System.Drawing.Point(4, 22);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(825, 304);
            this.tabLog.TabIndex = 11;
            this.tabLog.Text = "Log eventos";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.horaDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn14,
            this.tabelaDataGridViewTextBoxColumn,
            this.controladoraDataGridViewTextBoxColumn,
            this.leitoraDataGridViewTextBoxColumn,
            this.localDataGridViewTextBoxColumn1,
            this.pADataGridViewTextBoxColumn1,
            this.midiaDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.pessoaDataGridViewTextBoxColumn,
            this.placaDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn15,
            this.locanduniDataGridViewTextBoxColumn,
            this.datahoraDataGridViewTextBoxColumn,
            this.ideventoDataGridViewTextBoxColumn,
            this.idtipoeventoDataGridViewTextBoxColumn,
            this.idmidiaDataGridViewTextBoxColumn,
            this.idpessoaDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn21,
            this.portaDataGridViewTextBoxColumn,
            this.iswipeDataGridViewTextBoxColumn,
            this.icatevtDataGridViewTextBoxColumn,
            this.appDataGridViewTextBoxColumn,
            this.idusuarioDataGridViewTextBoxColumn,
            this.idlocalDataGridViewTextBoxColumn,
            this.idleitoraDataGridViewTextBoxColumn,
            this.idpontoacessoDataGridViewTextBoxColumn,
            this.ipmachineDataGridViewTextBoxColumn});
            this.dataGridView4.DataSource = this.vwConsLogBindingSource;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.Size = new System.Drawing.Size(819, 298);
            this.dataGridView4.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "data";
            this.dataGridViewTextBoxColumn17.HeaderText = "data";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // horaDataGridViewTextBoxColumn
            // 
            this.horaDataGridViewTextBoxColumn.DataPropertyName = "hora";
            this.horaDataGridViewTextBoxColumn.HeaderText = "hora";
            this.horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            this.horaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "ip";
            this.dataGridViewTextBoxColumn14.HeaderText = "ip";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            this.tabelaDataGridViewTextBoxColumn.ReadOnly = true;
            this.tabelaDataGridViewTextBoxColumn.Visible = false;
            // 
            // controladoraDataGridViewTextBoxColumn
            // 
            this.controladoraDataGridViewTextBoxColumn.DataPropertyName = "controladora";
            this.controladoraDataGridViewTextBoxColumn.HeaderText = "controladora";
            this.controladoraDataGridViewTextBoxColumn.Name = "controladoraDataGridViewTextBoxColumn";
            this.controladoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.controladoraDataGridViewTextBoxColumn.Visible = false;
            // 
            // leitoraDataGridViewTextBoxColumn
            // 
            this.leitoraDataGridViewTextBoxColumn.DataPropertyName = "leitora";
            this.leitoraDataGridViewTextBoxColumn.HeaderText = "leitora";
            this.leitoraDataGridViewTextBoxColumn.Name = "leitoraDataGridViewTextBoxColumn";
            this.leitoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.leitoraDataGridViewTextBoxColumn.Visible = false;
            // 
            // localDataGridViewTextBoxColumn1
            // 
            this.localDataGridViewTextBoxColumn1.DataPropertyName = "local";
            this.localDataGridViewTextBoxColumn1.HeaderText = "local";
            this.localDataGridViewTextBoxColumn1.Name = "localDataGridViewTextBoxColumn1";
            this.localDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // pADataGridViewTextBoxColumn1
            // 
            this.pADataGridViewTextBoxColumn1.DataPropertyName = "PA";
            this.pADataGridViewTextBoxColumn1.HeaderText = "PA";
            this.pADataGridViewTextBoxColumn1.Name = "pADataGridViewTextBoxColumn1";
            this.pADataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // midiaDataGridViewTextBoxColumn
            // 
            this.midiaDataGridViewTextBoxColumn.DataPropertyName = "midia";
            this.midiaDataGridViewTextBoxColumn.HeaderText = "midia";
            this.midiaDataGridViewTextBoxColumn.Name = "midiaDataGridViewTextBoxColumn";
            this.midiaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pessoaDataGridViewTextBoxColumn
            // 
            this.pessoaDataGridViewTextBoxColumn.DataPropertyName = "pessoa";
            this.pessoaDataGridViewTextBoxColumn.HeaderText = "pessoa";
            this.pessoaDataGridViewTextBoxColumn.Name = "pessoaDataGridViewTextBoxColumn";
            this.pessoaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // placaDataGridViewTextBoxColumn1
            // 
            this.placaDataGridViewTextBoxColumn1.DataPropertyName = "placa";
            this.placaDataGridViewTextBoxColumn1.HeaderText = "placa";
            this.placaDataGridViewTextBoxColumn1.Name = "placaDataGridViewTextBoxColumn1";
            this.placaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "usuario";
            this.dataGridViewTextBoxColumn15.HeaderText = "usuario";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // locanduniDataGridViewTextBoxColumn
            // 
            this.locanduniDataGridViewTextBoxColumn.DataPropertyName = "locanduni";
            this.locanduniDataGridViewTextBoxColumn.HeaderText = "locanduni";
            this.locanduniDataGridViewTextBoxColumn.Name = "locanduniDataGridViewTextBoxColumn";
            this.locanduniDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // datahoraDataGridViewTextBoxColumn
            // 
            this.datahoraDataGridViewTextBoxColumn.DataPropertyName = "data_hora";
            this.datahoraDataGridViewTextBoxColumn.HeaderText = "data_hora";
            this.datahoraDataGridViewTextBoxColumn.Name = "datahoraDataGridViewTextBoxColumn";
            this.datahoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.datahoraDataGridViewTextBoxColumn.Visible = false;
            // 
            // ideventoDataGridViewTextBoxColumn
            // 
            this.ideventoDataGridViewTextBoxColumn.DataPropertyName = "id_evento";
            this.ideventoDataGridViewTextBoxColumn.HeaderText = "id_evento";
            this.ideventoDataGridViewTextBoxColumn.Name = "ideventoDataGridViewTextBoxColumn";
            this.ideventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.ideventoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idtipoeventoDataGridViewTextBoxColumn
            // 
            this.idtipoeventoDataGridViewTextBoxColumn.DataPropertyName = "id_tipo_evento";
            this.idtipoeventoDataGridViewTextBoxColumn.HeaderText = "id_tipo_evento";
            this.idtipoeventoDataGridViewTextBoxColumn.Name = "idtipoeventoDataGridViewTextBoxColumn";
            this.idtipoeventoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtipoeventoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idmidiaDataGridViewTextBoxColumn
            // 
            this.idmidiaDataGridViewTextBoxColumn.DataPropertyName = "id_midia";
            this.idmidiaDataGridViewTextBoxColumn.HeaderText = "id_midia";
            this.idmidiaDataGridViewTextBoxColumn.Name = "idmidiaDataGridViewTextBoxColumn";
            this.idmidiaDataGridViewTextBoxColumn.ReadOnly = true;
            this.idmidiaDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn1
            // 
            this.idpessoaDataGridViewTextBoxColumn1.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn1.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn1.Name = "idpessoaDataGridViewTextBoxColumn1";
            this.idpessoaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "id_veiculo";
            this.dataGridViewTextBoxColumn18.HeaderText = "id_veiculo";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "id_controladora";
            this.dataGridViewTextBoxColumn21.HeaderText = "id_controladora";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // portaDataGridViewTextBoxColumn
            // 
            this.portaDataGridViewTextBoxColumn.DataPropertyName = "porta";
            this.portaDataGridViewTextBoxColumn.HeaderText = "porta";
            this.portaDataGridViewTextBoxColumn.Name = "portaDataGridViewTextBoxColumn";
            this.portaDataGridViewTextBoxColumn.ReadOnly = true;
            this.portaDataGridViewTextBoxColumn.Visible = false;
            // 
            // iswipeDataGridViewTextBoxColumn
            // 
            this.iswipeDataGridViewTextBoxColumn.DataPropertyName = "iswipe";
            this.iswipeDataGridViewTextBoxColumn.HeaderText = "iswipe";
            this.iswipeDataGridViewTextBoxColumn.Name = "iswipeDataGridViewTextBoxColumn";
            this.iswipeDataGridViewTextBoxColumn.ReadOnly = true;
            this.iswipeDataGridViewTextBoxColumn.Visible = false;
            // 
            // icatevtDataGridViewTextBoxColumn
            // 
            this.icatevtDataGridViewTextBoxColumn.DataPropertyName = "icat_evt";
            this.icatevtDataGridViewTextBoxColumn.HeaderText = "icat_evt";
            this.icatevtDataGridViewTextBoxColumn.Name = "icatevtDataGridViewTextBoxColumn";
            this.icatevtDataGridViewTextBoxColumn.ReadOnly = true;
            this.icatevtDataGridViewTextBoxColumn.Visible = false;
            // 
            // appDataGridViewTextBoxColumn
            // 
            this.appDataGridViewTextBoxColumn.DataPropertyName = "app";
            this.appDataGridViewTextBoxColumn.HeaderText = "app";
            this.appDataGridViewTextBoxColumn.Name = "appDataGridViewTextBoxColumn";
            this.appDataGridViewTextBoxColumn.ReadOnly = true;
            this.appDataGridViewTextBoxColumn.Visible = false;
            // 
            // idusuarioDataGridViewTextBoxColumn
            // 
            this.idusuarioDataGridViewTextBoxColumn.DataPropertyName = "id_usuario";
            this.idusuarioDataGridViewTextBoxColumn.HeaderText = "id_usuario";
            this.idusuarioDataGridViewTextBoxColumn.Name = "idusuarioDataGridViewTextBoxColumn";
            this.idusuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.idusuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // idlocalDataGridViewTextBoxColumn
            // 
            this.idlocalDataGridViewTextBoxColumn.DataPropertyName = "id_local";
            this.idlocalDataGridViewTextBoxColumn.HeaderText = "id_local";
            this.idlocalDataGridViewTextBoxColumn.Name = "idlocalDataGridViewTextBoxColumn";
            this.idlocalDataGridViewTextBoxColumn.ReadOnly = true;
            this.idlocalDataGridViewTextBoxColumn.Visible = false;
            // 
            // idleitoraDataGridViewTextBoxColumn
            // 
            this.idleitoraDataGridViewTextBoxColumn.DataPropertyName = "id_leitora";
            this.idleitoraDataGridViewTextBoxColumn.HeaderText = "id_leitora";
            this.idleitoraDataGridViewTextBoxColumn.Name = "idleitoraDataGridViewTextBoxColumn";
            this.idleitoraDataGridViewTextBoxColumn.ReadOnly = true;
            this.idleitoraDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpontoacessoDataGridViewTextBoxColumn
            // 
            this.idpontoacessoDataGridViewTextBoxColumn.DataPropertyName = "id_ponto_acesso";
            this.idpontoacessoDataGridViewTextBoxColumn.HeaderText = "id_ponto_acesso";
            this.idpontoacessoDataGridViewTextBoxColumn.Name = "idpontoacessoDataGridViewTextBoxColumn";
            this.idpontoacessoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpontoacessoDataGridViewTextBoxColumn.Visible = false;
            // 
            // ipmachineDataGridViewTextBoxColumn
            // 
            this.ipmachineDataGridViewTextBoxColumn.DataPropertyName = "ip_machine";
            this.ipmachineDataGridViewTextBoxColumn.HeaderText = "ip_machine";
            this.ipmachineDataGridViewTextBoxColumn.Name = "ipmachineDataGridViewTextBoxColumn";
            this.ipmachineDataGridViewTextBoxColumn.ReadOnly = true;
            this.ipmachineDataGridViewTextBoxColumn.Visible = false;
            // 
            // vwConsLogBindingSource
            // 
            this.vwConsLogBindingSource.DataMember = "vw_ConsLog";
            this.vwConsLogBindingSource.DataSource = this.dsConsultaLog;
            // 
            // dsConsultaLog
            // 
            this.dsConsultaLog.DataSetName = "DsConsultaLog";
            this.dsConsultaLog.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsMapa
            // 
            this.dsMapa.DataSetName = "DsMapa";
            this.dsMapa.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 15);
            this.label4.TabIndex = 35;
            this.label4.Text = "* Tipo pessoa";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipoPessoa
            // 
            this.cmbTipoPessoa.DataSource = this.tipopessoaBindingSource;
            this.cmbTipoPessoa.DisplayMember = "descricao";
            this.cmbTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPessoa.FormattingEnabled = true;
            this.cmbTipoPessoa.Location = new System.Drawing.Point(101, 90);
            this.cmbTipoPessoa.Name = "cmbTipoPessoa";
            this.cmbTipoPessoa.Size = new System.Drawing.Size(133, 21);
            this.cmbTipoPessoa.TabIndex = 3;
            this.cmbTipoPessoa.ValueMember = "id_tipo_pessoa";
            this.cmbTipoPessoa.SelectedIndexChanged += new System.EventHandler(this.cmbTipoPessoa_SelectedIndexChanged);
            // 
            // tipopessoaBindingSource
            // 
            this.tipopessoaBindingSource.DataMember = "tipo_pessoa";
            this.tipopessoaBindingSource.DataSource = this.dSTipos;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Green;
            this.lblStatus.Location = new System.Drawing.Point(202, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(229, 13);
            this.lblStatus.TabIndex = 23;
            this.lblStatus.Text = "Preencha todos os campos obrigatórios (com *)";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 15);
            this.label9.TabIndex = 19;
            this.label9.Text = " Sexo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "* Nome";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNome
            // 
            this.tbNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNome.Location = new System.Drawing.Point(102, 6);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(376, 20);
            this.tbNome.TabIndex = 0;
            this.tbNome.TextChanged += new System.EventHandler(this.tbNome_TextChanged);
            // 
            // btCancela
            // 
            this.btCancela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancela.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancela.Location = new System.Drawing.Point(121, 5);
            this.btCancela.Name = "btCancela";
            this.btCancela.Size = new System.Drawing.Size(75, 23);
            this.btCancela.TabIndex = 8;
            this.btCancela.Text = "Voltar";
            this.btCancela.UseVisualStyleBackColor = true;
            this.btCancela.Click += new System.EventHandler(this.BtCancela_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravar.Enabled = false;
            this.btGravar.Location = new System.Drawing.Point(9, 5);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 7;
            this.btGravar.Text = "Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.BtGravar_Click);
            // 
            // conslocalBindingSource
            // 
            this.conslocalBindingSource.DataMember = "Cons_local";
            this.conslocalBindingSource.DataSource = this.dsMapa;
            // 
            // pessoaunidadeBindingSource
            // 
            this.pessoaunidadeBindingSource.DataMember = "pessoa_unidade";
            this.pessoaunidadeBindingSource.DataSource = this.dSCads;
            // 
            // pessoasBindingSource
            // 
            this.pessoasBindingSource.AllowNew = true;
            this.pessoasBindingSource.DataMember = "pessoas";
            this.pessoasBindingSource.DataSource = this.dSCads;
            // 
            // pessoasparentescoBindingSource
            // 
            this.pessoasparentescoBindingSource.DataMember = "pessoas_parentesco";
            this.pessoasparentescoBindingSource.DataSource = this.dSCads;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "descricao";
            this.Column2.HeaderText = "tipo";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "descricao";
            this.Column3.HeaderText = "tipo";
            this.Column3.Name = "Column3";
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "tipo";
            this.descricao.Name = "descricao";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "descricao";
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "descricao";
            this.dataGridViewTextBoxColumn13.HeaderText = "descricao";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // documentosTableAdapter
            // 
            this.documentosTableAdapter.ClearBeforeFill = true;
            // 
            // tipo_pessoaTableAdapter
            // 
            this.tipo_pessoaTableAdapter.ClearBeforeFill = true;
            // 
            // tipo_documentoTableAdapter
            // 
            this.tipo_documentoTableAdapter.ClearBeforeFill = true;
            // 
            // tipo_parentescoTableAdapter
            // 
            this.tipo_parentescoTableAdapter.ClearBeforeFill = true;
            // 
            // pessoas_parentescoTableAdapter
            // 
            this.pessoas_parentescoTableAdapter.ClearBeforeFill = true;
            // 
            // pessoasTableAdapter
            // 
            this.pessoasTableAdapter.ClearBeforeFill = true;
            // 
            // pessoa_unidadeTableAdapter
            // 
            this.pessoa_unidadeTableAdapter.ClearBeforeFill = true;
            // 
            // cons_localTableAdapter
            // 
            this.cons_localTableAdapter.ClearBeforeFill = true;
            // 
            // dedosTableAdapter
            // 
            this.dedosTableAdapter.ClearBeforeFill = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.checkResponsavel);
            this.pnlTop.Controls.Add(this.pnlMidiaQuick);
            this.pnlTop.Controls.Add(this.pictureBox1);
            this.pnlTop.Controls.Add(this.rdbFem);
            this.pnlTop.Controls.Add(this.rdbMasc);
            this.pnlTop.Controls.Add(this.dataGridView12);
            this.pnlTop.Controls.Add(this.pnlFotos);
            this.pnlTop.Controls.Add(this.dtpDeactivate);
            this.pnlTop.Controls.Add(this.dtpActivate);
            this.pnlTop.Controls.Add(this.tbNome);
            this.pnlTop.Controls.Add(this.label23);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.label22);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.label9);
            this.pnlTop.Controls.Add(this.cmbTipoPessoa);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(833, 208);
            this.pnlTop.TabIndex = 48;
            // 
            // checkResponsavel
            // 
            this.checkResponsavel.AutoSize = true;
            this.checkResponsavel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkResponsavel.Location = new System.Drawing.Point(104, 182);
            this.checkResponsavel.Name = "checkResponsavel";
            this.checkResponsavel.Size = new System.Drawing.Size(144, 17);
            this.checkResponsavel.TabIndex = 48;
            this.checkResponsavel.Text = "Responsável pelo imóvel";
            this.checkResponsavel.UseVisualStyleBackColor = true;
            // 
            // pnlMidiaQuick
            // 
            this.pnlMidiaQuick.Location = new System.Drawing.Point(261, 29);
            this.pnlMidiaQuick.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnlMidiaQuick.MinimumSize = new System.Drawing.Size(217, 97);
            this.pnlMidiaQuick.Name = "pnlMidiaQuick";
            this.pnlMidiaQuick.Size = new System.Drawing.Size(217, 97);
            this.pnlMidiaQuick.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(444, 138);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(99, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pbPessoa_DoubleClick);
            // 
            // rdbFem
            // 
            this.rdbFem.AutoSize = true;
            this.rdbFem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbFem.Location = new System.Drawing.Point(101, 61);
            this.rdbFem.Name = "rdbFem";
            this.rdbFem.Size = new System.Drawing.Size(67, 17);
            this.rdbFem.TabIndex = 2;
            this.rdbFem.TabStop = true;
            this.rdbFem.Text = "Feminino";
            this.rdbFem.UseVisualStyleBackColor = true;
            // 
            // rdbMasc
            // 
            this.rdbMasc.AutoSize = true;
            this.rdbMasc.Checked = true;
            this.rdbMasc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdbMasc.Location = new System.Drawing.Point(101, 38);
            this.rdbMasc.Name = "rdbMasc";
            this.rdbMasc.Size = new System.Drawing.Size(73, 17);
            this.rdbMasc.TabIndex = 1;
            this.rdbMasc.TabStop = true;
            this.rdbMasc.Text = "Masculino";
            this.rdbMasc.UseVisualStyleBackColor = true;
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.tbcPessoasDados);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(833, 330);
            this.pnlFill.TabIndex = 48;
            // 
            // pnlCads
            // 
            this.pnlCads.Controls.Add(this.pnlFill);
            this.pnlCads.Controls.Add(this.pnlRodape);
            this.pnlCads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCads.Location = new System.Drawing.Point(0, 208);
            this.pnlCads.Name = "pnlCads";
            this.pnlCads.Size = new System.Drawing.Size(833, 364);
            this.pnlCads.TabIndex = 49;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btGravar);
            this.pnlRodape.Controls.Add(this.lblStatus);
            this.pnlRodape.Controls.Add(this.btCancela);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Location = new System.Drawing.Point(0, 330);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(833, 34);
            this.pnlRodape.TabIndex = 0;
            // 
            // telefonesBindingSource
            // 
            this.telefonesBindingSource.DataMember = "telefones";
            this.telefonesBindingSource.DataSource = this.dsTels;
            // 
            // dsTels
            // 
            this.dsTels.DataSetName = "DsTels";
            this.dsTels.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // telefonesTableAdapter
            // 
            this.telefonesTableAdapter.ClearBeforeFill = true;
            // 
            // vw_ConsLogTableAdapter
            // 
            this.vw_ConsLogTableAdapter.ClearBeforeFill = true;
            // 
            // pacotesTableAdapter
            // 
            this.pacotesTableAdapter.ClearBeforeFill = true;
            // 
            // conspacotesBindingSource
            // 
            this.conspacotesBindingSource.DataMember = "cons_pacotes";
            this.conspacotesBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // cons_pacotesTableAdapter
            // 
            this.cons_pacotesTableAdapter.ClearBeforeFill = true;
            // 
            // cons_veiculosTableAdapter
            // 
            this.cons_veiculosTableAdapter.ClearBeforeFill = true;
            // 
            // cons_acessos_pessTableAdapter
            // 
            this.cons_acessos_pessTableAdapter.ClearBeforeFill = true;
            // 
            // cons_pessoa_unidadeTableAdapter
            // 
            this.cons_pessoa_unidadeTableAdapter.ClearBeforeFill = true;
            // 
            // cons_documentosTableAdapter
            // 
            this.cons_documentosTableAdapter.ClearBeforeFill = true;
            // 
            // cons_ParentescoTableAdapter
            // 
            this.cons_ParentescoTableAdapter.ClearBeforeFill = true;
            // 
            // cons_Pacote_AcessoTableAdapter
            // 
            this.cons_Pacote_AcessoTableAdapter.ClearBeforeFill = true;
            // 
            // conspontoacessoBindingSource
            // 
            this.conspontoacessoBindingSource.DataMember = "cons_ponto_acesso";
            this.conspontoacessoBindingSource.DataSource = this.dsMainBindingSource;
            // 
            // cons_ponto_acessoTableAdapter
            // 
            this.cons_ponto_acessoTableAdapter.ClearBeforeFill = true;
            // 
            // pacote
            // 
            this.pacote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pacote.DataPropertyName = "pacote";
            this.pacote.HeaderText = "pacote";
            this.pacote.Name = "pacote";
            this.pacote.ReadOnly = true;
            this.pacote.Width = 65;
            // 
            // pg
            // 
            this.pg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.pg.DataPropertyName = "pg";
            this.pg.HeaderText = "pg";
            this.pg.Name = "pg";
            this.pg.ReadOnly = true;
            this.pg.Width = 25;
            // 
            // data_venc
            // 
            this.data_venc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.data_venc.DataPropertyName = "data_venc";
            this.data_venc.HeaderText = "data_venc";
            this.data_venc.Name = "data_venc";
            this.data_venc.ReadOnly = true;
            this.data_venc.Width = 83;
            // 
            // data_pg
            // 
            this.data_pg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.data_pg.DataPropertyName = "data_pg";
            this.data_pg.HeaderText = "data_pg";
            this.data_pg.Name = "data_pg";
            this.data_pg.ReadOnly = true;
            this.data_pg.Width = 71;
            // 
            // valor
            // 
            this.valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valor.DataPropertyName = "valor";
            this.valor.HeaderText = "valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 55;
            // 
            // diadasemana
            // 
            this.diadasemana.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.diadasemana.DataPropertyName = "diadasemana";
            this.diadasemana.HeaderText = "diadasemana";
            this.diadasemana.Name = "diadasemana";
            this.diadasemana.ReadOnly = true;
            this.diadasemana.Width = 95;
            // 
            // localDataGridViewTextBoxColumn3
            // 
            this.localDataGridViewTextBoxColumn3.DataPropertyName = "local";
            this.localDataGridViewTextBoxColumn3.HeaderText = "local";
            this.localDataGridViewTextBoxColumn3.Name = "localDataGridViewTextBoxColumn3";
            this.localDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // idpacoteacessoDataGridViewTextBoxColumn
            // 
            this.idpacoteacessoDataGridViewTextBoxColumn.DataPropertyName = "id_pacote_acesso";
            this.idpacoteacessoDataGridViewTextBoxColumn.HeaderText = "id_pacote_acesso";
            this.idpacoteacessoDataGridViewTextBoxColumn.Name = "idpacoteacessoDataGridViewTextBoxColumn";
            this.idpacoteacessoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpacoteacessoDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpacoteDataGridViewTextBoxColumn
            // 
            this.idpacoteDataGridViewTextBoxColumn.DataPropertyName = "id_pacote";
            this.idpacoteDataGridViewTextBoxColumn.HeaderText = "id_pacote";
            this.idpacoteDataGridViewTextBoxColumn.Name = "idpacoteDataGridViewTextBoxColumn";
            this.idpacoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpacoteDataGridViewTextBoxColumn.Visible = false;
            // 
            // idpessoaDataGridViewTextBoxColumn6
            // 
            this.idpessoaDataGridViewTextBoxColumn6.DataPropertyName = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn6.HeaderText = "id_pessoa";
            this.idpessoaDataGridViewTextBoxColumn6.Name = "idpessoaDataGridViewTextBoxColumn6";
            this.idpessoaDataGridViewTextBoxColumn6.ReadOnly = true;
            this.idpessoaDataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "id_veiculo";
            this.dataGridViewTextBoxColumn26.HeaderText = "id_veiculo";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Visible = false;
            // 
            // dtinivalDataGridViewTextBoxColumn1
            // 
            this.dtinivalDataGridViewTextBoxColumn1.DataPropertyName = "dt_ini_val";
            this.dtinivalDataGridViewTextBoxColumn1.HeaderText = "dt_ini_val";
            this.dtinivalDataGridViewTextBoxColumn1.Name = "dtinivalDataGridViewTextBoxColumn1";
            this.dtinivalDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dtfimvalDataGridViewTextBoxColumn1
            // 
            this.dtfimvalDataGridViewTextBoxColumn1.DataPropertyName = "dt_fim_val";
            this.dtfimvalDataGridViewTextBoxColumn1.HeaderText = "dt_fim_val";
            this.dtfimvalDataGridViewTextBoxColumn1.Name = "dtfimvalDataGridViewTextBoxColumn1";
            this.dtfimvalDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // diassemanaDataGridViewTextBoxColumn1
            // 
            this.diassemanaDataGridViewTextBoxColumn1.DataPropertyName = "dias_semana";
            this.diassemanaDataGridViewTextBoxColumn1.HeaderText = "dias_semana";
            this.diassemanaDataGridViewTextBoxColumn1.Name = "diassemanaDataGridViewTextBoxColumn1";
            this.diassemanaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // horarioiniDataGridViewTextBoxColumn1
            // 
            this.horarioiniDataGridViewTextBoxColumn1.DataPropertyName = "horario_ini";
            this.horarioiniDataGridViewTextBoxColumn1.HeaderText = "horario_ini";
            this.horarioiniDataGridViewTextBoxColumn1.Name = "horarioiniDataGridViewTextBoxColumn1";
            this.horarioiniDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // horariofimDataGridViewTextBoxColumn1
            // 
            this.horariofimDataGridViewTextBoxColumn1.DataPropertyName = "horario_fim";
            this.horariofimDataGridViewTextBoxColumn1.HeaderText = "horario_fim";
            this.horariofimDataGridViewTextBoxColumn1.Name = "horariofimDataGridViewTextBoxColumn1";
            this.horariofimDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "id_unidade";
            this.dataGridViewTextBoxColumn27.HeaderText = "id_unidade";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Visible = false;
            // 
            // inianteriorDataGridViewTextBoxColumn
            // 
            this.inianteriorDataGridViewTextBoxColumn.DataPropertyName = "ini_anterior";
            this.inianteriorDataGridViewTextBoxColumn.HeaderText = "ini_anterior";
            this.inianteriorDataGridViewTextBoxColumn.Name = "inianteriorDataGridViewTextBoxColumn";
            this.inianteriorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FrmCadPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 572);
            this.Controls.Add(this.pnlCads);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(16, 600);
            this.Name = "FrmCadPessoas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Pessoas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPesqCadPessoa_FormClosing);
            this.Load += new System.EventHandler(this.FrmPesqCadPessoa_Load);
            this.Shown += new System.EventHandler(this.FrmCadPessoas_Shown);
            this.pnlFotos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCaptura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspessoasBindingSource)).EndInit();
            this.tbcPessoasDados.ResumeLayout(false);
            this.tabPageUnid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspessoaunidadeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSMain)).EndInit();
            this.pnlUnid.ResumeLayout(false);
            this.tabPageMidias.ResumeLayout(false);
            this.tabPageDedos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDedos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCads)).EndInit();
            this.tabPageVeic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consveiculosBindingSource)).EndInit();
            this.tabPageDocs.ResumeLayout(false);
            this.pnlEdicaoDoc.ResumeLayout(false);
            this.pnlEdicaoDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipodocumentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSTipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consdocumentosBindingSource)).EndInit();
            this.tabPageParent.ResumeLayout(false);
            this.pnlEdicaoParent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipoparentescoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consParentescoBindingSource)).EndInit();
            this.tabPagePact.ResumeLayout(false);
            this.tabPagePact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pacotesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consPacoteAcessoBindingSource)).EndInit();
            this.tabPagePerm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consacessospessBindingSource)).EndInit();
            this.tabPageRels.ResumeLayout(false);
            this.tabLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwConsLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipopessoaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conslocalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoaunidadeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pessoasparentescoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consPermissoesBindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.pnlCads.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telefonesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspacotesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conspontoacessoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
