using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// Base of the hand-written typed tables. The columns are given as one string of "name[:type]"
    /// words (type int, bool, date, dec, bytes, time, long, double; text when none). A table with a
    /// key names it first with a "+": it is the identity, numbered -1, -2, ... until the database
    /// gives the real value on Update.
    /// </summary>
    public class DsTable : TypedTableBase<DataRow>
    {
        static readonly Dictionary<string, Type> tipos = new Dictionary<string, Type> {
            { "int", typeof(int) }, { "bool", typeof(bool) }, { "date", typeof(DateTime) }, { "dec", typeof(decimal) },
            { "bytes", typeof(byte[]) }, { "time", typeof(TimeSpan) }, { "long", typeof(long) }, { "double", typeof(double) } };

        public DsTable() { }

        protected DsTable(string name, string cols)
        {
            TableName = name;
            foreach (string c in cols.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = c.TrimStart('+').Split(':');
                DataColumn col = Columns.Add(p[0], p.Length > 1 ? tipos[p[1]] : c.StartsWith("+") ? typeof(int) : typeof(string));
                if (c.StartsWith("+"))
                {
                    col.AutoIncrement = true;
                    col.AutoIncrementSeed = -1;
                    col.AutoIncrementStep = -1;
                    PrimaryKey = new[] { col };
                }
            }
        }
    }

    /// <summary>
    /// Base of the hand-written table adapters: Fill reads the columns the typed table declares, with
    /// the filter values as parameters @p0, @p1, ...; Update writes the added, changed and deleted rows
    /// of a table with a key through parameterized commands (a changed row all columns but the key and
    /// the read-only ones), reading back the identity of new rows into ChavesNovas as well.
    /// </summary>
    public class DsAdapter : Component
    {
        private readonly string tabela, chave;
        private SqlConnection conexao;

        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>After Update: the key each new row had in the table (negative) and the one the database gave it.</summary>
        public Dictionary<int, int> ChavesNovas = new Dictionary<int, int>();

        public SqlConnection Connection
        {
            get { return conexao ?? (conexao = new SqlConnection(Properties.Settings.Default.CondConnectionString)); }
            set { conexao = value; }
        }

        /// <summary>chave names the key column; without it the table's primary key is used.</summary>
        protected DsAdapter(string tabela, string chave = null)
        {
            this.tabela = tabela;
            this.chave = chave;
        }

        protected int FillBy(DataTable t, string where, params object[] vals)
        {
            string cols = string.Join(", ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            using (SqlDataAdapter da = new SqlDataAdapter($"select {cols} from {tabela} {where}", Connection))
            {
                for (int i = 0; i < vals.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, vals[i] ?? DBNull.Value);
                if (ClearBeforeFill)
                    t.Clear();
                return da.Fill(t);
            }
        }

        public int Update(DataSet ds)
        {
            return Update(ds.Tables[tabela]);
        }

        public virtual int Update(DataTable t)
        {
            return Update(t, t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged).ToArray());
        }

        /// <summary>Writes only the given rows of the table (new, changed or deleted).</summary>
        public int Update(DataTable t, DataRow[] rows)
        {
            DataColumn key = chave != null ? t.Columns[chave] : t.PrimaryKey[0];
            DataColumn[] cols = t.Columns.Cast<DataColumn>().Where(c => c != key).ToArray();
            DataColumn[] editaveis = cols.Where(c => !c.ReadOnly).ToArray();
            string nomes = string.Join(", ", cols.Select(c => c.ColumnName));
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                da.InsertCommand = Comando($"insert into {tabela} ({nomes}) values ({string.Join(", ", cols.Select(c => "@" + c.ColumnName))}); select scope_identity() {key.ColumnName}", cols, key);
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                da.UpdateCommand = Comando($"update {tabela} set {string.Join(", ", editaveis.Select(c => c.ColumnName + " = @" + c.ColumnName))} where {key.ColumnName} = @{key.ColumnName}", editaveis.Concat(new[] { key }), key);
                da.DeleteCommand = Comando($"delete from {tabela} where {key.ColumnName} = @{key.ColumnName}", new[] { key }, key);
                int temp = 0;
                ChavesNovas.Clear();
                da.RowUpdating += (s, e) => { if (e.StatementType == StatementType.Insert) temp = e.Row[key] == DBNull.Value ? 0 : Convert.ToInt32(e.Row[key]); };
                da.RowUpdated += (s, e) => { if (e.StatementType == StatementType.Insert && e.Errors == null) ChavesNovas[temp] = Convert.ToInt32(e.Row[key]); };
                return da.Update(rows);
            }
        }

        private SqlCommand Comando(string sql, IEnumerable<DataColumn> cols, DataColumn key)
        {
            SqlCommand cmd = new SqlCommand(sql, Connection);
            foreach (DataColumn c in cols)
            {
                SqlParameter p = cmd.Parameters.Add("@" + c.ColumnName, TipoSql(c.DataType));
                p.SourceColumn = c.ColumnName;
                p.SourceVersion = c == key ? DataRowVersion.Original : DataRowVersion.Current;
                if (c.DataType == typeof(byte[]) || c.DataType == typeof(string))
                    p.Size = -1;
            }
            return cmd;
        }

        private static SqlDbType TipoSql(Type t)
        {
            return t == typeof(int) ? SqlDbType.Int : t == typeof(bool) ? SqlDbType.Bit : t == typeof(DateTime) ? SqlDbType.DateTime
                : t == typeof(decimal) ? SqlDbType.Decimal : t == typeof(byte[]) ? SqlDbType.VarBinary : t == typeof(TimeSpan) ? SqlDbType.Time
                : t == typeof(long) ? SqlDbType.BigInt : t == typeof(double) ? SqlDbType.Float : SqlDbType.NVarChar;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                conexao?.Dispose();
            base.Dispose(disposing);
        }
    }
}
