// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class ProgressForm : Dialog
    {
        public ProgressForm(tagICONTYPE IconType) { }
        public bool m_bClose = false;
        public void SetCancelButtonEnable() { }
        public void SetCancelButtonDisable() { }
        public void SetEgisTitle() { }
        public void SetFileName(string szFileName) { }
        public void SetPercentage(int nPercentage) { }
    }
}
