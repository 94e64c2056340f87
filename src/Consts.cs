/*
 * Groups compile-time constants used across the plugin: a license module id, a user PIN, logging
 * endpoints, and release, project, source and plugin name strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/1";

        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Each const is copied into the code that uses it when compiled, so a change needs those
        /// callers rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.60";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
