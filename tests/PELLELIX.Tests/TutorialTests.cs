/*
 * Checks that the WEBMAIL_ENC tutorial opens as a WebMail_Encrypt form whose Flash control loads
 * tutorial\WebMail_Encrypt_Text.swf, and that closing the form returns no szCommand.
 */
using System;
using AxShockwaveFlashObjects;
using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class TutorialTests
    {
        [Fact]
        public void WebMailTutorialPlaysInItsPlayer()
        {
            Type player = null;
            string movie = null;
            tagMESSAGE result = Ui.Run(() => new CCW().ShowTutorialForm(tagAPPTYPE.WEBMAIL_ENC),
                form => { player = form.GetType(); movie = ((AxShockwaveFlash)Ui.Find(form, "axShockwaveFlash1")).Movie; form.Close(); });
            Assert.Equal(typeof(WebMail_Encrypt), player);
            Assert.EndsWith("tutorial\\WebMail_Encrypt_Text.swf", movie);
            Assert.Null(result.szCommand);
        }
    }
}
