/*
 * Checks the static language texts and version strings: how SetLang maps a tag to a language, that
 * each text is re-read from the current language after a switch, and how the version and template
 * strings are filled. Because the chosen language carries over from one test to the next, the
 * assertions rely on the language each test sets.
 */
using Xunit;

namespace GpuTempGuard.Tests
{
    /// <summary>
    /// The language is process-wide static state, so every test that sets it lives in this one
    /// class (xunit runs a class's tests one at a time) and sets the language it reads first.
    /// </summary>
    public class AppTextTests
    {
        [Fact]
        public void SetLangPicksEnglishOnlyForEnTagsAndKeepsLanguageOnEmptyInput()
        {
            // Mixed case and a trailing space still give "en", so the tag must be trimmed and
            // compared without regard to case.
            AppLoc.SetLang("EN-us ");
            Assert.Equal("en", AppLoc.Lang);
            Assert.True(AppLoc.IsEn);
            // Null and empty input keep the current language instead of resetting it.
            AppLoc.SetLang(null);
            AppLoc.SetLang("");
            Assert.Equal("en", AppLoc.Lang);

            // Any tag other than English, French here, falls back to Portuguese.
            AppLoc.SetLang("fr");
            Assert.Equal("pt", AppLoc.Lang);
            Assert.False(AppLoc.IsEn);
            AppLoc.SetLang("");
            Assert.Equal("pt", AppLoc.Lang);

            AppLoc.SetLang("en");
            Assert.True(AppLoc.IsEn);
            // A longer word that merely starts with "en" is not treated as English.
            AppLoc.SetLang("english");
            Assert.False(AppLoc.IsEn);
        }

        [Fact]
        public void TextsFollowALanguageSwitchOnTheNextRead()
        {
            AppLoc.SetLang("pt");
            Assert.Equal("Desliga o PC se CPU ou GPU atingirem o limite.", AppLoc.Subtitle);
            Assert.Equal("Iniciar protecao", AppLoc.StartProtection);
            Assert.Equal("Sair", AppLoc.TrayQuit);
            // These brand and language-name texts are read in Portuguese so they can be checked as
            // unchanged in English.
            string[] shared = { AppLoc.AppTitle, AppLoc.Hotspot, AppLoc.LangPt, AppLoc.LangEn, AppLoc.PoweredBy };

            AppLoc.SetLang("en");
            Assert.Equal("Shuts down the PC if CPU or GPU reach the limit.", AppLoc.Subtitle);
            Assert.Equal("Start protection", AppLoc.StartProtection);
            Assert.Equal("Quit", AppLoc.TrayQuit);
            Assert.Equal(shared, new[] { AppLoc.AppTitle, AppLoc.Hotspot, AppLoc.LangPt, AppLoc.LangEn, AppLoc.PoweredBy });
        }

        [Fact]
        public void VersionTextsCarryTheVersionNameAndBuildCodes()
        {
            // The build code is the version name without its dots, for example 1.4.3 gives 143.
            Assert.Equal(AppVersion.Code, int.Parse(AppVersion.Name.Replace(".", "")));
            // The title is expected to be this exact text whichever language is current.
            Assert.Equal("Temp Guard v" + AppVersion.Name + " (CPU + GPU)", AppLoc.WindowTitle);
            foreach (string lang in new[] { "pt", "en" })
            {
                AppLoc.SetLang(lang);
                Assert.Contains("(" + AppVersion.Name + ").", AppLoc.UpdateLatest);
                // The local and the remote name and build each appear after a colon, on a line
                // ending in a newline.
                string body = AppLoc.UpdateAvailableBody("1.4.3", 143, "1.5.0", 150);
                Assert.Contains(": 1.4.3 (build 143)\n", body);
                Assert.Contains(": 1.5.0 (build 150)\n", body);
            }
        }

        [Fact]
        public void TemplatesFillTheirPlaceholdersInBothLanguages()
        {
            AppLoc.SetLang("pt");
            // LimitReachedShutdown fills one placeholder; OverheatCountdown fills two, the source
            // and then the seconds.
            Assert.Equal("Limite atingido (GPU 95C). A desligar...", string.Format(AppLoc.LimitReachedShutdown, "GPU 95C"));
            Assert.Equal("OVERHEAT CPU - desliga em 5s", string.Format(AppLoc.OverheatCountdown, "CPU", 5));

            AppLoc.SetLang("en");
            Assert.Equal("Limit reached (GPU 95C). Shutting down...", string.Format(AppLoc.LimitReachedShutdown, "GPU 95C"));
            Assert.Equal("OVERHEAT GPU - shuts down in 12s", string.Format(AppLoc.OverheatCountdown, "GPU", 12));
        }
    }
}
