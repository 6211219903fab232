namespace Serial_Port_Adapter_Toolbox.Properties {
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Bit mask of the products ProductSelection shows (its BITMASK_* constants); 31 shows all.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("31")]
        public int Products {
            get {
                return ((int)(this["Products"]));
            }
        }
    }
}
