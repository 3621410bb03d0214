namespace ValtaVan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsd=\"http://www.w3.org" +
            "/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n  <string>" +
            "10/71MXP1</string>\r\n  <string>10/71MXP2</string>\r\n  <string>10/71MXP3</string>\r\n " +
            " <string>10/7MDL</string>\r\n  <string>10/7MPLL</string>\r\n  <string>10/7MRLL</strin" +
            "g>\r\n  <string>10/7MSL</string>\r\n  <string>10/81MXP1</string>\r\n  <string>10/81MXP" +
            "2</string>\r\n  <string>10/81MXP3</string>\r\n  <string>10/81MXTL</string>\r\n  <string" +
            ">10/81MXTLN</string>\r\n  <string>10/8MPDL</string>\r\n  <string>10/8MPDLG</string>\r\n " +
            " <string>10/8MPDLL</string>\r\n  <string>10/8MPXL</string>\r\n  <string>10/8MPXLG</str" +
            "ing>\r\n  <string>10/8MPXLL</string>\r\n  <string>10/8MTLA</string>\r\n  <string>10/8MTL" +
            "AG</string>\r\n  <string>10/8MTLAL</string>\r\n  <string>10/8MTLN</string>\r\n  <string>" +
            "10/8MTLNG</string>\r\n  <string>10/8MTLNL</string>\r\n  <string>10/8MTLR</string>\r\n  " +
            "<string>10/8MTLRG</string>\r\n  <string>10/8MTLRL</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection LocatorsWithMarkerAntennaLoops {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["LocatorsWithMarkerAntennaLoops"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsd=\"http://www.w3.org" +
            "/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n  <string>" +
            "10/71MXP</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Rd7100CalverenSerialNumberQualifiers {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Rd7100CalverenSerialNumberQualifiers"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RD7K1CALVEREN")]
        public string GoodRd7100CalverenProductName {
            get {
                return ((string)(this["GoodRd7100CalverenProductName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsd=\"http://www.w3." +
            "org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\r\n  <str" +
            "ing>RD8K1CALVEREN</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection BadRd7100CalverenProductNames {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["BadRd7100CalverenProductNames"]));
            }
        }
    }
}
