/*
 * Checks four CCW dialogs end to end through Ui.Run, which calls the CCW method and hands each
 * step, in order, to the next dialog that becomes visible while that call blocks. Each step reads
 * the dialog's visible labels or control bounds while it is still open, then closes it by clicking
 * a named control. The test then asserts on what it captured and on the tagMESSAGE the call
 * returned.
 */
using System;
using System.Drawing;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class OptionPackTests
    {
        [Fact]
        public void ActivatedFormListsThePacksAndReportsTheReboot()
        {
            string shown = null;
            // The two option pack flags are OR-ed together. The label must list them one per line,
            // Web Mail before Desktop Search, and lbOK must come back as YES.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowEgisForOPActivatedForm(CPlatformInvoke.OPAp.OAT_WEB_MAIL | CPlatformInvoke.OPAp.OAT_DTS, true, true),
                form => { shown = Ui.Text(form); Ui.Click(form, "lbOK"); });
            Assert.Contains("Web Mail Security\nDesktop Search Security", shown);
            Assert.Contains("Try the other option pack products for free", shown);
            Assert.Equal(tagACTION.YES, result.ACTION);
        }

        [Fact]
        public void SerialNumberFormShowsTheRefusalOfTheLicenceService()
        {
            string shown = null;
            // Steps go to dialogs in the order they appear: the serial form, then a progress
            // dialog left alone, then the error dialog. The empty step still has to be used up, or
            // Run throws for a step that never ran.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowEgisSerialNoInputForm(),
                form =>
                {
                    Ui.Type(form, "txtSerialNO", "ABCD-1234-EFGH-5678");
                    // Apply waits in a loop of its own until the check is done, and the harness's
                    // timer does not tick inside its own tick, so the clicks come from the message
                    // loop as a user's would: the progress and error steps then run during Apply.
                    form.BeginInvoke((Action)delegate { Ui.Click(form, "lbApply"); Ui.Click(form, "lbExit"); });
                },
                progress => { },
                error => { shown = Ui.Text(error); Ui.Click(error, "lbOK"); });
            Assert.Contains("The serial number is not valid. Please check it and try again.", shown);
            // After the refusal has been shown, the queued lbExit click ends the form with EXIT
            // rather than a licence result.
            Assert.Equal(tagACTION.EXIT, result.ACTION);
        }

        [Fact]
        public void ResetWelcomeShowsCancelBesideNextInsideTheWindow()
        {
            Rectangle next = Rectangle.Empty, cancel = Rectangle.Empty, client = Rectangle.Empty;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowResetWelcomeForm(),
                form => { next = Ui.Find(form, "lbNext").Bounds; cancel = Ui.Find(form, "lbCancel").Bounds; client = form.ClientRectangle; Ui.Click(form, "lbCancel"); });
            // The bounds go into the failure message so that a layout break shows where each
            // button actually landed.
            Assert.True(client.Contains(next) && client.Contains(cancel), next + " " + cancel + " " + client);
            // Cancel must end strictly left of Next and share its top edge, so the two sit side by
            // side on one row.
            Assert.True(cancel.Right < next.Left && cancel.Top == next.Top);
            Assert.Equal(tagACTION.CANCEL, result.ACTION);
        }

        [Fact]
        public void ErrorMessageShowsItsTextsAndTheSetupOffer()
        {
            string shown = null, title = null;
            bool offered = false;
            // The title argument shows up among the labels, while the window caption is expected
            // to be CErrorCode.strEgisTitle.
            tagMESSAGE result = Ui.Run(() => new CCW().ShowErrorMessageEX(IntPtr.Zero, true, true, "Setup needed", "eDataSecurity is not set up yet.", 1, true),
                form => { shown = Ui.Text(form); title = form.Text; offered = Ui.Find(form, "lbStartNow").Visible; Ui.Click(form, "lbOK"); });
            Assert.Contains("Setup needed", shown);
            Assert.Contains("eDataSecurity is not set up yet.", shown);
            Assert.Contains("How to reinstall eDataSecurity", shown);
            Assert.Equal(CErrorCode.strEgisTitle, title);
            // lbStartNow is read while the dialog is still open, because after lbOK its state no
            // longer describes what the user saw.
            Assert.True(offered);
            Assert.Equal(tagACTION.OK, result.ACTION);
        }
    }
}
