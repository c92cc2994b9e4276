namespace AM_eInvoice.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10" +
        ".0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The tax office's invoice certification service (eInvoice_Config.WebService_URL); by
        /// default the stand-in server on this machine (stubs/EInvoiceServer).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:9444/van-service/services/invoice/certify/v1")]
        public string EInvoiceServiceUrl {
            get {
                return ((string)(this["EInvoiceServiceUrl"]));
            }
            set {
                this["EInvoiceServiceUrl"] = value;
            }
        }
    }
}
