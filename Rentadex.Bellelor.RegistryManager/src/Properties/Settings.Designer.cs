namespace Rentadex.Bellelor.RegistryManager.Properties;

using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
    private static Settings defaultInstance = (Settings)Synchronized(new Settings());

    public static Settings Default => defaultInstance;

    [ApplicationScopedSetting]
    [DebuggerNonUserCode]
    [DefaultSettingValue("SOFTWARE\\{0}\\{1}")]
    public string RootRegistryKeyPathFormatString => ((string)this["RootRegistryKeyPathFormatString"]);
}
