// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class FilefolderDecryptionForm : Dialog
    {
        public FilefolderDecryptionForm() { }
        public void getInMessage(bool bCBVisable, bool bCBChecked, bool bCBEnable, int nLabelDescription) { }
    }
}
