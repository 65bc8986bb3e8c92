/*
 * Compile-time constants for the plugin: a license module id, a user PIN, error-reporting and log
 * endpoints, and release and project identifiers.
 */
namespace Plugin.Extension
{
	public static class Consts
	{
		/// <summary>
		/// Callers get const values copied in at compile time, so changing one means rebuilding
		/// every assembly that uses it.
		/// </summary>
		public const int PluginLicenseModuleId = 0;
		public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
		public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/27";
		public const string ElkUrl = "https://crm4rest.elk.braleria.example";
		public const string ReleaseVersion = "0.5.1.176";
		public const string ReleaseType = "dev";
		public const string ProjectName = "iiko-ixtano";
		public const string SourceName = "plugin";
		public const string PluginName = "IxtanoPlugin";
	}
}
