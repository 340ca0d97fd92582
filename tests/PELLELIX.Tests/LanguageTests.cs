/*
 * Checks language lookup from a data folder named by PELLELIX_DATA, and the message dialogs that
 * use it. WithData builds a temporary folder from the given files, points the variable at it, runs
 * the check, and then unsets the variable and deletes the folder. Lookups fall back to EN.ini, and
 * a key given without a section takes the ERROR value over eDSmanager. A missing language file
 * reports TERMINATE, and the message and error-code dialogs show their composed text.
 */
using System;
using System.IO;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class LanguageTests
    {
        /// <summary>Runs check with the data folder pointed at a folder holding the given files.</summary>
        private static void WithData(Action check, params string[] files)
        {
            // A GUID makes each folder unique, so repeated or parallel runs do not collide.
            string folder = Path.Combine(Path.GetTempPath(), "pellelix-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Language"));
            // The files come in pairs of relative path and content; an odd count throws before the
            // variable is set.
            for (int i = 0; i < files.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(folder, files[i]), files[i + 1]);
            }
            Environment.SetEnvironmentVariable("PELLELIX_DATA", folder);
            try
            {
                check();
            }
            finally
            {
                // The variable is unset, so later tests do not read the deleted folder.
                Environment.SetEnvironmentVariable("PELLELIX_DATA", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AKeyFallsBackToEnglishAndTheEarlierSectionWins()
        {
            WithData(() =>
            {
                CReadINI ini = new CReadINI();
                // A key present in XX.ini wins over EN.ini.
                Assert.Equal("localized", ini.iniReadVal("COMMON", "lbOne"));
                // A key missing from XX.ini falls back to EN.ini.
                Assert.Equal("english only", ini.iniReadVal("COMMON", "lbTwo"));
                // XX.ini holds lbThree under eDSmanager, yet EN's ERROR value is returned.
                Assert.Equal("from ERROR", ini.iniReadVal("lbThree"));
                // An unknown key gives an empty string.
                Assert.Equal("", ini.iniReadVal("lbNone"));
            },
            "Settings.ini", "LANGUAGE=XX\n",
            "Language/XX.ini", "[COMMON]\nlbOne=localized\n[eDSmanager]\nlbThree=from eDSmanager\n",
            "Language/EN.ini", "[COMMON]\nlbOne=english\nlbTwo=english only\n[ERROR]\nlbThree=from ERROR\n");
        }

        [Fact]
        public void AMissingLanguageFileReportsTerminate()
        {
            WithData(() =>
            {
                // Settings.ini names EN but no Language/EN.ini exists, so the dialog reports
                // TERMINATE after OK.
                MessageForm form = Ui.Run(() => new MessageForm(null, "lbError", "COMMON", "lbNote", "COMMON", tagICONTYPE.ERROR, tagBUTTON.OK),
                    f => Ui.Click(f, "lbOK"));
                Assert.Equal(tagACTION.TERMINATE, form.getMESSAGE().ACTION);
            },
            "Settings.ini", "LANGUAGE=EN\n");
        }

        [Fact]
        public void TheStepByStepMessageShowsTheAddedTextAndReturnsTheClick()
        {
            CCW ccw = new CCW();
            // Before CreateMessageForm, ShowMessageForm returns EXCEPTION.
            Assert.Equal(tagACTION.EXCEPTION, ccw.ShowMessageForm().ACTION);
            ccw.CreateMessageForm(null, "lbWarnTitle", "COMMON", "lbNote", "COMMON", tagICONTYPE.WARNING, tagBUTTON.YES | tagBUTTON.NO);
            ccw.AddMessageFormDescriptionAfterString(" Three files are left.");
            string shown = null;
            tagMESSAGE result = Ui.Run(() => ccw.ShowMessageForm(), f => { shown = Ui.Text(f); Ui.Click(f, "lbNO"); });
            Assert.Equal(tagACTION.NO, result.ACTION);
            Assert.Contains("Note: Three files are left.", shown);
        }

        [Fact]
        public void AnErrorCodeShowsItsTextAndAnUnknownOneNoDialog()
        {
            CCW ccw = new CCW();
            string shown = null;
            // Code 0x15 shows the text under err_0015. Code 0x7FFF has no text, so it returns
            // EXCEPTION at once with no dialog to click.
            tagMESSAGE result = Ui.Run(() => ccw.ShowErrorHandleForm("report.doc", 0x15, 0), f => { shown = Ui.Text(f); Ui.Click(f, "lbRETRY"); });
            Assert.Equal(tagACTION.RETRY, result.ACTION);
            Assert.Contains("report.doc", shown);
            Assert.Contains(new CReadINI().iniReadVal("ERROR", "err_0015"), shown);
            Assert.Equal(tagACTION.EXCEPTION, ccw.ShowErrorHandleForm("report.doc", 0x7FFF, 0).ACTION);
        }
    }
}
