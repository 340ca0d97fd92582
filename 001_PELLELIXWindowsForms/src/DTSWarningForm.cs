// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class DTSWarningForm : Dialog
    {
        public DTSWarningForm() { }
        
    }
}
