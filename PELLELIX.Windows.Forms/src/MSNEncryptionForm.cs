namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Password for an encrypted MSN conversation: the mail hosts' EncryptForm with the IM title
    /// and help topic. OK returns the password in szCommand, Cancel returns CANCEL.
    /// </summary>
    public class MSNEncryptionForm : EncryptForm
    {
        public MSNEncryptionForm() : base(tagPictrueIconType.TextEnc)
        {
            this.Text = CErrorCode.strEgisTitle;
            this.SetHelpTopic("html\\MSN.htm");
        }
    }
}
