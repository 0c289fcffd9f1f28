/*
 * Groups the three lookup tables a person record's combo boxes draw from, namely person types,
 * document types and kinship types, in one DataSet, each filled by its own adapter. The tables are
 * created with the DataSet and registered in its constructor, so each adapter's Fill writes into a
 * table the DataSet already owns.
 */
using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The type lists offered by the person record's combos.
    /// </summary>
    public class DsTipos : DataSet
    {
        public tipo_pessoaDataTable tipo_pessoa { get; } = new tipo_pessoaDataTable();
        public tipo_documentoDataTable tipo_documento { get; } = new tipo_documentoDataTable();
        public tipo_parentescoDataTable tipo_parentesco { get; } = new tipo_parentescoDataTable();

        public DsTipos()
        {
            DataSetName = "DsTipos";
            // Adding the three tables here is what makes them part of this DataSet; a table
            // created but not added would not appear in Tables.
            Tables.AddRange(new DataTable[] { tipo_pessoa, tipo_documento, tipo_parentesco });
        }

        /// <summary>tipo_int is read as a number (1 resident, 0 visitor), as the form's filters compare it.</summary>
        public class tipo_pessoaDataTable : DsTable
        {
            public tipo_pessoaDataTable() : base("tipo_pessoa", "+id_tipo_pessoa descricao tipo_int:int tempo_perm:int tempo_tole:int") { }
        }
        public class tipo_documentoDataTable : DsTable
        {
            public tipo_documentoDataTable() : base("tipo_documento", "+id_tipo_documento descricao") { }
        }
        public class tipo_parentescoDataTable : DsTable
        {
            public tipo_parentescoDataTable() : base("tipo_parentesco", "+id_tipo_parentesco descricao id_tipo_inverso:int") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsTiposTableAdapters
{
    public class tipo_pessoaTableAdapter : DsAdapter
    {
        public tipo_pessoaTableAdapter() : base("tipo_pessoa") { }
        /// <summary>
        /// Person types are sorted by descricao for display, while document and kinship types below
        /// keep id order.
        /// </summary>
        public int Fill(DsTipos.tipo_pessoaDataTable t) => FillBy(t, "order by descricao");
    }
    public class tipo_documentoTableAdapter : DsAdapter
    {
        public tipo_documentoTableAdapter() : base("tipo_documento") { }
        public int Fill(DsTipos.tipo_documentoDataTable t) => FillBy(t, "order by id_tipo_documento");
    }
    public class tipo_parentescoTableAdapter : DsAdapter
    {
        public tipo_parentescoTableAdapter() : base("tipo_parentesco") { }
        public int Fill(DsTipos.tipo_parentescoDataTable t) => FillBy(t, "order by id_tipo_parentesco");
    }
}
