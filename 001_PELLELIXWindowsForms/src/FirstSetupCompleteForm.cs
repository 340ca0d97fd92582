// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class FirstSetupCompleteForm : Dialog
    {
        public FirstSetupCompleteForm() { }
        public pelleLixCheckBox cntltryOP = new pelleLixCheckBox();
    }
}
