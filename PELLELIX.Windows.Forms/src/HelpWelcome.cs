/*
 * Shows a fixed-size dialog whose whole client area is a Flash ActiveX control playing a tutorial
 * movie. The constructor only stores the movie path and an application type. The Load handler
 * assigns the movie, calls SetFlashFeature to push values read through CReadINI into named
 * variables inside that movie, then resizes and centers the window. SetFlashFeature picks which
 * variables to fill by application type, and the Shown handler passes the window handle to a
 * foreground call once the form is visible. Errors during Load appear in a message box, while
 * errors inside SetFlashFeature are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    public partial class HelpWelcome : System.Windows.Forms.Form
    {
        /// <summary>
        /// The constructor always replaces this default with the path it is given, so the empty
        /// string is only seen before the constructor body runs; nothing here checks the path
        /// before it becomes the movie.
        /// </summary>
        private string FlashPath = "";
        /// <summary>
        /// The only constructor always overwrites this, so the WINMAIL_HELP default never reaches
        /// SetFlashFeature from Load.
        /// </summary>
        private tagAPPTYPE _type = tagAPPTYPE.WINMAIL_HELP;

        /// <summary>
        /// InitializeComponent must run first so that axShockwaveFlash1 exists. The path and type
        /// are only stored here; nothing is played until the Load event uses them.
        /// </summary>
        public HelpWelcome(string tutorialpath, tagAPPTYPE type)
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
            FlashPath = tutorialpath;
            _type = type;
        }

        /// <summary>
        /// Runs once the form is about to be shown, which is when the stored path and type are
        /// finally applied to the Flash control.
        /// </summary>
        private void HelpWelcome_Load(object sender, System.EventArgs e)
        {
            // If assigning the movie throws, the resize and centering steps below are skipped and
            // the window keeps its designer size and position.
            try
            {
                // The movie is assigned before SetFlashFeature so that the variables it sets
                // target the movie just loaded rather than whatever the control held before.
                axShockwaveFlash1.Movie = FlashPath;
                // SetFlashFeature catches its own exceptions, so a failure while filling variables
                // never reaches the catch below and never stops the resize.
                SetFlashFeature(_type);
                // The Flash control is docked to fill the form, so making the client area exactly
                // 640 by 460 makes the movie area that size no matter how thick the window frame
                // is.
                Size size = this.ClientSize;
                // The outer width is adjusted by the client-area shortfall. For example, a client
                // width of 632 gives 640 - 632 = 8, so Width grows by 8; a client width wider than
                // 640 gives a negative difference and shrinks the window instead.
                this.Width += (640 - size.Width);
                // The same correction is applied vertically: a client height of 452 makes Height
                // grow by 8, which brings the client height to 460.
                this.Height += (460 - size.Height);
                // Centering comes after the resize so that it uses the final outer size; centering
                // earlier would leave the window off-center by half the size change.
                this.CenterToScreen();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user; the
                // form still opens afterwards.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shown fires after the window is first displayed, by which point Handle refers to a
        /// window that already exists.
        /// </summary>
        private void HelpWelcome_Shown(object sender, System.EventArgs e)
        {
            CPlatformInvoke.SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// to set flash features for each apptype
        /// </summary>
        public void SetFlashFeature(tagAPPTYPE type)
        {
            // Any exception from the reader or from SetVariable is swallowed. Variables set before
            // the failure stay in the movie, the rest are skipped, and the caller is never told.
            try
            {
                // A new reader is built on every call, so calling this public method again
                // re-reads every value instead of reusing earlier results.
                CReadINI reader = new CReadINI();
                // Each Flash variable name has a target prefix before the dot, and the key read
                // from the reader is always the text after the dot, so renaming one side means
                // renaming both.
                switch (type)
                {
                    // MSN and YAHOO fill the same twelve variables from the same "Flash" keys, so
                    // a change to one case usually needs the same change in the other.
                    case tagAPPTYPE.MSN:
                        axShockwaveFlash1.SetVariable("Monitor_IMIntro.flbIMSecurtiyIntroduction", reader.iniReadVal("Flash", "flbIMSecurtiyIntroduction"));
                        axShockwaveFlash1.SetVariable("Monitor_IMFile.flbIMFileTransferEncrypt", reader.iniReadVal("Flash", "flbIMFileTransferEncrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_IMConver.flbIMConversationEncrypt", reader.iniReadVal("Flash", "flbIMConversationEncrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_Suref.flbIMMakeSureFTEisEnabled", reader.iniReadVal("Flash", "flbIMMakeSureFTEisEnabled"));
                        axShockwaveFlash1.SetVariable("Monitor_Dragf.flbIMDragDropFileToWindow", reader.iniReadVal("Flash", "flbIMDragDropFileToWindow"));
                        axShockwaveFlash1.SetVariable("Monitor_Pwdf.flbIMEnterPsdToEncFile", reader.iniReadVal("Flash", "flbIMEnterPsdToEncFile"));
                        axShockwaveFlash1.SetVariable("Monitor_Self.flbIMSelfextractingFile", reader.iniReadVal("Flash", "flbIMSelfextractingFile"));
                        axShockwaveFlash1.SetVariable("Monitor_Decf.flbIMFileDecryptWithoutIMSecurty", reader.iniReadVal("Flash", "flbIMFileDecryptWithoutIMSecurty"));
                        axShockwaveFlash1.SetVariable("Monitor_Surec.flbIMMakeSureCEisEnabled", reader.iniReadVal("Flash", "flbIMMakeSureCEisEnabled"));
                        axShockwaveFlash1.SetVariable("Monitor_Startc.flbIMStartWithAnotherIMUser", reader.iniReadVal("Flash", "flbIMStartWithAnotherIMUser"));
                        axShockwaveFlash1.SetVariable("Monitor_Encc.flbIMEncryptedShieldRed", reader.iniReadVal("Flash", "flbIMEncryptedShieldRed"));
                        axShockwaveFlash1.SetVariable("Monitor_Nencc.flbIMNotEncryptedShieldGreen", reader.iniReadVal("Flash", "flbIMNotEncryptedShieldGreen"));
                        break;
                    // Identical to the MSN case, variable for variable.
                    case tagAPPTYPE.YAHOO:
                        axShockwaveFlash1.SetVariable("Monitor_IMIntro.flbIMSecurtiyIntroduction", reader.iniReadVal("Flash", "flbIMSecurtiyIntroduction"));
                        axShockwaveFlash1.SetVariable("Monitor_IMFile.flbIMFileTransferEncrypt", reader.iniReadVal("Flash", "flbIMFileTransferEncrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_IMConver.flbIMConversationEncrypt", reader.iniReadVal("Flash", "flbIMConversationEncrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_Suref.flbIMMakeSureFTEisEnabled", reader.iniReadVal("Flash", "flbIMMakeSureFTEisEnabled"));
                        axShockwaveFlash1.SetVariable("Monitor_Dragf.flbIMDragDropFileToWindow", reader.iniReadVal("Flash", "flbIMDragDropFileToWindow"));
                        axShockwaveFlash1.SetVariable("Monitor_Pwdf.flbIMEnterPsdToEncFile", reader.iniReadVal("Flash", "flbIMEnterPsdToEncFile"));
                        axShockwaveFlash1.SetVariable("Monitor_Self.flbIMSelfextractingFile", reader.iniReadVal("Flash", "flbIMSelfextractingFile"));
                        axShockwaveFlash1.SetVariable("Monitor_Decf.flbIMFileDecryptWithoutIMSecurty", reader.iniReadVal("Flash", "flbIMFileDecryptWithoutIMSecurty"));
                        axShockwaveFlash1.SetVariable("Monitor_Surec.flbIMMakeSureCEisEnabled", reader.iniReadVal("Flash", "flbIMMakeSureCEisEnabled"));
                        axShockwaveFlash1.SetVariable("Monitor_Startc.flbIMStartWithAnotherIMUser", reader.iniReadVal("Flash", "flbIMStartWithAnotherIMUser"));
                        axShockwaveFlash1.SetVariable("Monitor_Encc.flbIMEncryptedShieldRed", reader.iniReadVal("Flash", "flbIMEncryptedShieldRed"));
                        axShockwaveFlash1.SetVariable("Monitor_Nencc.flbIMNotEncryptedShieldGreen", reader.iniReadVal("Flash", "flbIMNotEncryptedShieldGreen"));
                        break;
                    // Most values here are read with the "Flash" section argument, but the keys
                    // for text encryption, decrypted-text viewing, attachment encryption and the
                    // decryption guide use the one-argument overload. Moving a key between the two
                    // forms changes which reader overload supplies it.
                    case tagAPPTYPE.WEBMAIL_HELP:
                        axShockwaveFlash1.SetVariable("Monitor_WebMailIntro.flbWebmailSecurityIntroduction", reader.iniReadVal("Flash", "flbWebmailSecurityIntroduction"));
                        axShockwaveFlash1.SetVariable("Monitor_EncT.mnuTextContentsEnc", reader.iniReadVal("mnuTextContentsEnc"));
                        axShockwaveFlash1.SetVariable("Monitor_ViewText.lbViewDecryptedText", reader.iniReadVal("lbViewDecryptedText"));
                        axShockwaveFlash1.SetVariable("Monitor_EncAtt.mnuAttachmentEnc", reader.iniReadVal("mnuAttachmentEnc"));
                        axShockwaveFlash1.SetVariable("Monitor_DecAtt.flbWMDecryptAttachment", reader.iniReadVal("Flash", "flbWMDecryptAttachment"));
                        axShockwaveFlash1.SetVariable("Monitor_DG.lbDecryptionGuide", reader.iniReadVal("lbDecryptionGuide"));

                        axShockwaveFlash1.SetVariable("Monitor_Save.flbWMSaveFileToDir", reader.iniReadVal("Flash", "flbWMSaveFileToDir"));
                        axShockwaveFlash1.SetVariable("Monitor_View.flbWMDBClickEnterPsdToView", reader.iniReadVal("Flash", "flbWMDBClickEnterPsdToView"));
                        axShockwaveFlash1.SetVariable("Monitor_AddAtt.flbWMAddAttachment", reader.iniReadVal("Flash", "flbWMAddAttachment"));
                        axShockwaveFlash1.SetVariable("Monitor_PressAtt.flbWMPressAttach", reader.iniReadVal("Flash", "flbWMPressAttach"));
                        axShockwaveFlash1.SetVariable("Monitor_SelectAtt.flbWMPressEncryptAttachment", reader.iniReadVal("Flash", "flbWMPressEncryptAttachment"));
                        axShockwaveFlash1.SetVariable("Monitor_EnterOK.flbWMEnterPswPressOK", reader.iniReadVal("Flash", "flbWMEnterPswPressOK"));
                        axShockwaveFlash1.SetVariable("Monitor_ReadInfo.flbWMReadInfoPressOK", reader.iniReadVal("Flash", "flbWMReadInfoPressOK"));
                        axShockwaveFlash1.SetVariable("Monitor_FileDis.flbWMFileAttachedAndDisplayed", reader.iniReadVal("Flash", "flbWMFileAttachedAndDisplayed"));
                        axShockwaveFlash1.SetVariable("Monitor_DecPro.flbWMDGAssistDecryptionPrcocess", reader.iniReadVal("Flash", "flbWMDGAssistDecryptionPrcocess"));
                        axShockwaveFlash1.SetVariable("Monitor_PlaceCur.flbWMPlaceCursorAtBeginning", reader.iniReadVal("Flash", "flbWMPlaceCursorAtBeginning"));
                        axShockwaveFlash1.SetVariable("Monitor_AddDG.flbWMPressAddDG", reader.iniReadVal("Flash", "flbWMPressAddDG"));
                        axShockwaveFlash1.SetVariable("Monitor_SysInfo.flbWMSysInfoPressOK", reader.iniReadVal("Flash", "flbWMSysInfoPressOK"));
                        axShockwaveFlash1.SetVariable("Monitor_GDAdded.flbWMDGAddedToEmail", reader.iniReadVal("Flash", "flbWMDGAddedToEmail"));
                        axShockwaveFlash1.SetVariable("Monitor_NeedDec.flbWMFileNeedToBeDecrypted", reader.iniReadVal("Flash", "flbWMFileNeedToBeDecrypted"));
                        axShockwaveFlash1.SetVariable("Monitor_PressDecText.flbWMPressDecryptText", reader.iniReadVal("Flash", "flbWMPressDecryptText"));
                        axShockwaveFlash1.SetVariable("Monitor_PsdOK.flbWMEnterCorrectPsdPressOK", reader.iniReadVal("Flash", "flbWMEnterCorrectPsdPressOK"));
                        axShockwaveFlash1.SetVariable("Monitor_DecDis.flbWMEmailTextDecryptedAndDisplayed", reader.iniReadVal("Flash", "flbWMEmailTextDecryptedAndDisplayed"));
                        axShockwaveFlash1.SetVariable("Monitor_Cus.flbWMcursortext", reader.iniReadVal("Flash", "flbWMcursortext"));
                        axShockwaveFlash1.SetVariable("Monitor_EncText.flbWMPressEncryptText", reader.iniReadVal("Flash", "flbWMPressEncryptText"));
                        axShockwaveFlash1.SetVariable("Monitor_Enter.flbWMEnterAndOK", reader.iniReadVal("Flash", "flbWMEnterAndOK"));
                        axShockwaveFlash1.SetVariable("Monitor_Besent.flbWMEncryptedToBeSent", reader.iniReadVal("Flash", "flbWMEncryptedToBeSent"));
						axShockwaveFlash1.SetVariable("Monitor_SysInfo.flbWMSysInfoPressOK", reader.iniReadVal("Flash", "flbWMSysInfoPressOK"));
                        break;
                    // Every value in this case uses the one-argument overload of iniReadVal,
                    // unlike the "Flash" section reads used for the IM types.
                    case tagAPPTYPE.WINMAIL_HELP:
                        axShockwaveFlash1.SetVariable("Monitor_DEIntro.flbDtEmailSecurityIntroduction", reader.iniReadVal("flbDtEmailSecurityIntroduction"));
                        axShockwaveFlash1.SetVariable("Monitor_EncMail.lbEncryptSendMail", reader.iniReadVal("lbEncryptSendMail"));
                        axShockwaveFlash1.SetVariable("Monitor_DecMail.lbDESDecryptMail", reader.iniReadVal("lbDESDecryptMail"));
                        axShockwaveFlash1.SetVariable("Monitor_Receive.flbDESWhenReceiveEncryptedEmail", reader.iniReadVal("flbDESWhenReceiveEncryptedEmail"));
                        axShockwaveFlash1.SetVariable("Monitor_DecText.flbDESClickDecTextEnterPsdToView", reader.iniReadVal("flbDESClickDecTextEnterPsdToView"));
                        axShockwaveFlash1.SetVariable("Monitor_DBClick.flbDESEnterPsdToDecrypt", reader.iniReadVal("flbDESEnterPsdToDecrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_Compose.flbDESComposeEmailAddAttachment", reader.iniReadVal("flbDESComposeEmailAddAttachment"));
                        axShockwaveFlash1.SetVariable("Monitor_PressSend.flbDESPressEncryptAndSend", reader.iniReadVal("flbDESPressEncryptAndSend"));
                        axShockwaveFlash1.SetVariable("Monitor_What.flbDESEnterPsdDecideWhatToEncrypt", reader.iniReadVal("flbDESEnterPsdDecideWhatToEncrypt"));
                        axShockwaveFlash1.SetVariable("Monitor_PressOK.flbDESPressOKToSend", reader.iniReadVal("flbDESPressOKToSend"));
                        break;
                    // Any other application type sets no variables, so the movie plays with only
                    // its built-in values. The reader is still constructed before the switch.
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
