namespace TorraVik.Persistence.Properties {
    
    
    /// <summary>
    /// The part's settings in the shape the settings designer generates. EFaturaEDMAdres is the address of the
    /// integrator's e-Fatura service; the code named its https host, and for runs here the value points at this
    /// machine. A host overrides it in its .config (applicationSettings, section TorraVik.Persistence.Properties.Settings).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/EFaturaEDM/EFaturaEDM.svc")]
        public string EFaturaEDMAdres {
            get {
                return ((string)(this["EFaturaEDMAdres"]));
            }
        }
    }
}
