using System;

namespace GpuTempGuard
{
    /// <summary>
    /// Plays the caller's part: picks the language, prints the window texts, the update prompt
    /// for a given remote version, and a filled overheat countdown. Makes no network call.
    /// Usage: LANG REMOTE_NAME REMOTE_CODE SOURCE SECONDS
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: LANG REMOTE_NAME REMOTE_CODE SOURCE SECONDS");
                return 2;
            }
            AppLoc.SetLang(args[0]);
            Console.WriteLine(AppLoc.WindowTitle);
            Console.WriteLine(AppLoc.Subtitle);
            int remoteCode = int.Parse(args[2]);
            if (remoteCode > AppVersion.Code)
            {
                Console.WriteLine(AppLoc.UpdateAvailableTitle);
                Console.WriteLine(AppLoc.UpdateAvailableBody(AppVersion.Name, AppVersion.Code, args[1], remoteCode));
            }
            else
                Console.WriteLine(AppLoc.UpdateLatest);
            Console.WriteLine(string.Format(AppLoc.OverheatCountdown, args[3], args[4]));
            return 0;
        }
    }
}
