// SKELETON: placeholder so that CCW.cs compiles; replaced by the real class.
namespace PELLELIX.Windows.Forms
{
    public class WebMail_Encrypt : HelpWelcome
    {
        public WebMail_Encrypt(string tutorialpath, tagAPPTYPE type) : base(tutorialpath, type) { }
    }
}
