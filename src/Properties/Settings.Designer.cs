namespace DwArchiv.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0" +
        ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point form1location {
            get {
                return ((global::System.Drawing.Point)(this["form1location"]));
            }
            set {
                this["form1location"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1073, 588")]
        public global::System.Drawing.Size form1size {
            get {
                return ((global::System.Drawing.Size)(this["form1size"]));
            }
            set {
                this["form1size"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\ArchivTest1")]
        public string Cfg_ArchivPath {
            get {
                return ((string)(this["Cfg_ArchivPath"]));
            }
            set {
                this["Cfg_ArchivPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PICT0001.JPG")]
        public string Cfg_Vykres {
            get {
                return ((string)(this["Cfg_Vykres"]));
            }
            set {
                this["Cfg_Vykres"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("T89C51RD2.pdf")]
        public string Cfg_Rozpiska {
            get {
                return ((string)(this["Cfg_Rozpiska"]));
            }
            set {
                this["Cfg_Rozpiska"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short Cfg_Vykres_Id {
            get {
                return ((short)(this["Cfg_Vykres_Id"]));
            }
            set {
                this["Cfg_Vykres_Id"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("jpg")]
        public string Cfg_Vykres_ext {
            get {
                return ((string)(this["Cfg_Vykres_ext"]));
            }
            set {
                this["Cfg_Vykres_ext"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public short Cfg_Rozpiska_Id {
            get {
                return ((short)(this["Cfg_Rozpiska_Id"]));
            }
            set {
                this["Cfg_Rozpiska_Id"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("pdf")]
        public string Cfg_Rozpiska_ext {
            get {
                return ((string)(this["Cfg_Rozpiska_ext"]));
            }
            set {
                this["Cfg_Rozpiska_ext"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost\\sqlexpress;Initial Catalog=DwgArchiv_New;Integrated Secu" +
            "rity=True")]
        public string Cfg_connectionString {
            get {
                return ((string)(this["Cfg_connectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("302")]
        public int spliterdistance1 {
            get {
                return ((int)(this["spliterdistance1"]));
            }
            set {
                this["spliterdistance1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("703")]
        public int splitterdistance2 {
            get {
                return ((int)(this["splitterdistance2"]));
            }
            set {
                this["splitterdistance2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("303")]
        public int splitterdistance3 {
            get {
                return ((int)(this["splitterdistance3"]));
            }
            set {
                this["splitterdistance3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("244")]
        public int splitterdistance4 {
            get {
                return ((int)(this["splitterdistance4"]));
            }
            set {
                this["splitterdistance4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("329")]
        public int sestavasplitdist1 {
            get {
                return ((int)(this["sestavasplitdist1"]));
            }
            set {
                this["sestavasplitdist1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("536")]
        public int sestavasplitdist2 {
            get {
                return ((int)(this["sestavasplitdist2"]));
            }
            set {
                this["sestavasplitdist2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("231")]
        public int sestavasplitdist3 {
            get {
                return ((int)(this["sestavasplitdist3"]));
            }
            set {
                this["sestavasplitdist3"] = value;
            }
        }
    }
}
