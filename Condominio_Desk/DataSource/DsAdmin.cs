/*
 * Holds the single pacotes table in a DataSet, with an adapter that loads every package ordered by
 * description.
 */
using System.Data;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The access packages a person can join (pacotes).
    /// </summary>
    public class DsAdmin : DataSet
    {
        /// <summary>
        /// Created with the set and added in the constructor, so pacotes is never null and is the
        /// table this set holds.
        /// </summary>
        public pacotesDataTable pacotes { get; } = new pacotesDataTable();

        public DsAdmin()
        {
            DataSetName = "DsAdmin";
            Tables.Add(pacotes);
        }

        public class pacotesDataTable : DsTable
        {
            public pacotesDataTable() : base("pacotes", "+id_pacote descricao valor:dec dia_venc:int") { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsAdminTableAdapters
{
    public class pacotesTableAdapter : DsAdapter
    {
        public pacotesTableAdapter() : base("pacotes") { }
        public int Fill(DsAdmin.pacotesDataTable t) => FillBy(t, "order by descricao");
    }
}
