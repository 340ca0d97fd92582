/*
 * Drives each encryption-related dialog through its CCW method by typing into and clicking its
 * named controls. Each test then checks the tagMESSAGE returned: ACTION for the button or option
 * chosen, and szCommand for the entered password. Error boxes raised inside a dialog are reached
 * through ClickLater. The progress test calls CCW directly and checks that a cancel is only
 * recorded, and that only ReleaseEncryptProgressForm hides the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    /// <summary>Jobs 3, 4 and 5: the encryption and decryption dialogs, the progress window, the mail and IM dialogs.</summary>
    public class EncryptionDialogTests
    {
        /// <summary>
        /// Clicks after the current step returns. Mono's WinForms timer does not fire again while
        /// its Tick runs, so a click that opens an error box inside a step would keep Ui.Run from
        /// driving that box.
        /// </summary>
        private static void ClickLater(Form form, string name)
        {
            // BeginInvoke queues the click on the form's message loop, so the current delegate
            // returns before the click runs.
            form.BeginInvoke(new Action(() => Ui.Click(form, name)));
        }

        [Fact]
        public void FileEncryptionReturnsThePasswordWhenBothEntriesMatch()
        {
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFilefolderEncryptionForm(),
                f => { Ui.Type(f, "txtPassword", "Secret12"); Ui.Type(f, "txtConfirmPassword", "Secret12"); Ui.Click(f, "lbOK"); });
            Assert.Equal(tagACTION.OK, result.ACTION);
            Assert.Equal("Secret12", result.szCommand);
        }

        [Fact]
        public void FileEncryptionRefusesAMismatchedEntry()
        {
            Form dialog = null;
            string error = null;
            // The mismatch raises an error box. After the box is dismissed, lbCancel on the
            // original dialog is clicked later, which ends the call with CANCEL.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFilefolderEncryptionForm(),
                f => { dialog = f; Ui.Type(f, "txtPassword", "Secret12"); Ui.Type(f, "txtConfirmPassword", "Secret13"); ClickLater(f, "lbOK"); },
                f => { error = Ui.Text(f); Ui.Click(f, "lbOK"); ClickLater(dialog, "lbCancel"); });
            Assert.Contains("The passwords you entered do not match.", error);
            Assert.Equal(tagACTION.CANCEL, result.ACTION);
        }

        [Fact]
        public void FileDecryptionReturnsThePasswordAndTheUseForAllChoice()
        {
            string shown = null;
            // With these arguments the prompt asks for another password, and OK returns ALL
            // instead of OK while still carrying the password.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowFilefolderDecryptionForm(true, true, true, 1),
                f => { shown = Ui.Text(f); Ui.Type(f, "txtPassword", "Secret12"); Ui.Click(f, "lbOK"); });
            Assert.Contains("This file has another password. Enter it:", shown);
            Assert.Equal(tagACTION.ALL, result.ACTION);
            Assert.Equal("Secret12", result.szCommand);
        }

        [Fact]
        public void MailDecryptionRejectsAWrongPasswordAndAcceptsTheRightOne()
        {
            Form dialog = null;
            string error = null;
            // The wrong password raises an error box. Once that box is closed, the right password
            // is typed into the still-open dialog on its own thread, so the one call ends with OK
            // and the second password.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowNotesDecrytion(IntPtr.Zero, "PLXB1:513269b6:anything"),
                f => { dialog = f; Ui.Type(f, "txtPassword", "Wrong123"); ClickLater(f, "lbOK"); },
                f => { error = Ui.Text(f); Ui.Click(f, "lbOK"); dialog.BeginInvoke(new Action(() => { Ui.Type(dialog, "txtPassword", "Secret12"); Ui.Click(dialog, "lbOK"); })); });
            Assert.Contains("The password is incorrect.", error);
            Assert.Equal(tagACTION.OK, result.ACTION);
            Assert.Equal("Secret12", result.szCommand);
        }

        [Fact]
        public void ProgressWindowReportsCancelAndClosesOnlyOnRelease()
        {
            CCW ccw = new CCW();
            ccw.CreateEncryptProgressForm();
            ccw.ShowEncryptProgressForm(IntPtr.Zero);
            ccw.SetEncryptProgressFormFileName("report.doc");
            ccw.SetEncryptProgressFormPercentage(40);
            // CCW does not return the progress form, so it is found among the open forms, taking
            // the most recent ProgressForm.
            Form form = Application.OpenForms.Cast<Form>().Last(f => f is ProgressForm);
            Assert.Contains("Encrypting", Ui.Text(form));
            // Before any click the state is INITIAL.
            Assert.Equal(tagACTION.INITIAL, ccw.CheckEncryptProgressFormCancel().ACTION);

            Ui.Click(form, "lbCancel");
            // Cancel and Close only record CANCEL; the window stays visible.
            form.Close();
            Assert.Equal(tagACTION.CANCEL, ccw.CheckEncryptProgressFormCancel().ACTION);
            Assert.True(form.Visible);

            // Releasing is what hides the window.
            ccw.ReleaseEncryptProgressForm();
            Assert.False(form.Visible);
        }

        [Fact]
        public void NotesInvitationReturnsThePasswordAndWhatToEncrypt()
        {
            // Choosing the opEncAtt option changes the action from OK to ATT.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowNotesEncryption(IntPtr.Zero, 3),
                f => { Ui.Type(f, "txtPassword", "Secret12"); Ui.Type(f, "txtConfirmPassword", "Secret12"); Ui.Click(f, "opEncAtt"); Ui.Click(f, "lbOK"); });
            Assert.Equal(tagACTION.ATT, result.ACTION);
            Assert.Equal("Secret12", result.szCommand);
        }

        [Fact]
        public void MsnConversationReturnsThePassword()
        {
            string title = null;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowMSNEncForm(IntPtr.Zero),
                f => { title = f.Text; Ui.Type(f, "txtPassword", "Chat1234"); Ui.Type(f, "txtConfirmPassword", "Chat1234"); Ui.Click(f, "lbOK"); });
            Assert.Equal(CErrorCode.strEgisTitle, title);
            Assert.Equal(tagACTION.OK, result.ACTION);
            Assert.Equal("Chat1234", result.szCommand);
        }

        [Fact]
        public void NotesViewFindsTextAndSavesItToTheExportFile()
        {
            string file = Path.GetTempFileName();
            NotesForm notes = null;
            string found = null;
            // The first step opens the find box. The second types "needle", finds it, records the
            // selection, closes the find box and saves. Saving writes the text to the given file.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowNotesViewForm("Meet at the old needle factory.", file),
                f => { notes = (NotesForm)f; Ui.Click(f, "lbFindText"); },
                f => { Ui.Type(f, "txtFind", "needle"); Ui.Click(f, "lbFindNext"); found = notes.richTextBox1.SelectedText; Ui.Click(f, "lbCancel"); Ui.Click(notes, "lbSave"); });
            Assert.Equal("needle", found);
            Assert.Equal(tagACTION.SAVE, result.ACTION);
            Assert.Equal("Meet at the old needle factory.", File.ReadAllText(file));
            File.Delete(file);
        }
    }
}
