namespace Condominio_Desk.Properties {
    
    
    /// <summary>
    /// Application settings of Condominio_Desk; the table adapters read CondConnectionString, which
    /// each program writes at start-up from UComuns.GetStringBD().
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=Controller;Persist Security Info=True;User ID=sa;Password=CHANGE_ME;Current Language=English")]
        public string CondConnectionString {
            get {
                return ((string)(this["CondConnectionString"]));
            }
        }
    }
}
