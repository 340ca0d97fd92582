// SKELETON: placeholder so that CCW.cs compiles; replaced by the real form.
namespace PELLELIX.Windows.Forms
{
    public class NotesForm : Dialog
    {
        public NotesForm() { }
        public const int NotesFormType = 0;
        public const int WindowsMailType = 1;
        public int FormType = NotesFormType;
        public bool bFindformShowing = false;
        public System.Windows.Forms.RichTextBox richTextBox1 = new System.Windows.Forms.RichTextBox();
        public void getInMessage(string szString, string szExportfile) { }
    }
}
