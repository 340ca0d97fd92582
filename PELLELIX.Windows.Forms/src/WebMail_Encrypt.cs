namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Tutorial player of the web mail, Windows Mail and desktop search tutorials that
    /// CCW.ShowTutorialForm opens. It is the HelpWelcome player under the name of these tutorials:
    /// the movie at tutorialpath plays with its own captions, since HelpWelcome fills captions only
    /// for the help and IM tutorials.
    /// </summary>
    public class WebMail_Encrypt : HelpWelcome
    {
        public WebMail_Encrypt(string tutorialpath, tagAPPTYPE type) : base(tutorialpath, type) { }
    }
}
