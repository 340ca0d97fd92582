// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class TxtDecryptinForm : Dialog
    {
        public TxtDecryptinForm() { }
        public void getInMessage(string szCipher) { }
        public void setPictureHide() { }
        public void SetFormTitleforEgis() { }
    }
}
