namespace Dorlevel.Applications.FutonKago.Forms.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RibbonMinimizedMode {
            get {
                return ((bool)(this["RibbonMinimizedMode"]));
            }
            set {
                this["RibbonMinimizedMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RealtimeCalculation {
            get {
                return ((bool)(this["RealtimeCalculation"]));
            }
            set {
                this["RealtimeCalculation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RibonQATLocationIsAbobe {
            get {
                return ((bool)(this["RibonQATLocationIsAbobe"]));
            }
            set {
                this["RibonQATLocationIsAbobe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600, 400")]
        public global::System.Drawing.Size EarthPressureCheckFormSize {
            get {
                return ((global::System.Drawing.Size)(this["EarthPressureCheckFormSize"]));
            }
            set {
                this["EarthPressureCheckFormSize"] = value;
            }
        }
    }
}
