// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class ChangeSupPswdMessageForm : Dialog
    {
        public ChangeSupPswdMessageForm(bool bTPM) { }
        public pelleLixTruncateLabel lbFilePath = new pelleLixTruncateLabel();
        public void SetChSuPwdValue(string szFilePath) { }
    }
}
