namespace DownLoader.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/Download/PBTR/PBInstall.exe")]
        public string SettingDownloadUrl {
            get {
                return ((string)(this["SettingDownloadUrl"]));
            }
            set {
                this["SettingDownloadUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SettingSelectFoloder {
            get {
                return ((string)(this["SettingSelectFoloder"]));
            }
            set {
                this["SettingSelectFoloder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://pb.launcher.example/download/download.do")]
        public string SettingHelpUrl {
            get {
                return ((string)(this["SettingHelpUrl"]));
            }
            set {
                this["SettingHelpUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.youtube.com/embed/bOFVtgF99o8")]
        public string SettingMovieUrl {
            get {
                return ((string)(this["SettingMovieUrl"]));
            }
            set {
                this["SettingMovieUrl"] = value;
            }
        }
    }
}
