/*
 * Holds a person's phones in one telefones table inside a DataSet, filled by person through the
 * adapter below, so the table only ever holds the rows of the id_pessoa it was last filled for.
 */
using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// A person's phones (telefones).
    /// </summary>
    public class DsTels : DataSet
    {
        public telefonesDataTable telefones { get; } = new telefonesDataTable();

        public DsTels()
        {
            DataSetName = "DsTels";
            Tables.Add(telefones);
        }

        public class telefonesDataTable : DsTable
        {
            public telefonesDataTable() : base("telefones", "+id_telefone id_pessoa:int id_tipo_telefone:int DDD numero") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsTelsTableAdapters
{
    public class telefonesTableAdapter : DsAdapter
    {
        public telefonesTableAdapter() : base("telefones") { }
        public int Fill(DsTels.telefonesDataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
    }
}
