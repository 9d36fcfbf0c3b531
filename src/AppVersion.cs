namespace GpuTempGuard
{
    /// <summary>Single source of truth for the running version (bump here, recompile).</summary>
    internal static class AppVersion
    {
        /// <summary>
        /// Name and Code must be bumped together; Code is the whole number used in update prompts,
        /// e.g. "1.4.3" gives 143.
        /// </summary>
        public const string Name = "1.4.3";
        public const int Code = 143;
        /// <summary>
        /// PageUrl opens in the browser, and ApiUrl is queried for the remote version.
        /// </summary>
        public const string PageUrl = "https://evtato.example/temp-guard";
        public const string ApiUrl = "https://evtato.example/api/tempguard-version.php";
    }
}
