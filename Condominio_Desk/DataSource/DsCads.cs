/*
 * Declares the DataSet of a person record: six DsTable-based tables, each created once behind a
 * getter-only property and added to the set in the constructor, plus one adapter per table. Every
 * adapter fills with a single where clause that takes the id as @p0. All of them select by
 * id_pessoa except the vehicle adapter, which selects by id_veiculo. Saving is left to the
 * DsAdapter base.
 */
using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The person record's own tables (and the vehicle of FrmCadVeiculo), written through their
    /// adapters in DsCadsTableAdapters.
    /// </summary>
    public class DsCads : DataSet
    {
        public pessoasDataTable pessoas { get; } = new pessoasDataTable();
        public documentosDataTable documentos { get; } = new documentosDataTable();
        public pessoa_unidadeDataTable pessoa_unidade { get; } = new pessoa_unidadeDataTable();
        public pessoas_parentescoDataTable pessoas_parentesco { get; } = new pessoas_parentescoDataTable();
        public dedosDataTable dedos { get; } = new dedosDataTable();
        public veiculosDataTable veiculos { get; } = new veiculosDataTable();

        public DsCads()
        {
            DataSetName = "DsCads";
            // Tables are added in this order, and no relations are declared between them, so no
            // constraint links one table's rows to another's.
            Tables.AddRange(new DataTable[] { pessoas, documentos, pessoa_unidade, pessoas_parentesco, dedos, veiculos });
        }

        public class pessoasDataTable : DsTable
        {
            public pessoasDataTable() : base("pessoas", "+id_pessoa nome sexo id_tipo_pessoa:int proprietario:bool visit_in:int foto:bytes") { }
        }
        public class documentosDataTable : DsTable
        {
            /// <summary>
            /// DsMain's Cons_documentos calls these dates dt_validade and dt_emissao, so code that
            /// copies between the two must map the names.
            /// </summary>
            public documentosDataTable() : base("documentos", "+id_documento id_pessoa:int id_tipo_documento:int numero emissor data_validade:date data_emissao:date") { }
        }
        public class pessoa_unidadeDataTable : DsTable
        {
            public pessoa_unidadeDataTable() : base("pessoa_unidade", "+id_pessoa_unidade id_pessoa:int id_unidade:int id_departamento:int") { }
        }
        public class pessoas_parentescoDataTable : DsTable
        {
            public pessoas_parentescoDataTable() : base("pessoas_parentesco", "+id_pessoa_parentesco id_pessoa:int id_pessoa_parente:int id_tipo_parentesco:int") { }
        }
        public class dedosDataTable : DsTable
        {
            public dedosDataTable() : base("dedos", "+id_dedos id_pessoa:int id_tipo_dedo:int idfinger:int imgdedo:bytes") { }
        }
        public class veiculosDataTable : DsTable
        {
            public veiculosDataTable() : base("veiculos", "+id_veiculo id_pessoa:int id_tipo_veiculo:int id_modelo:int cor placa foto:bytes") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsCadsTableAdapters
{
    public class pessoasTableAdapter : DsAdapter
    {
        public pessoasTableAdapter() : base("pessoas") { }
        /// <summary>
        /// Loads the rows of the given person; a person with no rows leaves the table empty.
        /// </summary>
        public int Fill(DsCads.pessoasDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class documentosTableAdapter : DsAdapter
    {
        public documentosTableAdapter() : base("documentos") { }
        public int Fill(DsCads.documentosDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class pessoa_unidadeTableAdapter : DsAdapter
    {
        public pessoa_unidadeTableAdapter() : base("pessoa_unidade") { }
        public int Fill(DsCads.pessoa_unidadeDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class pessoas_parentescoTableAdapter : DsAdapter
    {
        public pessoas_parentescoTableAdapter() : base("pessoas_parentesco") { }
        public int Fill(DsCads.pessoas_parentescoDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class dedosTableAdapter : DsAdapter
    {
        public dedosTableAdapter() : base("dedos") { }
        public int Fill(DsCads.dedosDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
    public class veiculosTableAdapter : DsAdapter
    {
        public veiculosTableAdapter() : base("veiculos") { }
        /// <summary>
        /// Unlike the other adapters, this one filters by the vehicle's id, so it loads the rows of
        /// that vehicle whoever owns it.
        /// </summary>
        public int Fill(DsCads.veiculosDataTable t, int id_veiculo) => FillBy(t, "where id_veiculo = @p0", id_veiculo);
    }
}
