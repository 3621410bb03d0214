namespace CALVERENCommon
{
    /// <summary>
    /// Names the build configuration in the names of per-configuration stores (such as the
    /// registry root key), so that settings kept by one build are not seen by another.
    /// </summary>
    public static class ConfigurationNameFormatter
    {
        /// <summary>
        /// Gets the suffix for the configuration this assembly was built in: empty for the
        /// release configuration, otherwise the configuration name in brackets.
        /// </summary>
        /// <param name="releaseConfigurationName">The name of the release configuration.</param>
        public static string GetConfigurationNameSuffix(string releaseConfigurationName)
        {
#if DEBUG
            const string configurationName = "Debug";
#else
            const string configurationName = "Release";
#endif
            return string.Equals(configurationName, releaseConfigurationName) ? string.Empty : " (" + configurationName + ")";
        }
    }
}
