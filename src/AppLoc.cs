/*
 * Keeps the current interface language in one static field and exposes each user-facing string as
 * a property that picks the Portuguese or English text through S each time it is read. Because
 * nothing is cached, a call to SetLang changes what every later read returns, but text already
 * shown stays as it was. Some entries are the same in both languages, several add the version name
 * from AppVersion, and a few hold composite-format placeholders or partial fragments that callers
 * combine with other text.
 */
using System;

namespace GpuTempGuard
{
    /// <summary>UI strings in Portuguese (pt) or English (en).</summary>
    internal static class AppLoc
    {
        /// <summary>
        /// Starts as "pt" until SetLang accepts a value, and only ever holds "pt" or "en".
        /// </summary>
        private static string _lang = "pt";

        public static string Lang { get { return _lang; } }
        /// <summary>
        /// Exact comparison with "en", so any other stored value counts as Portuguese.
        /// </summary>
        public static bool IsEn { get { return _lang == "en"; } }

        /// <summary>
        /// Maps any English tag to "en" and everything else to "pt". For example, " EN-gb " trims
        /// and lowercases to "en-gb" and becomes English, while "fr" or "english" becomes
        /// Portuguese.
        /// </summary>
        public static void SetLang(string lang)
        {
            // Null or empty input keeps the current language. Whitespace-only input passes this
            // check, trims to "", and switches to Portuguese.
            if (string.IsNullOrEmpty(lang))
                return;
            lang = lang.Trim().ToLowerInvariant();
            if (lang == "en" || lang.StartsWith("en-"))
                _lang = "en";
            else
                _lang = "pt";
        }

        /// <summary>
        /// Both texts are built before the choice is made, and the choice follows whatever language
        /// is set at the moment of the read.
        /// </summary>
        private static string S(string pt, string en) { return IsEn ? en : pt; }

        /// <summary>
        /// Not translated. The version name is appended to the title on every read.
        /// </summary>
        public static string WindowTitle { get { return "Temp Guard v" + AppVersion.Name + " (CPU + GPU)"; } }
        public static string AppTitle { get { return "Temp Guard"; } }
        public static string Subtitle { get { return S("Desliga o PC se CPU ou GPU atingirem o limite.", "Shuts down the PC if CPU or GPU reach the limit."); } }
        public static string CpuLimit { get { return S("Limite CPU (C):", "CPU limit (C):"); } }
        public static string GpuLimit { get { return S("Limite GPU (C):", "GPU limit (C):"); } }
        public static string Interval { get { return S("Intervalo (s):", "Interval (s):"); } }
        public static string Countdown { get { return S("Contagem antes de desligar (s):", "Countdown before shutdown (s):"); } }
        public static string AutoStart { get { return S("Iniciar protecao automaticamente ao abrir", "Start protection automatically on open"); } }
        public static string StartWithWindows { get { return S("Arrancar com o Windows (aplica-se sozinho neste PC)", "Start with Windows (applies on this PC)"); } }
        public static string NoteAdmin { get { return S("Nota: admin necessario. CPU via PawnIO (instalado sozinho se faltar).", "Note: admin required. CPU via PawnIO (auto-installed if missing)."); } }
        public static string Language { get { return S("Idioma:", "Language:"); } }
        public static string StartProtection { get { return S("Iniciar protecao", "Start protection"); } }
        public static string Stop { get { return S("Parar", "Stop"); } }
        public static string Save { get { return S("Guardar", "Save"); } }
        public static string CancelShutdown { get { return S("Cancelar desligamento", "Cancel shutdown"); } }
        public static string StatusStopped { get { return S("Estado: parado", "Status: stopped"); } }
        public static string StatusStoppedTray { get { return S("Estado: parado (temps continuam no tray)", "Status: stopped (temps still in tray)"); } }
        public static string StatusProtectionOn { get { return S("Estado: protecao ON", "Status: protection ON"); } }
        public static string StatusSaved { get { return S("Estado: definicoes guardadas", "Status: settings saved"); } }
        public static string StatusSavedStartup { get { return S(" (arranca com o Windows)", " (starts with Windows)"); } }
        /// <summary>
        /// Ends with a dash separator so that a failure detail can be appended after it.
        /// </summary>
        public static string StatusStartupFail { get { return S("Estado: falha ao definir arranque Windows — ", "Status: failed to set Windows startup — "); } }
        /// <summary>
        /// Returns the same text as StatusStopped in both languages.
        /// </summary>
        public static string StatusStoppedPrefix { get { return S("Estado: parado", "Status: stopped"); } }
        public static string CpuUnavailable { get { return S("CPU: indisponivel", "CPU: unavailable"); } }
        public static string GpuUnavailable { get { return S("GPU: indisponivel", "GPU: unavailable"); } }
        public static string Hotspot { get { return "Hotspot:"; } }
        public static string HotspotNa { get { return S("Hotspot: n/d", "Hotspot: n/a"); } }
        /// <summary>
        /// A fragment that stays open at its end, so the caller supplies the margin value that
        /// follows.
        /// </summary>
        public static string HotspotNaTlimit { get { return S("Hotspot: n/d · margem T.Limit ", "Hotspot: n/a · T.Limit margin "); } }
        /// <summary>
        /// Opens a parenthesis for the ceiling value that is appended after it.
        /// </summary>
        public static string HotspotCeiling { get { return S(" (teto ~", " (ceiling ~"); } }
        public static string TrayOpen { get { return S("Abrir", "Open"); } }
        public static string TrayUpdate { get { return S("Verificar actualizacao", "Check for updates"); } }
        public static string TrayDownloadPage { get { return S("Pagina de download", "Download page"); } }
        public static string TrayQuit { get { return S("Sair", "Quit"); } }
        public static string TrayLanguage { get { return S("Idioma", "Language"); } }
        public static string BalloonBackground { get { return S("A correr em segundo plano.", "Running in the background."); } }
        public static string ExitTitle { get { return S("Sair", "Quit"); } }
        public static string ExitConfirm { get { return S("A protecao esta ativa. Queres mesmo sair?", "Protection is active. Do you really want to quit?"); } }
        /// <summary>
        /// Inserts the running version name into both language variants.
        /// </summary>
        public static string UpdateLatest { get { return S("Ja tens a versao mais recente (" + AppVersion.Name + ").", "You already have the latest version (" + AppVersion.Name + ")."); } }
        public static string UpdateAvailableTitle { get { return S("Temp Guard — actualizacao disponivel", "Temp Guard — update available"); } }
        /// <summary>
        /// Builds both messages in full and returns the one for the current language. For example,
        /// local "1.4.3" with build 143 and remote "1.4.4" with build 144 produce the lines
        /// "Installed: 1.4.3 (build 143)" and "New: 1.4.4 (build 144)".
        /// </summary>
        public static string UpdateAvailableBody(string localVer, int localCode, string remoteVer, int remoteCode)
        {
            string pt = "Ha uma nova versao do Temp Guard.\n\nInstalada: " + localVer + " (build " + localCode + ")\nNova: " + remoteVer + " (build " + remoteCode + ")\n\nQueres abrir a pagina de download?";
            string en = "A new Temp Guard version is available.\n\nInstalled: " + localVer + " (build " + localCode + ")\nNew: " + remoteVer + " (build " + remoteCode + ")\n\nOpen the download page?";
            return S(pt, en);
        }
        public static string UpdateCheckFail { get { return S("Nao foi possivel verificar actualizacoes.\n", "Could not check for updates.\n"); } }
        public static string OverheatBalloon { get { return S(" - o PC vai desligar!", " - the PC will shut down!"); } }
        /// <summary>
        /// {0} is a placeholder for string.Format and receives the value that triggered the
        /// shutdown.
        /// </summary>
        public static string LimitReachedShutdown { get { return S("Limite atingido ({0}). A desligar...", "Limit reached ({0}). Shutting down..."); } }
        /// <summary>
        /// Two placeholders: {0} is the overheating item and {1} is the number of seconds left
        /// before shutdown.
        /// </summary>
        public static string OverheatCountdown { get { return S("OVERHEAT {0} - desliga em {1}s", "OVERHEAT {0} - shuts down in {1}s"); } }
        public static string ShutdownCancelled { get { return S("Estado: desligamento cancelado - a continuar", "Status: shutdown cancelled - continuing"); } }
        /// <summary>
        /// Returns the same text as CpuUnavailable.
        /// </summary>
        public static string CpuUnavailableTray { get { return S("CPU: indisponivel", "CPU: unavailable"); } }
        public static string GpuUnavailableTray { get { return S("GPU: indisponivel", "GPU: unavailable"); } }
        public static string RamUnavailableTray { get { return S("RAM: indisponivel", "RAM: unavailable"); } }
        /// <summary>
        /// The two language names are fixed, so each one appears in its own language whatever
        /// setting is active.
        /// </summary>
        public static string LangPt { get { return "Portugues"; } }
        public static string LangEn { get { return "English"; } }
        public static string PoweredBy { get { return "powered by Evtato"; } }
    }
}
