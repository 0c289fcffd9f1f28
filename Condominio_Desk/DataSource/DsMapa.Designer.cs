namespace Condominio_Desk.DataSource {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsMapa")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DsMapa : global::System.Data.DataSet {

        #region Designer generated code

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablelocal = ((localDataTable)(base.Tables["local"]));
            if ((initTable == true)) {
                if ((this.tablelocal != null)) {
                    this.tablelocal.InitVars();
                }
            }
            this.tableponto_acesso = ((ponto_acessoDataTable)(base.Tables["ponto_acesso"]));
            if ((initTable == true)) {
                if ((this.tableponto_acesso != null)) {
                    this.tableponto_acesso.InitVars();
                }
            }
            this.tablecontroladoras = ((controladorasDataTable)(base.Tables["controladoras"]));
            if ((initTable == true)) {
                if ((this.tablecontroladoras != null)) {
                    this.tablecontroladoras.InitVars();
                }
            }
            this.tablecancelas = ((cancelasDataTable)(base.Tables["cancelas"]));
            if ((initTable == true)) {
                if ((this.tablecancelas != null)) {
                    this.tablecancelas.InitVars();
                }
            }
            this.tablecatracas = ((catracasDataTable)(base.Tables["catracas"]));
            if ((initTable == true)) {
                if ((this.tablecatracas != null)) {
                    this.tablecatracas.InitVars();
                }
            }
            this.tableleitoras = ((leitorasDataTable)(base.Tables["leitoras"]));
            if ((initTable == true)) {
                if ((this.tableleitoras != null)) {
                    this.tableleitoras.InitVars();
                }
            }
            this.tablemodelo_catraca = ((modelo_catracaDataTable)(base.Tables["modelo_catraca"]));
            if ((initTable == true)) {
                if ((this.tablemodelo_catraca != null)) {
                    this.tablemodelo_catraca.InitVars();
                }
            }
            this.tablemodelo_cancela = ((modelo_cancelaDataTable)(base.Tables["modelo_cancela"]));
            if ((initTable == true)) {
                if ((this.tablemodelo_cancela != null)) {
                    this.tablemodelo_cancela.InitVars();
                }
            }
            this.tabletipo_leitora = ((tipo_leitoraDataTable)(base.Tables["tipo_leitora"]));
            if ((initTable == true)) {
                if ((this.tabletipo_leitora != null)) {
                    this.tabletipo_leitora.InitVars();
                }
            }
            this.tablemodelo_leitora = ((modelo_leitoraDataTable)(base.Tables["modelo_leitora"]));
            if ((initTable == true)) {
                if ((this.tablemodelo_leitora != null)) {
                    this.tablemodelo_leitora.InitVars();
                }
            }
            this.tabletipo_controladora = ((tipo_controladoraDataTable)(base.Tables["tipo_controladora"]));
            if ((initTable == true)) {
                if ((this.tabletipo_controladora != null)) {
                    this.tabletipo_controladora.InitVars();
                }
            }
            this.tablemodelo_controladora = ((modelo_controladoraDataTable)(base.Tables["modelo_controladora"]));
            if ((initTable == true)) {
                if ((this.tablemodelo_controladora != null)) {
                    this.tablemodelo_controladora.InitVars();
                }
            }
            this.tabletipo_acesso = ((tipo_acessoDataTable)(base.Tables["tipo_acesso"]));
            if ((initTable == true)) {
                if ((this.tabletipo_acesso != null)) {
                    this.tabletipo_acesso.InitVars();
                }
            }
            this.tableCons_Leitoras = ((Cons_LeitorasDataTable)(base.Tables["Cons_Leitoras"]));
            if ((initTable == true)) {
                if ((this.tableCons_Leitoras != null)) {
                    this.tableCons_Leitoras.InitVars();
                }
            }
            this.tableCons_local = ((Cons_localDataTable)(base.Tables["Cons_local"]));
            if ((initTable == true)) {
                if ((this.tableCons_local != null)) {
                    this.tableCons_local.InitVars();
                }
            }
            this.tableleitora_reles = ((leitora_relesDataTable)(base.Tables["leitora_reles"]));
            if ((initTable == true)) {
                if ((this.tableleitora_reles != null)) {
                    this.tableleitora_reles.InitVars();
                }
            }
            this.tableconsControladoras = ((consControladorasDataTable)(base.Tables["consControladoras"]));
            if ((initTable == true)) {
                if ((this.tableconsControladoras != null)) {
                    this.tableconsControladoras.InitVars();
                }
            }
            this.tableconsLeitoras = ((consLeitorasDataTable)(base.Tables["consLeitoras"]));
            if ((initTable == true)) {
                if ((this.tableconsLeitoras != null)) {
                    this.tableconsLeitoras.InitVars();
                }
            }
            this.tabledepartamento = ((departamentoDataTable)(base.Tables["departamento"]));
            if ((initTable == true)) {
                if ((this.tabledepartamento != null)) {
                    this.tabledepartamento.InitVars();
                }
            }
            this.relationFK_catracas_controladoras = this.Relations["FK_catracas_controladoras"];
            this.relationFK_leitoras_controladora = this.Relations["FK_leitoras_controladora"];
            this.relationFK_catracas_modelo_catraca = this.Relations["FK_catracas_modelo_catraca"];
            this.relationFK_leitoras_tipo_leitora = this.Relations["FK_leitoras_tipo_leitora"];
            this.relationFK_leitoras_modelo_leitora = this.Relations["FK_leitoras_modelo_leitora"];
            this.relationFK_controladora_tipo_controladora = this.Relations["FK_controladora_tipo_controladora"];
            this.relationFK_controladora_modelo_controladora = this.Relations["FK_controladora_modelo_controladora"];
            this.relationFK_ponto_acesso_local = this.Relations["FK_ponto_acesso_local"];
            this.relationFK_ponto_acesso_controladoras = this.Relations["FK_ponto_acesso_controladoras"];
            this.relationFK_cancela_modelo_cancela = this.Relations["FK_cancela_modelo_cancela"];
            this.relationFK_cancelas_controladoras = this.Relations["FK_cancelas_controladoras"];
            this.relationFK_ponto_acesso_tipo_acesso = this.Relations["FK_ponto_acesso_tipo_acesso"];
            this.relationFK_leitoras_controladora1 = this.Relations["FK_leitoras_controladora1"];
            this.relationFK_leitoras_modelo_leitora1 = this.Relations["FK_leitoras_modelo_leitora1"];
            this.relationFK_leitoras_tipo_leitora1 = this.Relations["FK_leitoras_tipo_leitora1"];
            this.relationFK_ponto_acesso_local1 = this.Relations["FK_ponto_acesso_local1"];
            this.relationFK_leitora_reles_leitoras = this.Relations["FK_leitora_reles_leitoras"];
            this.relationFK_leitora_reles_leitoras1 = this.Relations["FK_leitora_reles_leitoras1"];
            this.relationFK_leitora_reles_controladoras = this.Relations["FK_leitora_reles_controladoras"];
            this.relationFK_ponto_acesso_controladoras1 = this.Relations["FK_ponto_acesso_controladoras1"];
            this.relationFK_cancelas_controladoras1 = this.Relations["FK_cancelas_controladoras1"];
            this.relationFK_catracas_controladoras1 = this.Relations["FK_catracas_controladoras1"];
            this.relationFK_leitoras_controladora2 = this.Relations["FK_leitoras_controladora2"];
            this.relationFK_leitoras_controladora3 = this.Relations["FK_leitoras_controladora3"];
            this.relationFK_leitora_reles_controladoras1 = this.Relations["FK_leitora_reles_controladoras1"];
            this.relationFK_controladora_modelo_controladora1 = this.Relations["FK_controladora_modelo_controladora1"];
            this.relationFK_controladora_tipo_controladora1 = this.Relations["FK_controladora_tipo_controladora1"];
            this.relationFK_leitora_reles_leitoras2 = this.Relations["FK_leitora_reles_leitoras2"];
            this.relationFK_leitoras_controladora4 = this.Relations["FK_leitoras_controladora4"];
            this.relationFK_leitoras_controladora5 = this.Relations["FK_leitoras_controladora5"];
            this.relationFK_leitoras_modelo_leitora2 = this.Relations["FK_leitoras_modelo_leitora2"];
            this.relationFK_leitoras_tipo_leitora2 = this.Relations["FK_leitoras_tipo_leitora2"];
            this.relationFK_local_vinc_local = this.Relations["FK_local_vinc_local"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsMapa";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsMapa.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablelocal = new localDataTable();
            base.Tables.Add(this.tablelocal);
            this.tableponto_acesso = new ponto_acessoDataTable();
            base.Tables.Add(this.tableponto_acesso);
            this.tablecontroladoras = new controladorasDataTable();
            base.Tables.Add(this.tablecontroladoras);
            this.tablecancelas = new cancelasDataTable();
            base.Tables.Add(this.tablecancelas);
            this.tablecatracas = new catracasDataTable();
            base.Tables.Add(this.tablecatracas);
            this.tableleitoras = new leitorasDataTable();
            base.Tables.Add(this.tableleitoras);
            this.tablemodelo_catraca = new modelo_catracaDataTable();
            base.Tables.Add(this.tablemodelo_catraca);
            this.tablemodelo_cancela = new modelo_cancelaDataTable();
            base.Tables.Add(this.tablemodelo_cancela);
            this.tabletipo_leitora = new tipo_leitoraDataTable();
            base.Tables.Add(this.tabletipo_leitora);
            this.tablemodelo_leitora = new modelo_leitoraDataTable();
            base.Tables.Add(this.tablemodelo_leitora);
            this.tabletipo_controladora = new tipo_controladoraDataTable();
            base.Tables.Add(this.tabletipo_controladora);
            this.tablemodelo_controladora = new modelo_controladoraDataTable();
            base.Tables.Add(this.tablemodelo_controladora);
            this.tabletipo_acesso = new tipo_acessoDataTable();
            base.Tables.Add(this.tabletipo_acesso);
            this.tableCons_Leitoras = new Cons_LeitorasDataTable();
            base.Tables.Add(this.tableCons_Leitoras);
            this.tableCons_local = new Cons_localDataTable();
            base.Tables.Add(this.tableCons_local);
            this.tableleitora_reles = new leitora_relesDataTable();
            base.Tables.Add(this.tableleitora_reles);
            this.tableconsControladoras = new consControladorasDataTable();
            base.Tables.Add(this.tableconsControladoras);
            this.tableconsLeitoras = new consLeitorasDataTable();
            base.Tables.Add(this.tableconsLeitoras);
            this.tabledepartamento = new departamentoDataTable();
            base.Tables.Add(this.tabledepartamento);
            this.relationFK_catracas_controladoras = new global::System.Data.DataRelation("FK_catracas_controladoras", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecatracas.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_catracas_controladoras);
            this.relationFK_leitoras_controladora = new global::System.Data.DataRelation("FK_leitoras_controladora", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora);
            this.relationFK_catracas_modelo_catraca = new global::System.Data.DataRelation("FK_catracas_modelo_catraca", new global::System.Data.DataColumn[] {
                        this.tablemodelo_catraca.id_modelo_catracaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecatracas.id_modelo_catracaColumn}, false);
            this.Relations.Add(this.relationFK_catracas_modelo_catraca);
            this.relationFK_leitoras_tipo_leitora = new global::System.Data.DataRelation("FK_leitoras_tipo_leitora", new global::System.Data.DataColumn[] {
                        this.tabletipo_leitora.id_tipo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitoras.id_tipo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_tipo_leitora);
            this.relationFK_leitoras_modelo_leitora = new global::System.Data.DataRelation("FK_leitoras_modelo_leitora", new global::System.Data.DataColumn[] {
                        this.tablemodelo_leitora.id_modelo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitoras.id_modelo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_modelo_leitora);
            this.relationFK_controladora_tipo_controladora = new global::System.Data.DataRelation("FK_controladora_tipo_controladora", new global::System.Data.DataColumn[] {
                        this.tabletipo_controladora.id_tipo_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_tipo_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_controladora_tipo_controladora);
            this.relationFK_controladora_modelo_controladora = new global::System.Data.DataRelation("FK_controladora_modelo_controladora", new global::System.Data.DataColumn[] {
                        this.tablemodelo_controladora.id_modelo_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_modelo_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_controladora_modelo_controladora);
            this.relationFK_ponto_acesso_local = new global::System.Data.DataRelation("FK_ponto_acesso_local", new global::System.Data.DataColumn[] {
                        this.tablelocal.id_localColumn}, new global::System.Data.DataColumn[] {
                        this.tableponto_acesso.id_localColumn}, false);
            this.Relations.Add(this.relationFK_ponto_acesso_local);
            this.relationFK_ponto_acesso_controladoras = new global::System.Data.DataRelation("FK_ponto_acesso_controladoras", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableponto_acesso.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_ponto_acesso_controladoras);
            this.relationFK_cancela_modelo_cancela = new global::System.Data.DataRelation("FK_cancela_modelo_cancela", new global::System.Data.DataColumn[] {
                        this.tablemodelo_cancela.id_modelo_cancelaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecancelas.id_modelo_cancelaColumn}, false);
            this.Relations.Add(this.relationFK_cancela_modelo_cancela);
            this.relationFK_cancelas_controladoras = new global::System.Data.DataRelation("FK_cancelas_controladoras", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecancelas.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_cancelas_controladoras);
            this.relationFK_ponto_acesso_tipo_acesso = new global::System.Data.DataRelation("FK_ponto_acesso_tipo_acesso", new global::System.Data.DataColumn[] {
                        this.tabletipo_acesso.id_tipo_acessoColumn}, new global::System.Data.DataColumn[] {
                        this.tableponto_acesso.id_tipo_acessoColumn}, false);
            this.Relations.Add(this.relationFK_ponto_acesso_tipo_acesso);
            this.relationFK_leitoras_controladora1 = new global::System.Data.DataRelation("FK_leitoras_controladora1", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableCons_Leitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora1);
            this.relationFK_leitoras_modelo_leitora1 = new global::System.Data.DataRelation("FK_leitoras_modelo_leitora1", new global::System.Data.DataColumn[] {
                        this.tablemodelo_leitora.id_modelo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableCons_Leitoras.id_modelo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_modelo_leitora1);
            this.relationFK_leitoras_tipo_leitora1 = new global::System.Data.DataRelation("FK_leitoras_tipo_leitora1", new global::System.Data.DataColumn[] {
                        this.tabletipo_leitora.id_tipo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableCons_Leitoras.id_tipo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_tipo_leitora1);
            this.relationFK_ponto_acesso_local1 = new global::System.Data.DataRelation("FK_ponto_acesso_local1", new global::System.Data.DataColumn[] {
                        this.tableCons_local.id_localColumn}, new global::System.Data.DataColumn[] {
                        this.tableponto_acesso.id_localColumn}, false);
            this.Relations.Add(this.relationFK_ponto_acesso_local1);
            this.relationFK_leitora_reles_leitoras = new global::System.Data.DataRelation("FK_leitora_reles_leitoras", new global::System.Data.DataColumn[] {
                        this.tableleitoras.id_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitora_reles.id_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitora_reles_leitoras);
            this.relationFK_leitora_reles_leitoras1 = new global::System.Data.DataRelation("FK_leitora_reles_leitoras1", new global::System.Data.DataColumn[] {
                        this.tableCons_Leitoras.id_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitora_reles.id_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitora_reles_leitoras1);
            this.relationFK_leitora_reles_controladoras = new global::System.Data.DataRelation("FK_leitora_reles_controladoras", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitora_reles.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitora_reles_controladoras);
            this.relationFK_ponto_acesso_controladoras1 = new global::System.Data.DataRelation("FK_ponto_acesso_controladoras1", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableponto_acesso.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_ponto_acesso_controladoras1);
            this.relationFK_cancelas_controladoras1 = new global::System.Data.DataRelation("FK_cancelas_controladoras1", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecancelas.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_cancelas_controladoras1);
            this.relationFK_catracas_controladoras1 = new global::System.Data.DataRelation("FK_catracas_controladoras1", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tablecatracas.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_catracas_controladoras1);
            this.relationFK_leitoras_controladora2 = new global::System.Data.DataRelation("FK_leitoras_controladora2", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora2);
            this.relationFK_leitoras_controladora3 = new global::System.Data.DataRelation("FK_leitoras_controladora3", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableCons_Leitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora3);
            this.relationFK_leitora_reles_controladoras1 = new global::System.Data.DataRelation("FK_leitora_reles_controladoras1", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitora_reles.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitora_reles_controladoras1);
            this.relationFK_controladora_modelo_controladora1 = new global::System.Data.DataRelation("FK_controladora_modelo_controladora1", new global::System.Data.DataColumn[] {
                        this.tablemodelo_controladora.id_modelo_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_modelo_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_controladora_modelo_controladora1);
            this.relationFK_controladora_tipo_controladora1 = new global::System.Data.DataRelation("FK_controladora_tipo_controladora1", new global::System.Data.DataColumn[] {
                        this.tabletipo_controladora.id_tipo_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_tipo_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_controladora_tipo_controladora1);
            this.relationFK_leitora_reles_leitoras2 = new global::System.Data.DataRelation("FK_leitora_reles_leitoras2", new global::System.Data.DataColumn[] {
                        this.tableconsLeitoras.id_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableleitora_reles.id_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitora_reles_leitoras2);
            this.relationFK_leitoras_controladora4 = new global::System.Data.DataRelation("FK_leitoras_controladora4", new global::System.Data.DataColumn[] {
                        this.tablecontroladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsLeitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora4);
            this.relationFK_leitoras_controladora5 = new global::System.Data.DataRelation("FK_leitoras_controladora5", new global::System.Data.DataColumn[] {
                        this.tableconsControladoras.id_controladoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsLeitoras.id_controladoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_controladora5);
            this.relationFK_leitoras_modelo_leitora2 = new global::System.Data.DataRelation("FK_leitoras_modelo_leitora2", new global::System.Data.DataColumn[] {
                        this.tablemodelo_leitora.id_modelo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsLeitoras.id_modelo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_modelo_leitora2);
            this.relationFK_leitoras_tipo_leitora2 = new global::System.Data.DataRelation("FK_leitoras_tipo_leitora2", new global::System.Data.DataColumn[] {
                        this.tabletipo_leitora.id_tipo_leitoraColumn}, new global::System.Data.DataColumn[] {
                        this.tableconsLeitoras.id_tipo_leitoraColumn}, false);
            this.Relations.Add(this.relationFK_leitoras_tipo_leitora2);
            this.relationFK_local_vinc_local = new global::System.Data.DataRelation("FK_local_vinc_local", new global::System.Data.DataColumn[] {
                        this.tableCons_local.id_localColumn}, new global::System.Data.DataColumn[] {
                        this.tableCons_local.id_local_vincColumn}, false);
            this.Relations.Add(this.relationFK_local_vinc_local);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializelocal() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeponto_acesso() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializecontroladoras() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializecancelas() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializecatracas() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeleitoras() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializemodelo_catraca() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializemodelo_cancela() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetipo_leitora() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializemodelo_leitora() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetipo_controladora() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializemodelo_controladora() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetipo_acesso() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCons_Leitoras() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCons_local() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeleitora_reles() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeconsControladoras() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeconsLeitoras() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializedepartamento() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsMapa ds = new DsMapa();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        #endregion
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class localDataTable : global::System.Data.TypedTableBase<localRow> {
            
            private global::System.Data.DataColumn columnid_local;
            
            private global::System.Data.DataColumn columndescricao;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public localDataTable() {
                this.TableName = "local";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal localDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected localDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn id_localColumn {
                get {
                    return this.columnid_local;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn descricaoColumn {
                get {
                    return this.columndescricao;
                }
            }
        }
    }
}

#pragma warning restore 1591
