// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class FirstSetupLicenseForm : Dialog
    {
        public FirstSetupLicenseForm() { }
        public void SetLicenseFilePath(string szLicenseFilePath) { }
    }
}
