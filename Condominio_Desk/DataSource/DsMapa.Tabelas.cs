/*
 * Completes the typed map DataSet. It holds one field per table and per relation, exposes each
 * table through a read-only property, and defines the table and row classes plus the adapters that
 * fill and save them. The constructor wraps InitClass in BeginInit/EndInit and hooks SchemaChanged
 * to changes in tables and relations; Clone runs InitVars so the copy's fields point at its own
 * tables. Most tables are DsTable subclasses with an empty InitVars and column accessors, while
 * localDataTable builds its columns by hand. TabelaTableAdapter runs a fixed select with the
 * caller's parameters and saves changed rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Condominio_Desk.DataSource
{
    /// <summary>
    /// The rest of the typed dataset of the installation map: the tables, columns and relations
    /// DsMapa.Designer.cs names, the tables built on DsTable (see DsBase.cs) but local, whose
    /// generated half is in DsMapa.Designer.cs.
    /// </summary>
    public partial class DsMapa
    {
        /// <summary>
        /// These table fields back the properties below and are rebound by InitVars, which Clone
        /// calls on the copy.
        /// </summary>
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
            // BeginInit/EndInit enclose the schema build, so relations and constraints added
            // during InitClass are applied together at EndInit.
            this.BeginInit();
            this.InitClass();
            // The handler is attached after InitClass, so building the schema doesn't raise
            // SchemaChanged.
            CollectionChangeEventHandler schemaChangedHandler = this.SchemaChanged;
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        internal void InitVars()
        {
            // Passes true to InitVars(bool); Clone calls this overload.
            this.InitVars(true);
        }

        public override DataSet Clone()
        {
            // base.Clone copies the schema into a new DsMapa; InitVars then rebinds the copy's
            // fields to the tables the copy holds.
            DsMapa cln = (DsMapa)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Each property reads its field, so what it returns changes whenever InitVars rebinds that
        /// field.
        /// </summary>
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

        public partial class localDataTable
        {
            /// <summary>
            /// Rebinds the cached columns by name to the table's current columns; id_local_vinc has
            /// no field and is reached by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnid_local = base.Columns["id_local"];
                this.columndescricao = base.Columns["descricao"];
            }

            private void InitClass()
            {
                // New rows get ids counting down from -1 (-1, -2, -3 and so on), which can't clash
                // with ids of 1 or more already loaded; nulls are rejected.
                this.columnid_local = new DataColumn("id_local", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1, AllowDBNull = false };
                base.Columns.Add(this.columnid_local);
                // Columns.Add(name, type) returns the new column, so descricao is cached in the
                // same step.
                this.columndescricao = base.Columns.Add("descricao", typeof(string));
                // Column order is id_local, descricao, id_local_vinc.
                base.Columns.Add("id_local_vinc", typeof(int));
                // The primary key lets Rows.Find look up a place by id and rejects two rows with
                // the same id_local.
                this.PrimaryKey = new[] { this.columnid_local };
            }

            /// <summary>
            /// This method and NewRowFromBuilder make the table create localRow instances instead
            /// of plain DataRow; both must name the same type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(localRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new localRow(builder);
            }
        }

        public class localRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows are created through the table's NewRow rather
            /// than by callers.
            /// </summary>
            internal localRow(DataRowBuilder rb) : base(rb) { }
        }

        public class ponto_acessoDataTable : DsTable
        {
            public ponto_acessoDataTable() : base("ponto_acesso", "+id_ponto_acesso descricao id_local:int id_controladora:int porta:int id_tipo_acesso:int") { }
            /// <summary>
            /// InitVars is empty so that every table can be given the same InitVars call; the
            /// column properties look their column up by name on each access, so there is nothing
            /// to rebind.
            /// </summary>
            internal void InitVars() { }
            /// <summary>
            /// Columns["name"] returns null if the spec string has no such column.
            /// </summary>
            public DataColumn id_localColumn => Columns["id_local"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_acessoColumn => Columns["id_tipo_acesso"];
        }

        public class controladorasDataTable : DsTable
        {
            public controladorasDataTable() : base("controladoras", "+id_controladora id_modelo_controladora:int id_tipo_controladora:int descricao ip ip_portaria mac serial porta:int qtd_portas:int qtd_reles:int") { }
            internal void InitVars() { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
        }

        public class cancelasDataTable : DsTable
        {
            public cancelasDataTable() : base("cancelas", "+id_cancela id_controladora:int id_modelo_cancela:int descricao rele:int") { }
            internal void InitVars() { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_modelo_cancelaColumn => Columns["id_modelo_cancela"];
        }

        public class catracasDataTable : DsTable
        {
            public catracasDataTable() : base("catracas", "+id_catraca id_controladora:int id_modelo_catraca:int descricao rele:int") { }
            internal void InitVars() { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_modelo_catracaColumn => Columns["id_modelo_catraca"];
        }

        public class leitorasDataTable : DsTable
        {
            /// <summary>
            /// id_leitora_prox is a second reader id in the same row, with its own anti_pb_prox
            /// flag next to anti_pb.
            /// </summary>
            public leitorasDataTable() : base("leitoras", "+id_leitora id_tipo_leitora:int id_controladora:int id_modelo_leitora:int porta:int anti_pb:bool conta_vaga:bool id_leitora_prox:int anti_pb_prox:bool tempo_anti_pb:int") { }
            internal void InitVars() { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }

        public class modelo_catracaDataTable : DsTable
        {
            public modelo_catracaDataTable() : base("modelo_catraca", "+id_modelo_catraca descricao") { }
            internal void InitVars() { }
            public DataColumn id_modelo_catracaColumn => Columns["id_modelo_catraca"];
        }

        public class modelo_cancelaDataTable : DsTable
        {
            public modelo_cancelaDataTable() : base("modelo_cancela", "+id_modelo_cancela descricao") { }
            internal void InitVars() { }
            public DataColumn id_modelo_cancelaColumn => Columns["id_modelo_cancela"];
        }

        public class tipo_leitoraDataTable : DsTable
        {
            public tipo_leitoraDataTable() : base("tipo_leitora", "+id_tipo_leitora descricao tempo_anti_pb:int") { }
            internal void InitVars() { }
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
        }

        public class modelo_leitoraDataTable : DsTable
        {
            public modelo_leitoraDataTable() : base("modelo_leitora", "+id_modelo_leitora descricao") { }
            internal void InitVars() { }
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }

        public class tipo_controladoraDataTable : DsTable
        {
            public tipo_controladoraDataTable() : base("tipo_controladora", "+id_tipo_controladora descricao") { }
            internal void InitVars() { }
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
        }

        public class modelo_controladoraDataTable : DsTable
        {
            public modelo_controladoraDataTable() : base("modelo_controladora", "+id_modelo_controladora descricao") { }
            internal void InitVars() { }
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
        }

        public class tipo_acessoDataTable : DsTable
        {
            public tipo_acessoDataTable() : base("tipo_acesso", "+id_tipo_acesso descricao") { }
            internal void InitVars() { }
            public DataColumn id_tipo_acessoColumn => Columns["id_tipo_acesso"];
        }

        public class Cons_LeitorasDataTable : DsTable
        {
            public Cons_LeitorasDataTable() : base("Cons_Leitoras", "+id_leitora id_controladora:int ip porta:int id_tipo_leitora:int tipo_leitora id_modelo_leitora:int modelo_leitora anti_pb:bool conta_vaga:bool id_ponto_acesso:int PA") { }
            internal void InitVars() { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }

        /// <summary>Places with the place each belongs to and how many floors each has.</summary>
        public class Cons_localDataTable : DsTable
        {
            public Cons_localDataTable() : base("Cons_local", "+id_local descricao id_local_vinc:int local_vinc andares:int") { }
            internal void InitVars() { }
            public DataColumn id_localColumn => Columns["id_local"];
            public DataColumn id_local_vincColumn => Columns["id_local_vinc"];
        }

        public class leitora_relesDataTable : DsTable
        {
            /// <summary>
            /// Each row pairs one reader with one relay number on one controller.
            /// </summary>
            public leitora_relesDataTable() : base("leitora_reles", "+id_leitora_rele id_leitora:int id_controladora:int rele:int") { }
            internal void InitVars() { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
        }

        public class consControladorasDataTable : DsTable
        {
            public consControladorasDataTable() : base("consControladoras", "+id_controladora id_modelo_controladora:int modelo id_tipo_controladora:int tipo descricao ip") { }
            internal void InitVars() { }
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_modelo_controladoraColumn => Columns["id_modelo_controladora"];
            public DataColumn id_tipo_controladoraColumn => Columns["id_tipo_controladora"];
        }

        public class consLeitorasDataTable : DsTable
        {
            public consLeitorasDataTable() : base("consLeitoras", "+id_leitora id_controladora:int id_tipo_leitora:int id_modelo_leitora:int porta:int leitora") { }
            internal void InitVars() { }
            public DataColumn id_leitoraColumn => Columns["id_leitora"];
            public DataColumn id_controladoraColumn => Columns["id_controladora"];
            public DataColumn id_tipo_leitoraColumn => Columns["id_tipo_leitora"];
            public DataColumn id_modelo_leitoraColumn => Columns["id_modelo_leitora"];
        }

        public class departamentoDataTable : DsTable
        {
            /// <summary>
            /// There are no column accessors, so code reaches these columns by name.
            /// </summary>
            public departamentoDataTable() : base("departamento", "+id_departamento descricao") { }
            internal void InitVars() { }
        }
    }
}

namespace Condominio_Desk.DataSource.DsMapaTableAdapters
{
    /// <summary>
    /// Table adapter of the map screens: fills a table from its query (with @parameters) and
    /// writes it back to `tabela` through DsAdapter. The screens of the map also use it for tables
    /// DsMapa has no typed table for.
    /// </summary>
    [DesignerCategory("code")]
    public class TabelaTableAdapter : DsAdapter
    {
        /// <summary>
        /// The select run by every Fill; its parameters are supplied on each call.
        /// </summary>
        private readonly string sqlSelect;

        /// <summary>
        /// The select is used only by Fill; tabela and chave go to the DsAdapter base for its other
        /// operations.
        /// </summary>
        public TabelaTableAdapter(string tabela, string chave, string sqlSelect) : base(tabela, chave)
        {
            this.sqlSelect = sqlSelect;
        }

        public int Fill(DataTable dataTable, params SqlParameter[] pars)
        {
            // When ClearBeforeFill is set, a refill replaces the rows; otherwise
            // SqlDataAdapter.Fill updates rows that match the primary key and appends the rest.
            if (ClearBeforeFill)
                dataTable.Clear();
            // A new SqlDataAdapter is created on each call over the shared Connection; Fill opens
            // the connection if it is closed and closes it again afterwards.
            using (SqlDataAdapter da = new SqlDataAdapter(sqlSelect, Connection))
            {
                // A SqlParameter belongs to one collection at a time, so each call needs fresh
                // instances rather than ones already added to another command.
                da.SelectCommand.Parameters.AddRange(pars);
                // Returns the count of rows added or refreshed, as SqlDataAdapter.Fill reports it.
                return da.Fill(dataTable);
            }
        }

        /// <summary>The table's new, changed and deleted rows, in the table's key order.</summary>
        public override int Update(DataTable dataTable)
        {
            // The state flags are combined, so one call passes inserts, edits and deletions
            // together and skips unchanged rows; for example, of 10 rows with 2 new and 1 deleted,
            // 3 reach Update.
            return Update(dataTable, dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }
    }

    public class Cons_localTableAdapter : TabelaTableAdapter
    {
        /// <summary>
        /// These adapters differ only in table, key column and select; Cons_local is keyed on
        /// id_local like local and ordered by description.
        /// </summary>
        public Cons_localTableAdapter() : base("Cons_local", "id_local", "select * from Cons_local order by descricao") { }
    }

    public class localTableAdapter : TabelaTableAdapter
    {
        public localTableAdapter() : base("local", "id_local", "select * from local order by descricao") { }
    }

    public class ponto_acessoTableAdapter : TabelaTableAdapter
    {
        /// <summary>
        /// Access points come grouped by place and then by description.
        /// </summary>
        public ponto_acessoTableAdapter() : base("ponto_acesso", "id_ponto_acesso", "select * from ponto_acesso order by id_local, descricao") { }
    }

    public class controladorasTableAdapter : TabelaTableAdapter
    {
        public controladorasTableAdapter() : base("controladoras", "id_controladora", "select * from controladoras order by ip") { }
    }

    public class leitorasTableAdapter : TabelaTableAdapter
    {
        /// <summary>
        /// Readers come grouped by controller, in port order.
        /// </summary>
        public leitorasTableAdapter() : base("leitoras", "id_leitora", "select * from leitoras order by id_controladora, porta") { }
    }

    public class tipo_leitoraTableAdapter : TabelaTableAdapter
    {
        /// <summary>
        /// The lookup selects have no order by, so rows come in whatever order the server returns
        /// them.
        /// </summary>
        public tipo_leitoraTableAdapter() : base("tipo_leitora", "id_tipo_leitora", "select * from tipo_leitora") { }
    }

    public class modelo_leitoraTableAdapter : TabelaTableAdapter
    {
        public modelo_leitoraTableAdapter() : base("modelo_leitora", "id_modelo_leitora", "select * from modelo_leitora") { }
    }

    public class tipo_controladoraTableAdapter : TabelaTableAdapter
    {
        public tipo_controladoraTableAdapter() : base("tipo_controladora", "id_tipo_controladora", "select * from tipo_controladora") { }
    }

    public class modelo_controladoraTableAdapter : TabelaTableAdapter
    {
        public modelo_controladoraTableAdapter() : base("modelo_controladora", "id_modelo_controladora", "select * from modelo_controladora") { }
    }

    public class tipo_acessoTableAdapter : TabelaTableAdapter
    {
        public tipo_acessoTableAdapter() : base("tipo_acesso", "id_tipo_acesso", "select * from tipo_acesso") { }
    }
}
