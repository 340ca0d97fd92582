// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class PSDConfirmForm : Dialog
    {
        public PSDConfirmForm(tagPSDConfirmFormMODE mode) { }
        public enum tagPSDConfirmFormMODE { CreateNewPSD, AlreadyExistPSD }
        public void AddExistPSD(string szDiskLabel, string szDiskSize) { }
    }
}
