namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Warning about desktop search tools, opened from the desktop search warning label of the
    /// encryption and activated forms (CCW.ShowDTSWarningForm). It is the notice that
    /// CCW.ShowDeskTopSearchToolWarningForm shows, with an OK button.
    /// </summary>
    public class DTSWarningForm : MessageForm
    {
        public DTSWarningForm()
            : base(null, "lbWarnTitle", "COMMON", "stDeskTopSearchWarning", "COMMON", tagICONTYPE.WARNING, tagBUTTON.OK)
        {
            SetHelpTopic("html\\Troubleshooting.htm#ErrCodeTable");
        }
    }
}
