using PELLELIX.Windows.Forms;
using Xunit;

namespace PELLELIX.Tests
{
    public class MessageFormTests
    {
        [Fact]
        public void ReturnsTheActionOfTheButtonClicked()
        {
            string shown = null;
            MessageForm form = new MessageForm(null, "lbWarnTitle", "COMMON", "lbPswdMismatch", "COMMON", tagICONTYPE.WARNING, tagBUTTON.OK | tagBUTTON.CANCEL);
            tagMESSAGE result = Ui.Run(() => { form.ShowDialog(); return form.getMESSAGE(); },
                f => { shown = Ui.Text(f); Ui.Click(f, "lbCANCEL"); });
            Assert.Equal(tagACTION.CANCEL, result.ACTION);
            Assert.Contains("The passwords you entered do not match.", shown);
        }
    }
}
