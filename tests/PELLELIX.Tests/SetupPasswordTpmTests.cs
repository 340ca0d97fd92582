/*
 * Runs each setup, password, secure drive, TPM and fingerprint dialog through Ui.Run and checks
 * the returned tagMESSAGE, usually its ACTION and szCommand. Tests that expect an error dialog
 * first queue their clicks with Later. A wrong input then opens that dialog inside its click, the
 * next Run step dismisses it, and the delegate goes on with valid input. The PSD progress test
 * does not use Run, since its calls return at once; it pumps messages itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    /// <summary>
    /// First setup, supervisor password change, personal secure drive, TPM and fingerprint dialogs,
    /// each driven through CCW as a host calls it.
    /// </summary>
    public class SetupPasswordTpmTests
    {
        /// <summary>
        /// Runs a step's clicks from the message loop rather than inside Ui's timer tick, so that
        /// the timer can drive the error dialog a click opens and the step goes on after it.
        /// </summary>
        private static void Later(Form form, Action clicks)
        {
            // A click that opens a modal error dialog does not return until that dialog closes.
            // Running here lets Run's timer reach the dialog, and the remaining clicks follow
            // afterwards.
            form.BeginInvoke(clicks);
        }

        [Fact]
        public void LicenceShowsTheFileAndAcceptingGoesOn()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "You may use this product.");
            string shown = null;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFirstSetupLicenceForm(path),
                f => { shown = Ui.Text(f) + "\n" + Ui.Find(f, "txtLicense").Text; Ui.Click(f, "lbAccept"); });
            File.Delete(path);
            Assert.Equal(tagACTION.NEXT, result.ACTION);
            Assert.Contains("License Agreement", shown);
            Assert.Contains("You may use this product.", shown);
        }

        [Fact]
        public void FirstSetupInputReturnsThePasswordOnlyWhenTheRuleHolds()
        {
            string error = null;
            // The first lbNext with "ab" opens the rule error; the second step dismisses it; then
            // "Good1234" passes and comes back in szCommand.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFirstSetupInputForm(),
                f => Later(f, () =>
                {
                    Ui.Type(f, "dtPwd", "ab");
                    Ui.Type(f, "dtPwdConfirm", "ab");
                    Ui.Click(f, "lbNext");
                    Ui.Type(f, "dtPwd", "Good1234");
                    Ui.Type(f, "dtPwdConfirm", "Good1234");
                    Ui.Click(f, "lbNext");
                }),
                e => { error = Ui.Text(e); Ui.Click(e, "lbOK"); });
            Assert.Equal(tagACTION.NEXT, result.ACTION);
            Assert.Equal("Good1234", result.szCommand);
            Assert.Contains("The password does not follow the password rule.", error);
        }

        [Fact]
        public void CompletePageReturnsTheOptionPackChoice()
        {
            bool tryOptionPack = false;
            // tryOptionPack starts false, so a true after the run shows that clicking cntltryOP
            // set it and that it came back through ref.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFirstSetupCompleteForm(ref tryOptionPack),
                f => { Ui.Click(f, "cntltryOP"); Ui.Click(f, "lbFinish"); });
            Assert.Equal(tagACTION.OK, result.ACTION);
            Assert.True(tryOptionPack);
        }

        [Fact]
        public void SupervisorPasswordChangeRefusesAWrongOldPasswordAndAcceptsTheStoredOne()
        {
            string error = null;
            // "Wrong123" is refused first. "Super123", the value this test treats as the stored
            // password, is then accepted.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowChangeSupPswdInputForm(),
                f => Later(f, () =>
                {
                    Ui.Type(f, "txtOriPwd", "Wrong123");
                    Ui.Type(f, "txtPwd", "New12345");
                    Ui.Type(f, "txtPwdConfirm", "New12345");
                    Ui.Click(f, "lbOK");
                    Ui.Type(f, "txtOriPwd", "Super123");
                    Ui.Type(f, "txtPwd", "New12345");
                    Ui.Type(f, "txtPwdConfirm", "New12345");
                    Ui.Click(f, "lbOK");
                }),
                e => { error = Ui.Text(e); Ui.Click(e, "lbOK"); });
            Assert.Equal(tagACTION.OK, result.ACTION);
            // szCommand is built as "eDataSecurity -NewPwd <new> -OldPwd <old>", which here gives
            // New12345 and Super123.
            Assert.Equal("eDataSecurity -NewPwd New12345 -OldPwd Super123", result.szCommand);
            Assert.Contains("The current password is incorrect.", error);
        }

        [Fact]
        public void PSDProgressTimerStopsAtItsMaximumAndOnlyTheHostCloses()
        {
            // Both calls return INITIAL without blocking, so the form stays open and the test
            // drives it directly instead of through Ui.Run.
            CCW ccw = new CCW();
            Assert.Equal(tagACTION.INITIAL, ccw.CreatePSDProgressForm().ACTION);
            Assert.Equal(tagACTION.INITIAL, ccw.ShowPSDProgressForm().ACTION);
            Form form = Application.OpenForms.Cast<Form>().Last(f => f is PSDProgressForm);
            // Within 800 ms the bar is expected to reach 25, the last argument, and stay there.
            ccw.SetPSDProgressFormPercentageTimer(10, 20, 25);
            DateTime until = DateTime.Now.AddMilliseconds(800);
            // No Ui.Run loop is running, so DoEvents pumps messages to let the form's own timer
            // tick.
            while (DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Assert.Equal(25, ((pelleLixProgressBar)Ui.Find(form, "progressBar1")).Percentage);
            Assert.Contains("Creating Your Personal Secure Drive", Ui.Text(form));
            // Close from outside leaves the form visible. Only ClosePSDProgressForm disposes it,
            // which lets the host alone end the progress display.
            form.Close();
            Assert.True(form.Visible);
            ccw.ClosePSDProgressForm();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PSDPasswordInputReturnsThePassword()
        {
            tagMESSAGE result = Ui.Run(() => new CCW().ShowPSDPwdInputForm(),
                f => { Ui.Type(f, "txtPwd", "Drive123"); Ui.Click(f, "lbOK"); });
            Assert.Equal(tagACTION.OK, result.ACTION);
            Assert.Equal("Drive123", result.szCommand);
        }

        [Fact]
        public void TPMConfirmReturnsTheChoiceClicked()
        {
            string shown = null;
            // Clicking lbWithoutTPM must map to the WithoutTPM action.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowTPMConfirmForm(),
                f => { shown = Ui.Text(f); Ui.Click(f, "lbWithoutTPM"); });
            Assert.Equal(tagACTION.WithoutTPM, result.ACTION);
            Assert.Contains("Choose how your keys are protected.", shown);
        }

        [Fact]
        public void FingerprintSupervisorPasswordWithoutAReaderShowsTheReaderError()
        {
            string panel = null;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFingerPrintSetSuPswdForm(),
                f =>
                {
                    Ui.Type(f, "txtPwd", "Super123");
                    // The reader error shows in the FPMsg control of this same form rather than in
                    // a new dialog, so it can be read right after the click in one step.
                    Ui.Click(f, "lbOK");
                    panel = Ui.Find(f, "FPMsg").Text;
                    Ui.Click(f, "lbCancel");
                });
            Assert.Equal(tagACTION.CANCEL, result.ACTION);
            Assert.Equal("A fingerprint error occurred. Please try again, or type the password instead.", panel);
        }
    }
}
