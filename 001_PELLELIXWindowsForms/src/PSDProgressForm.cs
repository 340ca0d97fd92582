// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class PSDProgressForm : Dialog
    {
        public PSDProgressForm() { }
        public bool m_bClose = false;
        public void SetPercentage(int nPercentage) { }
        public void SetPercentageTimer(int nInterval, int nPercentage, int nPercentageMAX) { }
        public void ShowProgressBar() { }
        public void HideProgressBar() { }
    }
}
