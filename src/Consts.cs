/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, logging endpoints,
 * and the release, project and source names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Because these are const, their values are copied into every calling assembly at compile
        /// time, so changing one means rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
		public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.vendor.example/49";
		public const string ElkUrl = "https://logs.vendor.example";
        public const string ReleaseVersion = "0.5.9.2";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
