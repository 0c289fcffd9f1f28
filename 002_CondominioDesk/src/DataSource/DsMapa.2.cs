using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The rest of the typed dataset of the installation map: the tables, columns and relations
    /// DsMapa.Designer.cs names. Each table is built from a column list (see Colunas).
    /// </summary>
    public partial class DsMapa
    {
        private localDataTable tablelocal;
        private ponto_acessoDataTable tableponto_acesso;
        private controladorasDataTable tablecontroladoras;
        private cancelasDataTable tablecancelas;
        private catracasDataTable tablecatracas;
        private leitorasDataTable tableleitoras;
        private modelo_catracaDataTable tablemodelo_catraca;
        private modelo_cancelaDataTable tablemodelo_cancela;
        private tipo_leitoraDataTable tabletipo_leitora;
        private modelo_leitoraDataTable tablemodelo_leitora;
        private tipo_controladoraDataTable tabletipo_controladora;
        private modelo_controladoraDataTable tablemodelo_controladora;
        private tipo_acessoDataTable tabletipo_acesso;
        private Cons_LeitorasDataTable tableCons_Leitoras;
        private Cons_localDataTable tableCons_local;
        private leitora_relesDataTable tableleitora_reles;
        private consControladorasDataTable tableconsControladoras;
        private consLeitorasDataTable tableconsLeitoras;
        private departamentoDataTable tabledepartamento;

        private DataRelation relationFK_catracas_controladoras, relationFK_leitoras_controladora, relationFK_catracas_modelo_catraca,
            relationFK_leitoras_tipo_leitora, relationFK_leitoras_modelo_leitora, relationFK_controladora_tipo_controladora,
            relationFK_controladora_modelo_controladora, relationFK_ponto_acesso_local, relationFK_ponto_acesso_controladoras,
            relationFK_cancela_modelo_cancela, relationFK_cancelas_controladoras, relationFK_ponto_acesso_tipo_acesso,
            relationFK_leitoras_controladora1, relationFK_leitoras_modelo_leitora1, relationFK_leitoras_tipo_leitora1,
            relationFK_ponto_acesso_local1, relationFK_leitora_reles_leitoras, relationFK_leitora_reles_leitoras1,
            relationFK_leitora_reles_controladoras, relationFK_ponto_acesso_controladoras1, relationFK_cancelas_controladoras1,
            relationFK_catracas_controladoras1, relationFK_leitoras_controladora2, relationFK_leitoras_controladora3,
            relationFK_leitora_reles_controladoras1, relationFK_controladora_modelo_controladora1,
            relationFK_controladora_tipo_controladora1, relationFK_leitora_reles_leitoras2, relationFK_leitoras_controladora4,
            relationFK_leitoras_controladora5, relationFK_leitoras_modelo_leitora2, relationFK_leitoras_tipo_leitora2,
            relationFK_local_vinc_local;

        public DsMapa()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = this.SchemaChanged;
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        internal void InitVars()
        {
            this.InitVars(true);
        }

        public override DataSet Clone()
        {
            DsMapa cln = (DsMapa)base.Clone();
            cln.InitVars();
            return cln;
        }

        public localDataTable local => tablelocal;
        public ponto_acessoDataTable ponto_acesso => tableponto_acesso;
        public controladorasDataTable controladoras => tablecontroladoras;
        public cancelasDataTable cancelas => tablecancelas;
        public catracasDataTable catracas => tablecatracas;
        public leitorasDataTable leitoras => tableleitoras;
        public modelo_catracaDataTable modelo_catraca => tablemodelo_catraca;
        public modelo_cancelaDataTable modelo_cancela => tablemodelo_cancela;
        public tipo_leitoraDataTable tipo_leitora => tabletipo_leitora;
        public modelo_leitoraDataTable modelo_leitora => tablemodelo_leitora;
        public tipo_controladoraDataTable tipo_controladora => tabletipo_controladora;
        public modelo_controladoraDataTable modelo_controladora => tablemodelo_controladora;
        public tipo_acessoDataTable tipo_acesso => tabletipo_acesso;
        public Cons_LeitorasDataTable Cons_Leitoras => tableCons_Leitoras;
        public Cons_localDataTable Cons_local => tableCons_local;
        public leitora_relesDataTable leitora_reles => tableleitora_reles;
        public consControladorasDataTable consControladoras => tableconsControladoras;
        public consLeitorasDataTable consLeitoras => tableconsLeitoras;
        public departamentoDataTable departamento => tabledepartamento;

        /// <summary>
        /// Adds the columns of a comma-separated list: a plain name is an int, "*" marks the int
        /// identity key (new rows get -1, -2, ... until saved), "$" text, "?" bit, "@" date and
        /// time, "#" decimal.
        /// </summary>
        internal static void Colunas(DataTable t, string lista)
        {
            foreach (string item in lista.Split(','))
            {
                string nome = item.Trim().TrimEnd('*', '$', '?', '@', '#');
                char tipo = item.Trim()[item.Trim().Length - 1];
                Type tp = tipo == '$' ? typeof(string) : tipo == '?' ? typeof(bool) : tipo == '@' ? typeof(DateTime) : tipo == '#' ? typeof(decimal) : typeof(int);
                DataColumn col = new DataColumn(nome, tp);
                t.Columns.Add(col);
                if (tipo == '*')
                {
                    col.AutoIncrement = true;
                    col.AutoIncrementSeed = -1;
                    col.AutoIncrementStep = -1;
                    col.AllowDBNull = false;
                    col.Unique = true;
                    t.PrimaryKey = new DataColumn[] { col };
                }
            }
        }

        /// <summary>A table of the map: its name and columns (see Colunas), rows of type TRow.</summary>
        public abstract class TabelaMapa<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            protected TabelaMapa(string nome, string colunas)
            {
                this.TableName = nome;
                this.BeginInit();
                Colunas(this, colunas);
                this.EndInit();
            }

            internal void InitVars()
            {
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
            }
        }

        public partial class localDataTable
        {
            internal void InitVars()
            {
                this.columnid_local = base.Columns["id_local"];
                this.columndescricao = base.Columns["descricao"];
            }

            private void InitClass()
            {
                Colunas(this, "id_local*,descricao$,id_local_vinc");
                this.InitVars();
            }

            protected override Type GetRowType()
            {
                return typeof(localRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new localRow(builder);
            }
        }

        public class localRow : DataRow { internal localRow(DataRowBuilder rb) : base(rb) { } }

        public class ponto_acessoDataTable : TabelaMapa<ponto_acessoRow>
        {
            public ponto_acessoDataTable() : base("ponto_acesso", "id_ponto_acesso*,descricao$,id_local,id_controladora,porta,id_tipo_acesso") { }
            public DataColumn id_localColumn => Columns["id_local"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_acessoColumn => Columns["id_tipo_acesso"];
        }
        public class ponto_acessoRow : DataRow { internal ponto_acessoRow(DataRowBuilder rb) : base(rb) { } }

        public class controladorasDataTable : TabelaMapa<controladorasRow>
        {
            public controladorasDataTable() : base("controladoras", "id_controladora*,id_modelo_controladora,id_tipo_controladora,serial$,ip$,mac$,porta,qtd_portas,qtd_reles,ip_portaria$") { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
        }
        public class controladorasRow : DataRow { internal controladorasRow(DataRowBuilder rb) : base(rb) { } }

        public class cancelasDataTable : TabelaMapa<cancelasRow>
        {
            public cancelasDataTable() : base("cancelas", "id_cancela*,id_controladora,id_modelo_cancela") { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_modelo_cancelaColumn => Columns["id_modelo_cancela"];
        }
        public class cancelasRow : DataRow { internal cancelasRow(DataRowBuilder rb) : base(rb) { } }

        public class catracasDataTable : TabelaMapa<catracasRow>
        {
            public catracasDataTable() : base("catracas", "id_catraca*,id_controladora,id_modelo_catraca") { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_modelo_catracaColumn => Columns["id_modelo_catraca"];
        }
        public class catracasRow : DataRow { internal catracasRow(DataRowBuilder rb) : base(rb) { } }

        public class leitorasDataTable : TabelaMapa<leitorasRow>
        {
            public leitorasDataTable() : base("leitoras", "id_leitora*,id_tipo_leitora,id_controladora,id_modelo_leitora,porta,anti_pb?,conta_vaga?,id_leitora_prox,anti_pb_prox?,tempo_anti_pb") { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }
        public class leitorasRow : DataRow { internal leitorasRow(DataRowBuilder rb) : base(rb) { } }

        public class modelo_catracaDataTable : TabelaMapa<modelo_catracaRow>
        {
            public modelo_catracaDataTable() : base("modelo_catraca", "id_modelo_catraca*,descricao$") { }
            public DataColumn id_modelo_catracaColumn => Columns["id_modelo_catraca"];
        }
        public class modelo_catracaRow : DataRow { internal modelo_catracaRow(DataRowBuilder rb) : base(rb) { } }

        public class modelo_cancelaDataTable : TabelaMapa<modelo_cancelaRow>
        {
            public modelo_cancelaDataTable() : base("modelo_cancela", "id_modelo_cancela*,descricao$") { }
            public DataColumn id_modelo_cancelaColumn => Columns["id_modelo_cancela"];
        }
        public class modelo_cancelaRow : DataRow { internal modelo_cancelaRow(DataRowBuilder rb) : base(rb) { } }

        public class tipo_leitoraDataTable : TabelaMapa<tipo_leitoraRow>
        {
            public tipo_leitoraDataTable() : base("tipo_leitora", "id_tipo_leitora*,descricao$,tempo_anti_pb") { }
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
        }
        public class tipo_leitoraRow : DataRow { internal tipo_leitoraRow(DataRowBuilder rb) : base(rb) { } }

        public class modelo_leitoraDataTable : TabelaMapa<modelo_leitoraRow>
        {
            public modelo_leitoraDataTable() : base("modelo_leitora", "id_modelo_leitora*,descricao$") { }
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }
        public class modelo_leitoraRow : DataRow { internal modelo_leitoraRow(DataRowBuilder rb) : base(rb) { } }

        public class tipo_controladoraDataTable : TabelaMapa<tipo_controladoraRow>
        {
            public tipo_controladoraDataTable() : base("tipo_controladora", "id_tipo_controladora*,descricao$") { }
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
        }
        public class tipo_controladoraRow : DataRow { internal tipo_controladoraRow(DataRowBuilder rb) : base(rb) { } }

        public class modelo_controladoraDataTable : TabelaMapa<modelo_controladoraRow>
        {
            public modelo_controladoraDataTable() : base("modelo_controladora", "id_modelo_controladora*,descricao$") { }
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
        }
        public class modelo_controladoraRow : DataRow { internal modelo_controladoraRow(DataRowBuilder rb) : base(rb) { } }

        public class tipo_acessoDataTable : TabelaMapa<tipo_acessoRow>
        {
            public tipo_acessoDataTable() : base("tipo_acesso", "id_tipo_acesso*,descricao$") { }
            public DataColumn id_tipo_acessoColumn => Columns["id_tipo_acesso"];
        }
        public class tipo_acessoRow : DataRow { internal tipo_acessoRow(DataRowBuilder rb) : base(rb) { } }

        public class Cons_LeitorasDataTable : TabelaMapa<Cons_LeitorasRow>
        {
            public Cons_LeitorasDataTable() : base("Cons_Leitoras", "id_leitora*,id_controladora,id_tipo_leitora,id_modelo_leitora") { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }
        public class Cons_LeitorasRow : DataRow { internal Cons_LeitorasRow(DataRowBuilder rb) : base(rb) { } }

        /// <summary>Places with the place each is tied to and how many floors each has.</summary>
        public class Cons_localDataTable : TabelaMapa<Cons_localRow>
        {
            public Cons_localDataTable() : base("Cons_local", "id_local*,descricao$,id_local_vinc,local_vinc$,andares") { }
            public DataColumn id_localColumn => Columns["id_local"];
            public DataColumn id_local_vincColumn => Columns["id_local_vinc"];
        }
        public class Cons_localRow : DataRow { internal Cons_localRow(DataRowBuilder rb) : base(rb) { } }

        public class leitora_relesDataTable : TabelaMapa<leitora_relesRow>
        {
            public leitora_relesDataTable() : base("leitora_reles", "id_leitora_rele*,id_leitora,id_controladora,rele") { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
        }
        public class leitora_relesRow : DataRow { internal leitora_relesRow(DataRowBuilder rb) : base(rb) { } }

        public class consControladorasDataTable : TabelaMapa<consControladorasRow>
        {
            public consControladorasDataTable() : base("consControladoras", "id_controladora*,id_tipo_controladora,id_modelo_controladora") { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
        }
        public class consControladorasRow : DataRow { internal consControladorasRow(DataRowBuilder rb) : base(rb) { } }

        public class consLeitorasDataTable : TabelaMapa<consLeitorasRow>
        {
            public consLeitorasDataTable() : base("consLeitoras", "id_leitora*,id_controladora,id_tipo_leitora,id_modelo_leitora") { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }
        public class consLeitorasRow : DataRow { internal consLeitorasRow(DataRowBuilder rb) : base(rb) { } }

        public class departamentoDataTable : TabelaMapa<departamentoRow>
        {
            public departamentoDataTable() : base("departamento", "id_departamento*,descricao$") { }
        }
        public class departamentoRow : DataRow { internal departamentoRow(DataRowBuilder rb) : base(rb) { } }
    }
}

namespace Condominio_Desk.DataSource.DsMapaTableAdapters
{
    /// <summary>
    /// Table adapter: fills a table from its query (with @parameters) and writes the columns of
    /// the table back to `tabela` with parameterized commands (every column but the key, which
    /// a new row gets from the database's identity). The screens of the map use it for the tables
    /// DsMapa has no typed table for.
    /// </summary>
    [DesignerCategory("code")]
    public class TabelaTableAdapter : Component
    {
        private readonly string tabela, chave, sqlSelect;

        public TabelaTableAdapter(string tabela, string chave, string sqlSelect)
        {
            this.tabela = tabela;
            this.chave = chave;
            this.sqlSelect = sqlSelect;
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>After Update: the key each new row had in the table (negative) and the one the database gave it.</summary>
        public System.Collections.Generic.Dictionary<int, int> ChavesNovas = new System.Collections.Generic.Dictionary<int, int>();

        internal SqlConnection Connection => new SqlConnection(Properties.Settings.Default.CondConnectionString);

        public virtual int Fill(DataTable dataTable, params SqlParameter[] pars)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlConnection cnn = Connection)
            using (SqlDataAdapter da = new SqlDataAdapter(sqlSelect, cnn))
            {
                da.SelectCommand.Parameters.AddRange(pars);
                return da.Fill(dataTable);
            }
        }

        private static SqlParameter Par(DataColumn col, DataRowVersion versao = DataRowVersion.Current)
        {
            SqlDbType tp = col.DataType == typeof(string) ? SqlDbType.NVarChar : col.DataType == typeof(bool) ? SqlDbType.Bit
                : col.DataType == typeof(DateTime) ? SqlDbType.DateTime : col.DataType == typeof(decimal) ? SqlDbType.Decimal : SqlDbType.Int;
            return new SqlParameter("@" + col.ColumnName, tp) { SourceColumn = col.ColumnName, SourceVersion = versao };
        }

        public virtual int Update(DataTable dataTable)
        {
            return Update(dataTable, dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        /// <summary>Writes only the given rows of the table (new, changed or deleted).</summary>
        public int Update(DataTable dataTable, DataRow[] rows)
        {
            using (SqlConnection cnn = Connection)
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                string cols = "", vals = "", sets = "";
                da.InsertCommand = new SqlCommand("", cnn);
                da.UpdateCommand = new SqlCommand("", cnn);
                foreach (DataColumn col in dataTable.Columns)
                {
                    if (col.ColumnName == chave)
                        continue;
                    cols += (cols == "" ? "" : ", ") + col.ColumnName;
                    vals += (vals == "" ? "" : ", ") + "@" + col.ColumnName;
                    sets += (sets == "" ? "" : ", ") + col.ColumnName + " = @" + col.ColumnName;
                    da.InsertCommand.Parameters.Add(Par(col));
                    da.UpdateCommand.Parameters.Add(Par(col));
                }
                da.InsertCommand.CommandText = $"insert into {tabela} ({cols}) values ({vals}); select SCOPE_IDENTITY() {chave}";
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                da.UpdateCommand.CommandText = $"update {tabela} set {sets} where {chave} = @{chave}";
                da.UpdateCommand.Parameters.Add(Par(dataTable.Columns[chave], DataRowVersion.Original));
                da.DeleteCommand = new SqlCommand($"delete from {tabela} where {chave} = @{chave}", cnn);
                da.DeleteCommand.Parameters.Add(Par(dataTable.Columns[chave], DataRowVersion.Original));
                int temp = 0;
                ChavesNovas.Clear();
                da.RowUpdating += (s, e) => { if (e.StatementType == StatementType.Insert) temp = e.Row[chave] == DBNull.Value ? 0 : Convert.ToInt32(e.Row[chave]); };
                da.RowUpdated += (s, e) => { if (e.StatementType == StatementType.Insert && e.Errors == null) ChavesNovas[temp] = Convert.ToInt32(e.Row[chave]); };
                return da.Update(rows);
            }
        }
    }

    public class Cons_localTableAdapter : TabelaTableAdapter
    {
        public Cons_localTableAdapter() : base("local", "id_local",
            "select l.id_local, l.descricao, l.id_local_vinc, v.descricao local_vinc, (select count(1) from andar a where a.id_local = l.id_local) andares " +
            "from local l left join local v on v.id_local = l.id_local_vinc order by l.descricao") { }
    }

    public class localTableAdapter : TabelaTableAdapter
    {
        public localTableAdapter() : base("local", "id_local", "select id_local, descricao, id_local_vinc from local order by descricao") { }
    }

    public class ponto_acessoTableAdapter : TabelaTableAdapter
    {
        public ponto_acessoTableAdapter() : base("ponto_acesso", "id_ponto_acesso",
            "select id_ponto_acesso, descricao, id_local, id_controladora, porta, id_tipo_acesso from ponto_acesso order by id_local, descricao") { }
    }

    public class controladorasTableAdapter : TabelaTableAdapter
    {
        public controladorasTableAdapter() : base("controladoras", "id_controladora",
            "select id_controladora, id_modelo_controladora, id_tipo_controladora, serial, ip, mac, porta, qtd_portas, qtd_reles, ip_portaria from controladoras order by ip") { }
    }

    public class leitorasTableAdapter : TabelaTableAdapter
    {
        public leitorasTableAdapter() : base("leitoras", "id_leitora",
            "select id_leitora, id_tipo_leitora, id_controladora, id_modelo_leitora, porta, anti_pb, conta_vaga, id_leitora_prox, anti_pb_prox, tempo_anti_pb from leitoras order by id_controladora, porta") { }
    }

    public class tipo_leitoraTableAdapter : TabelaTableAdapter
    {
        public tipo_leitoraTableAdapter() : base("tipo_leitora", "id_tipo_leitora", "select id_tipo_leitora, descricao, tempo_anti_pb from tipo_leitora") { }
    }

    public class modelo_leitoraTableAdapter : TabelaTableAdapter
    {
        public modelo_leitoraTableAdapter() : base("modelo_leitora", "id_modelo_leitora", "select id_modelo_leitora, descricao from modelo_leitora") { }
    }

    public class tipo_controladoraTableAdapter : TabelaTableAdapter
    {
        public tipo_controladoraTableAdapter() : base("tipo_controladora", "id_tipo_controladora", "select id_tipo_controladora, descricao from tipo_controladora") { }
    }

    public class modelo_controladoraTableAdapter : TabelaTableAdapter
    {
        public modelo_controladoraTableAdapter() : base("modelo_controladora", "id_modelo_controladora", "select id_modelo_controladora, descricao from modelo_controladora") { }
    }

    public class tipo_acessoTableAdapter : TabelaTableAdapter
    {
        public tipo_acessoTableAdapter() : base("tipo_acesso", "id_tipo_acesso", "select id_tipo_acesso, descricao from tipo_acesso") { }
    }
}
