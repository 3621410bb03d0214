/*
 * Builds a per-product registry path from a company and product name, then opens or creates that
 * key, or checks that it exists, under a given root key, which defaults to the current user hive.
 */
using Microsoft.Win32;

using Rentadex.Bellelor.RegistryManager.Properties;

namespace Rentadex.Bellelor.RegistryManager;

public class RegistryInitializer
{
    public string ProductRegistrySubKeyPath { get; }

    public RegistryInitializer(string companyName, string productName)
    {
        // With the default format, companyName "CompanyA" and productName "ToolB" give
        // "SOFTWARE\CompanyA\ToolB".
        ProductRegistrySubKeyPath = string.Format(Settings.Default.RootRegistryKeyPathFormatString, companyName, productName);
    }

    public RegistryKey? CreateOrOpenRootRegistryKey(bool isKeyWriteAccessRequired = true, RegistryKey? rootRegistryKey = null)
    {
        var productRegistrySubKeyPath = ProductRegistrySubKeyPath;
        rootRegistryKey = rootRegistryKey ?? Registry.CurrentUser;

        // OpenSubKey returns null for a missing key, so the fallback creates it, and CreateSubKey
        // opens writable regardless of isKeyWriteAccessRequired.
        return rootRegistryKey.OpenSubKey(productRegistrySubKeyPath, isKeyWriteAccessRequired) ?? rootRegistryKey.CreateSubKey(productRegistrySubKeyPath);
    }

    public bool DoesKeyExist(RegistryKey? rootRegistryKey = default)
    {
        rootRegistryKey = rootRegistryKey ?? Registry.CurrentUser;

        return rootRegistryKey.OpenSubKey(ProductRegistrySubKeyPath) is not null;
    }
}
