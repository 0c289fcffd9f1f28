/*
 * Declares the views a person record shows, each as a DsTable with the view's columns, and one
 * adapter per view. Adapters for person data filter by id_pessoa passed as @p0. The lookup views
 * of access points, packages and package access take no parameter and load all rows. Each table is
 * created once with the set, so its property returns the same instance every time.
 */
using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The read-only views the person record shows in its tabs (columns as its grids bind them).
    /// </summary>
    public class DsMain : DataSet
    {
        public cons_ponto_acessoDataTable cons_ponto_acesso { get; } = new cons_ponto_acessoDataTable();
        public Cons_Pacote_AcessoDataTable Cons_Pacote_Acesso { get; } = new Cons_Pacote_AcessoDataTable();
        public cons_pacotesDataTable cons_pacotes { get; } = new cons_pacotesDataTable();
        public Cons_veiculosDataTable Cons_veiculos { get; } = new Cons_veiculosDataTable();
        public cons_acessos_pessDataTable cons_acessos_pess { get; } = new cons_acessos_pessDataTable();
        public cons_pessoa_unidadeDataTable cons_pessoa_unidade { get; } = new cons_pessoa_unidadeDataTable();
        public Cons_documentosDataTable Cons_documentos { get; } = new Cons_documentosDataTable();
        public Cons_ParentescoDataTable Cons_Parentesco { get; } = new Cons_ParentescoDataTable();

        public DsMain()
        {
            DataSetName = "DsMain";
            Tables.AddRange(new DataTable[] { cons_ponto_acesso, Cons_Pacote_Acesso, cons_pacotes, Cons_veiculos, cons_acessos_pess, cons_pessoa_unidade, Cons_documentos, Cons_Parentesco });
        }

        public class cons_ponto_acessoDataTable : DsTable
        {
            public cons_ponto_acessoDataTable() : base("cons_ponto_acesso", "id_ponto_acesso:int local PA localPA id_local:int") { }
        }
        public class Cons_Pacote_AcessoDataTable : DsTable
        {
            /// <summary>
            /// Each package-access row links a package to a person, a vehicle and a unit, and
            /// carries payment fields, a validity date range and a daily time range.
            /// </summary>
            public Cons_Pacote_AcessoDataTable() : base("Cons_Pacote_Acesso", "id_pacote_acesso:int id_pacote:int id_pessoa:int id_veiculo:int id_unidade:int pacote pg:bool data_venc:date data_pg:date valor:dec diadasemana local dt_ini_val:date dt_fim_val:date dias_semana:int horario_ini:time horario_fim:time ini_anterior:date") { }
        }
        public class cons_pacotesDataTable : DsTable
        {
            public cons_pacotesDataTable() : base("cons_pacotes", "id_pacote:int descricao valor:dec dia_venc:int") { }
        }
        public class Cons_veiculosDataTable : DsTable
        {
            /// <summary>
            /// Because the row carries id_pessoa as well as id_veiculo, the adapter's or-filter can
            /// mix the person's vehicles with a vehicle owned by someone else.
            /// </summary>
            public Cons_veiculosDataTable() : base("Cons_veiculos", "id_veiculo:int id_pessoa:int id_tipo_veiculo:int id_modelo:int tipo cor placa marca modelo marcamodelo proprietario unidade andar local localandunid old_id:int dt_ini_val:date dt_fim_val:date midia id_local:int ativo:bool motivo foto:bytes") { }
        }
        public class cons_acessos_pessDataTable : DsTable
        {
            /// <summary>
            /// dias_semana and dias_semana1 are separate columns; the row also carries place, floor
            /// and unit ids.
            /// </summary>
            public cons_acessos_pessDataTable() : base("cons_acessos_pess", "id_acesso:int id_pessoa:int id_veiculo:int id_ponto_acesso:int local PA permitido:bool horario_ini:time horario_fim:time rele:int dias_semana:int dias_semana1 data_ini:date data_fim:date tipo id_tipo_pessoa:int id_tipo_veiculo:int id_local:int id_andar:int id_unidade:int") { }
        }
        public class cons_pessoa_unidadeDataTable : DsTable
        {
            public cons_pessoa_unidadeDataTable() : base("cons_pessoa_unidade", "id_pessoa_unidade:int id_pessoa:int id_unidade:int id_local:int id_andar:int id_departamento:int unidade obs") { }
        }
        public class Cons_documentosDataTable : DsTable
        {
            /// <summary>
            /// The dates here are dt_validade and dt_emissao, not the data_ names used in
            /// DsCads.documentos.
            /// </summary>
            public Cons_documentosDataTable() : base("Cons_documentos", "id_documento:int id_pessoa:int id_tipo_documento:int descricao numero emissor dt_validade:date dt_emissao:date old_id:int") { }
        }
        public class Cons_ParentescoDataTable : DsTable
        {
            public Cons_ParentescoDataTable() : base("Cons_Parentesco", "id_pessoa_parentesco:int id_pessoa:int id_pessoa_parente:int id_tipo_parentesco:int nome parente parentesco") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsMainTableAdapters
{
    public class cons_ponto_acessoTableAdapter : DsAdapter
    {
        public cons_ponto_acessoTableAdapter() : base("cons_ponto_acesso") { }
        /// <summary>
        /// All access points, ordered by place and then access point, the same order
        /// cons_acessos_pess uses for one person.
        /// </summary>
        public int Fill(DsMain.cons_ponto_acessoDataTable t) => FillBy(t, "order by local, PA");
    }
    public class Cons_Pacote_AcessoTableAdapter : DsAdapter
    {
        public Cons_Pacote_AcessoTableAdapter() : base("Cons_Pacote_Acesso") { }
        /// <summary>
        /// There is no where clause, so the table holds the package-access rows of every person,
        /// newest due date first.
        /// </summary>
        public int Fill(DsMain.Cons_Pacote_AcessoDataTable t) => FillBy(t, "order by data_venc desc");
    }
    public class cons_pacotesTableAdapter : DsAdapter
    {
        public cons_pacotesTableAdapter() : base("cons_pacotes") { }
        /// <summary>
        /// Same order as pacotesTableAdapter in DsAdmin, but read from the view cons_pacotes.
        /// </summary>
        public int Fill(DsMain.cons_pacotesDataTable t) => FillBy(t, "order by descricao");
    }
    /// <summary>
    /// With the or-filter, Fill(t, 5, 9) loads person 5's vehicles plus vehicle 9, whatever its
    /// owner; passing 0 as id_veiculo adds only a row whose id_veiculo is 0, if there is one.
    /// </summary>
    public class Cons_veiculosTableAdapter : DsAdapter
    {
        public Cons_veiculosTableAdapter() : base("Cons_veiculos") { }
        /// <summary>The person's vehicles, and the vehicle id_veiculo (0: none) whoever owns it.</summary>
        public int Fill(DsMain.Cons_veiculosDataTable t, int id_pessoa, int id_veiculo) => FillBy(t, "where id_pessoa = @p0 or id_veiculo = @p1 order by placa", id_pessoa, id_veiculo);
    }
    public class cons_acessos_pessTableAdapter : DsAdapter
    {
        public cons_acessos_pessTableAdapter() : base("cons_acessos_pess") { }
        /// <summary>
        /// One person's access rows, ordered by place and then access point.
        /// </summary>
        public int Fill(DsMain.cons_acessos_pessDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0 order by local, PA", id_pessoa);
    }
    public class cons_pessoa_unidadeTableAdapter : DsAdapter
    {
        public cons_pessoa_unidadeTableAdapter() : base("cons_pessoa_unidade") { }
        /// <summary>
        /// The unit links of one person, with the place, floor and department ids beside them.
        /// </summary>
        public int Fill(DsMain.cons_pessoa_unidadeDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class Cons_documentosTableAdapter : DsAdapter
    {
        public Cons_documentosTableAdapter() : base("Cons_documentos") { }
        public int Fill(DsMain.Cons_documentosDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class Cons_ParentescoTableAdapter : DsAdapter
    {
        public Cons_ParentescoTableAdapter() : base("Cons_Parentesco") { }
        /// <summary>
        /// One person's relatives, with nome and parente as separate text columns.
        /// </summary>
        public int Fill(DsMain.Cons_ParentescoDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
}
