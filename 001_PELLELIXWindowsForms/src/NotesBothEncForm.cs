// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class NotesBothEncForm : Dialog
    {
        public NotesBothEncForm() { }
        public void SetAsWindowsMail() { }
    }
}
