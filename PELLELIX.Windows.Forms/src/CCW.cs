/*
 * Exposes a COM-visible class through which a native host opens this library's WinForms dialogs
 * and reads the user's choice back as a tagMESSAGE. Most methods build a form, show it modally and
 * return its getMESSAGE() result, turning any exception into a tagMESSAGE whose ACTION is
 * tagACTION.EXCEPTION. Several forms live in fields across calls, so the host must run a Create or
 * Show member first, then the Set or Add members, then Show or Close; out of order, the void
 * members do nothing and most others return ACTION EXCEPTION. Process-name lookups choose titles
 * and help topics, and small helpers cover a mutex, URL encoding and a blacklist.
 */
using Framework.UIComponent.Components;
using System;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Management;
using System.Web;

#pragma warning disable 693

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// ComSourceInterfaces publishes CCWEvents as the event source interface.
    /// ClassInterfaceType.None stops COM from generating a class interface, so clients bind only
    /// through CCWInterface. The fixed Guid is the CLSID under which the class is registered, so
    /// changing it breaks every existing registration and client that creates the class by that
    /// identifier.
    /// </summary>
    [ComSourceInterfaces(typeof(CCWEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B4E8ECBD-8961-4647-9DB3-D0BDD853D89B")]
    [ComVisible(true)]
    public class CCW : CCWInterface
    {
        /// <summary>
        /// Progress window shared by the encryption and decryption members. The Decrypt wrappers
        /// call the Encrypt ones, so CreateEncryptProgressForm and CreateDecryptProgressForm both
        /// overwrite this one reference, and only one progress window can be driven at a time.
        /// </summary>
        private ProgressForm m_frmProgressForm = null;
        /// <summary>
        /// Modeless window held from CreateLinktoWebSiteProcessForm until
        /// ReleaseLinktoWebSiteProcessForm; the Show and Release members do nothing while it is
        /// null.
        /// </summary>
        private ActiveSNProcess m_frmLinktoWebsite = null;
        /// <summary>
        /// Written by both ShowChangeSupPswdMessageForm, which passes false, and
        /// ShowTPMChangeSupPswdMessageForm, which passes true. SetChangeSupPswdMessageFormFilePath
        /// and CloseChangeSupPswdMessageForm therefore act on whichever of the two forms was shown
        /// last.
        /// </summary>
        private ChangeSupPswdMessageForm m_frmChSuPwdMessage = null;
        /// <summary>
        /// Built by CreateChangeSupPswdErrorFileListForm, filled one row per
        /// AddChangeSupPswdErrorFileListFormFileFailed call, then shown modally and closed; each of
        /// those later members returns ACTION EXCEPTION while this is null.
        /// </summary>
        private ChangeSupPswdErrorFileListForm m_frmErrorFileList = null;
        /// <summary>
        /// Recovery-file list that follows the same create, add, show, close order as the error
        /// list, but takes two kinds of rows: error files and retry files.
        /// </summary>
        private ChangeSupPswdRecoveryFileForm m_frmRecoveryFile = null;
        /// <summary>
        /// Modeless PSD progress window. CreatePSDProgressForm must run before the Show, Set, Hide
        /// and Close PSD progress members, which otherwise return ACTION EXCEPTION without touching
        /// any window.
        /// </summary>
        private PSDProgressForm m_frmPSDProgressForm = null;
        /// <summary>
        /// Holds only the already-exists confirmation; ShowCreateNewPSDConfirmForm uses a local
        /// form of the same class and never reads or writes this field.
        /// </summary>
        private PSDConfirmForm m_frmPSDConfirmForm = null;
        /// <summary>
        /// Generic message box assembled over several COM calls: CreateMessageForm replaces it, the
        /// SetMessageForm and AddMessageForm members edit it, ShowMessageForm displays it and
        /// CloseMessageForm closes it.
        /// </summary>
        private MessageForm m_frmMessageForm = null;
        /// <summary>
        /// Welcome form created on first need and kept; ShowEgisWelcomeForm and
        /// ShowResetWelcomeForm show the same instance again on later calls, and
        /// CreateEgisWelcomeForm replaces it with a new one.
        /// </summary>
        private EgisWelcomeForm m_frmEgisWelcome = null;
        /// <summary>
        /// COM activation needs a public parameterless constructor. All form fields start null, so
        /// no window exists until a Create or Show member runs.
        /// </summary>
        public CCW()
        {

        }
        

        /// <summary>
        /// Catch blocks pass the current method name followed by the exception text, source and
        /// message; the body returns true without using any of them, so the exception text reaches
        /// the host only where a catch block also copies it into szCommand.
        /// </summary>
        public bool DoLog(params string[] LogMsgs)
        {
            return true;
        }

        /// <summary>
        /// Opens the file and folder encryption dialog with no owner window. EncryptForm is built
        /// with true and switched to file-folder mode before ShowDialog, because ShowDialog blocks
        /// until the user closes the dialog and anything set afterwards would come too late.
        /// </summary>
        public tagMESSAGE ShowFilefolderEncryptionForm()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                EncryptForm _EncryptForm = new EncryptForm(true);
                _EncryptForm.SetAsFileFolderForm();
                _EncryptForm.ShowDialog();
                
                // getMESSAGE is read only after ShowDialog has returned, so it holds the user's
                // final choice; the empty tagMESSAGE built at the top of the try block is simply
                // replaced.
                message = _EncryptForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                // No exception leaves this method. The host gets a fresh tagMESSAGE with ACTION
                // set to tagACTION.EXCEPTION and szCommand holding Exception.ToString(), which
                // includes the type, message and stack trace. The same catch shape recurs through
                // most members below, so the host must check ACTION before trusting any other
                // field.
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
           
        }
        


        /// <summary>
        /// The four inputs go to the form through getInMessage before ShowDialog, because the modal
        /// call gives no later chance to change the form. They are passed unchanged and unchecked;
        /// which values of nLabelDescription the form accepts is decided inside
        /// FilefolderDecryptionForm.
        /// </summary>
        public tagMESSAGE ShowFilefolderDecryptionForm(bool bCBVisable, bool bCBChecked, bool bCBEnable, int nLabelDescription)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                FilefolderDecryptionForm _FilefolderDecryptionForm = new FilefolderDecryptionForm();
                _FilefolderDecryptionForm.getInMessage(bCBVisable, bCBChecked, bCBEnable, nLabelDescription);
                _FilefolderDecryptionForm.ShowDialog();


                message = _FilefolderDecryptionForm.getMESSAGE();
                return message;


            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        //
        // 檔案檔案夾加密進度視窗
        // 
        public void CreateEncryptProgressForm()
        {
            try
            {
                // Only constructs the progress window; ShowEncryptProgressForm displays it.
                // Calling this again replaces the reference, and an earlier window that was shown
                // and not released stays on screen with nothing left pointing at it.
                m_frmProgressForm = new ProgressForm(tagICONTYPE.ENCRYPT);
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }

        }
        public void CreateLinktoWebSiteProcessForm()
        {
            try
            {
                // Only constructs the modeless form; ShowLinktoWebSiteProcessForm displays it and
                // ReleaseLinktoWebSiteProcessForm closes it. A second call replaces the reference
                // without closing the earlier instance.
                m_frmLinktoWebsite = new ActiveSNProcess();
                
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Shows the link-to-website window modelessly, then keeps the calling thread busy pumping
        /// window messages before returning, so the new window gets the chance to paint before
        /// control goes back to the host.
        /// </summary>
        public void ShowLinktoWebSiteProcessForm(IntPtr Handle)
        {
            try
            {
                if (m_frmLinktoWebsite != null)
                {
                    // Mono's Form.Show(owner) fails on a window that is not a WinForms control,
                    // such as the host's window or IntPtr.Zero; such a window gives no owner.
                    m_frmLinktoWebsite.Show(Control.FromHandle(Handle));
                   
                    // One DoEvents right after Show, then 100 rounds of DoEvents plus a 20 ms
                    // sleep: 100 × 20 ms is about 2 seconds, plus however long the pumped messages
                    // take. The caller is blocked for that whole time, so changing the count or
                    // the sleep directly changes how long the host waits.
                    Application.DoEvents();
                    for (int i = 0; i < 100; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void ReleaseLinktoWebSiteProcessForm()
        {
            try
            {
                if (m_frmLinktoWebsite != null)
                {
                    // m_bClose is set before Close so the flag is already true while the form runs
                    // its closing handlers. The field still points at the closed form afterwards;
                    // a modeless form is disposed by WinForms when closed, so
                    // CreateLinktoWebSiteProcessForm must run before the window can be shown
                    // again.
                    m_frmLinktoWebsite.m_bClose = true;
                    m_frmLinktoWebsite.Close();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }

        /// <summary>
        /// Shows the progress window modelessly and returns at once; the host then feeds it with
        /// the Set members and polls CheckEncryptProgressFormCancel while its own work runs.
        /// </summary>
        public void ShowEncryptProgressForm(IntPtr Handle)
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    // Mono's Form.Show(owner) fails on a window that is not a WinForms control,
                    // such as the host's window or IntPtr.Zero; such a window gives no owner.
                    m_frmProgressForm.Show(Control.FromHandle(Handle));
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void HideEncryptProgressForm()
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    // Hide only makes the window invisible; the form stays alive and
                    // ShowEncryptProgressForm can display it again, unlike
                    // ReleaseEncryptProgressForm, which closes and disposes it.
                    m_frmProgressForm.Hide();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Like the other void setters, this forwards only when a form exists; with no form created
        /// the call does nothing and reports nothing, so the host cannot tell it was ignored.
        /// </summary>
        public void SetEncryptProgressFormCancelButtonEnable()
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    m_frmProgressForm.SetCancelButtonEnable();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void SetEncryptProgressFormCancelButtonDisable()
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    m_frmProgressForm.SetCancelButtonDisable();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// SetEgisTitle changes the progress window's caption; it must follow
        /// CreateEncryptProgressForm or CreateDecryptProgressForm, or it has no effect.
        /// </summary>
        public void SetEncryptProgressFormTitleNameforEgis()
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    m_frmProgressForm.SetEgisTitle();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// szFileName is forwarded unchanged; any shortening or formatting for display is left to
        /// ProgressForm.SetFileName.
        /// </summary>
        public void SetEncryptProgressFormFileName(string szFileName)
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    m_frmProgressForm.SetFileName(szFileName);
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// nPercentage is forwarded without any range check, so values below 0 or above 100 reach
        /// ProgressForm.SetPercentage as they are, and that method decides what happens to them.
        /// </summary>
        public void SetEncryptProgressFormPercentage(int nPercentage)
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    m_frmProgressForm.SetPercentage(nPercentage);
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Polling point for the host during long work: returns whatever message the form currently
        /// holds, without blocking. With no form created, ACTION is EXCEPTION and szCommand stays
        /// unset, which lets the host tell a missing form apart from a thrown exception that
        /// carries text.
        /// </summary>
        public tagMESSAGE CheckEncryptProgressFormCancel()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                if (m_frmProgressForm != null)
                {
                    message = m_frmProgressForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public void ReleaseEncryptProgressForm()
        {
            try
            {
                if (m_frmProgressForm != null)
                {
                    // m_bClose is raised before Close so it is already set while the form closes.
                    // Close on a modeless form disposes it, and the field keeps the disposed
                    // object, so a new Create call is needed before another Show.
                    m_frmProgressForm.m_bClose = true;
                    m_frmProgressForm.Close();
                }
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }

        //
        // 檔案夾檔案解密進度視窗 - Decryption
        // 
        public void SetDecryptProgressFormFileName(string szFileName)
        {
            try
            {
                // The decryption members are thin wrappers around the encryption ones and use the
                // same m_frmProgressForm, so this updates whichever progress window was created
                // last, encrypt or decrypt.
                SetEncryptProgressFormFileName(szFileName);
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void SetDecryptProgressFormPercentage(int nPercentage)
        {
            try
            {
                SetEncryptProgressFormPercentage(nPercentage);
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        /// <summary>
        /// Same logic as CheckEncryptProgressFormCancel, written out again rather than delegated,
        /// so both methods must change together if the polling result ever changes.
        /// </summary>
        public tagMESSAGE CheckDecryptProgressFormCancel()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
  
                if (m_frmProgressForm != null)
                {
                    message = m_frmProgressForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public void CreateDecryptProgressForm()
        {
            try
            {
                // Differs from CreateEncryptProgressForm only in the tagICONTYPE.DECRYPT value
                // passed to ProgressForm; the result still lands in the shared field and replaces
                // any encryption progress window held there.
                m_frmProgressForm = new ProgressForm(tagICONTYPE.DECRYPT);
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }

        }
        public void ShowDecryptProgressForm()
        {
            try
            {
                // Passes IntPtr.Zero, so the decryption progress window always appears without an
                // owner, whatever window the host may have; this overload takes no handle at all.
                ShowEncryptProgressForm(IntPtr.Zero); 
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void SetDecryptProgressFormCancelButtonEnable()
        {
            try
            {
                // Delegates to the encryption setter, so the same null-field rule applies: with no
                // progress window created nothing happens.
                SetEncryptProgressFormCancelButtonEnable(); 
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void SetDecryptProgressFormCancelButtonDisable()
        {
            try
            {
                SetEncryptProgressFormCancelButtonDisable(); 
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void HideDecryptProgressForm()
        {
            try
            {
                // Hides the shared progress window, which may be the encryption one if that was
                // created after the decryption one.
                HideEncryptProgressForm(); 
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public void ReleaseDecryptProgressForm()
        {
            try
            {
                // Closes and disposes the shared progress window through
                // ReleaseEncryptProgressForm; the decrypt and encrypt release calls are
                // interchangeable.
                ReleaseEncryptProgressForm(); 
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            }
        }
        public tagMESSAGE ShowMSNEncForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                MSNEncryptionForm _MSNEncryptionForm = new MSNEncryptionForm();
                // CWin32Handle wraps the raw host handle as the IWin32Window that this ShowDialog
                // overload expects, making the host window the dialog's owner so the dialog stays
                // above it while open.
                _MSNEncryptionForm.ShowDialog(new CWin32Handle(Handle));
                message = _MSNEncryptionForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowNotesEncryption(IntPtr Handle, int nEncryptionType)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                // nEncryptionType picks one of three dialogs: 1 opens a text EncryptForm, 2 an
                // attachment EncryptForm, 3 the invitation form with its help topic. Any other
                // value, such as 0 or 4, opens nothing and returns the untouched new tagMESSAGE,
                // so the host cannot tell that case from a dialog result by ACTION alone.
                switch (nEncryptionType)
                {
                    case 1: //Text
                        EncryptForm _NoteTextEncryptForm = new EncryptForm(tagPictrueIconType.TextEnc);
                        _NoteTextEncryptForm.SetAsNotesTextForm();
                        _NoteTextEncryptForm.ShowDialog();
						          message = _NoteTextEncryptForm.getMESSAGE();
						         break;
				    case 2: //att
                        EncryptForm _NoteAttEncryptForm = new EncryptForm(tagPictrueIconType.AttEnc);
                        _NoteAttEncryptForm.SetAsNotesAttForm();
                        _NoteAttEncryptForm.ShowDialog();
                        message = _NoteAttEncryptForm.getMESSAGE();
						break;
				case 3:	//Invitation

					// Case 3 uses NotesBothEncForm rather than EncryptForm;
					// ShowWindowsMailEncryptionForm opens the same form class switched by
					// SetAsWindowsMail.
					NotesBothEncForm _InvitationForm = new NotesBothEncForm();
					_InvitationForm.SetHelpTopic("html\\Lotus.htm#LoInvPswd");
                    _InvitationForm.ShowDialog();
					message = _InvitationForm.getMESSAGE();
					break;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        /// <summary>
        /// The cipher text is handed to the dialog through getInMessage before display, and the
        /// help topic is set before ShowDialog; the dialog is shown without an owner, unlike
        /// ShowOutlookDecForm, which passes the host handle.
        /// </summary>
        public tagMESSAGE ShowNotesDecrytion(IntPtr Handle, string szCipher)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                TxtDecryptionForm _NoteTextDecryptionForm = new TxtDecryptionForm();
                _NoteTextDecryptionForm.getInMessage(szCipher);
                _NoteTextDecryptionForm.SetHelpTopic("html\\Lotus.htm#LoIncPswd");
                _NoteTextDecryptionForm.ShowDialog();
                message = _NoteTextDecryptionForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowNotesViewForm(String szString, String szExportfile)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                NotesForm _Form = new NotesForm();
                Process currentProcess = Process.GetCurrentProcess();
                // The form type follows the host process: a process named exactly "WinMail" gets
                // NotesForm.WindowsMailType, every other process gets NotesForm.NotesFormType. A
                // C# string switch compares ordinally and case-sensitively, so "winmail" would
                // fall to the default.
                switch (currentProcess.ProcessName)
                {
                    case "WinMail":
                        _Form.FormType = NotesForm.WindowsMailType;
                        break;
                    default:
                        _Form.FormType = NotesForm.NotesFormType;
                        break;
                }
                // The title comes from the host process name as well; see GetModuleFormTitle.
                _Form.Text = GetModuleFormTitle();

                // Both strings are passed through unchanged, and only after FormType and Text are
                // set, so the form already knows its type and caption when it receives them.
                _Form.getInMessage(szString, szExportfile);
                _Form.ShowDialog();


                message = _Form.getMESSAGE();
                return message;


            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }
        public tagMESSAGE ShowRetryForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // MessageForm arguments follow CreateMessageForm's parameters: caption, title key,
                // title section, description key, description section, icon and buttons. Null
                // caption and sections are passed through as they are; tagBUTTON values are
                // combined with |, here RETRY and CANCEL.
                MessageForm _RetryForm = new MessageForm(null,"lbWarnTitle",null,"lbNotesClipboardWarning","NOTES", tagICONTYPE.HELP, tagBUTTON.RETRY | tagBUTTON.CANCEL);
                _RetryForm.SetHelpTopic("html\\Lotus.htm#Starting");
                _RetryForm.ShowDialog();
                message = _RetryForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowDSTLockedMsg()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Passes CErrorCode.strEgisTitle as the caption instead of null and uses the ERROR
                // section for the title and DTS for the description.
                MessageForm _DSTLockedMsg = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "stGDSLockServerWarning", "DTS", tagICONTYPE.WARNING, tagBUTTON.OK);
                _DSTLockedMsg.ShowDialog();
                message = _DSTLockedMsg.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                // Unlike most neighbours, this catch does not call DoLog; it still returns ACTION
                // EXCEPTION together with the exception text.
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        // OUTLOOK
        public tagMESSAGE ShowOutlookAttEncryptionForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Attachment variant: the picture type is AttEnc and SetAsOutlookAttForm picks the
                // attachment mode before the dialog is shown over the host window.
                EncryptForm _OutlookattEncryptForm = new EncryptForm(tagPictrueIconType.AttEnc);
                _OutlookattEncryptForm.SetAsOutlookAttForm();
                _OutlookattEncryptForm.ShowDialog(new CWin32Handle(Handle));
                message = _OutlookattEncryptForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowOutlooktxtEncryptionForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Text variant of the same pattern: TextEnc picture and SetAsOutlookTextForm,
                // owned by the host window.
                EncryptForm _OutlooktextForm = new EncryptForm(tagPictrueIconType.TextEnc);
                _OutlooktextForm.SetAsOutlookTextForm();
                _OutlooktextForm.ShowDialog(new CWin32Handle(Handle));
                message = _OutlooktextForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowOutlookDecForm(IntPtr Handle, string szCipher)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                TxtDecryptionForm _OutLookDec = new TxtDecryptionForm();
                // Same cipher, help topic, show order as ShowNotesDecrytion, but with the text
                // help topic and the host window as owner.
                _OutLookDec.getInMessage(szCipher);
                _OutLookDec.SetHelpTopic("html\\Outlook-Text.htm#OlDeIncPswd");
                _OutLookDec.ShowDialog(new CWin32Handle(Handle));
                message = _OutLookDec.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowOutlookHtmlDecryptionForm(IntPtr Handle, string szCipher, ref bool checkvalue)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                OutlookHtmlDecryptionForm _OutlookHtmlDecryptionForm = new OutlookHtmlDecryptionForm();
                // checkvalue travels both ways: getInMessage hands its current value to the form
                // before display, and getOutMessage writes the form's value back after the dialog
                // closes. If an exception occurs before getOutMessage, the catch block returns
                // without that write-back.
                _OutlookHtmlDecryptionForm.getInMessage(szCipher, ref checkvalue);
                _OutlookHtmlDecryptionForm.SetHelpTopic("html\\Outlook-Text.htm#OlDeIncPswd");
                _OutlookHtmlDecryptionForm.ShowDialog(new CWin32Handle(Handle));
                _OutlookHtmlDecryptionForm.getOutMessage(ref checkvalue);

                message = _OutlookHtmlDecryptionForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowFirstSetupLicenceForm(string szLicenseFilePath)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                FirstSetupLicenseForm _FirstSetupLicenseForm= new FirstSetupLicenseForm();
                // The license file path is set on the form before ShowDialog and passed without
                // checks, so a missing or empty path is handled, if at all, inside
                // FirstSetupLicenseForm.
                _FirstSetupLicenseForm.SetLicenseFilePath(szLicenseFilePath);
                _FirstSetupLicenseForm.ShowDialog();
                message = _FirstSetupLicenseForm.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
            
        }
        public tagMESSAGE ShowFirstSetupSystemNoteForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                FirstSetupSystemNoteForm _FirstSetupSystemNoteForm = new FirstSetupSystemNoteForm();
                _FirstSetupSystemNoteForm.ShowDialog();
                message = _FirstSetupSystemNoteForm.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowFirstSetupInputForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                FirstSetupInputForm _FirstSetupInputForm = new FirstSetupInputForm();
                _FirstSetupInputForm.ShowDialog();
                message = _FirstSetupInputForm.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowFirstSetupCompleteForm(ref bool checkvalue)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                FirstSetupCompleteForm _FirstSetupCompleteForm = new FirstSetupCompleteForm();
                _FirstSetupCompleteForm.SetHelpTopic("html\\eDSmanager.htm#PELLELIXActivated");
                _FirstSetupCompleteForm.ShowDialog();
                message = _FirstSetupCompleteForm.getMESSAGE();
                // checkvalue is copied from the form's cntltryOP check box only after the dialog
                // closes; if an exception is caught earlier, the parameter keeps the value the
                // caller passed in.
                checkvalue = _FirstSetupCompleteForm.cntltryOP.Checked;
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowFirstSetupWelcomeForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // ShowEgisWelcomeForm falls back to this method when its own welcome form throws
                // FileNotFoundException or COMException.
                FirstSetupWelcomeForm _FirstSetupWelcomeForm = new FirstSetupWelcomeForm();
                _FirstSetupWelcomeForm.SetHelpTopic("html\\eDSmanager.htm#InitPswd");
                _FirstSetupWelcomeForm.ShowDialog();
                message = _FirstSetupWelcomeForm.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowResetFirstSetupWelcomeForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Runs exactly the same steps as ShowFirstSetupWelcomeForm; ShowResetWelcomeForm
                // falls back to this one under the same two exception types.
                FirstSetupWelcomeForm _FirstSetupWelcomeForm = new FirstSetupWelcomeForm();
                _FirstSetupWelcomeForm.SetHelpTopic("html\\eDSmanager.htm#InitPswd");
                _FirstSetupWelcomeForm.ShowDialog();
                message = _FirstSetupWelcomeForm.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowResetSettingMsg()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Warning box with OK and Cancel. After the description loaded from the
                // MakeSureToReset key, two AddDescriptionLine calls are made and then the
                // "ResetInfo" INI text is appended, in that order.
                MessageForm _ShowResetSettingMsg = new MessageForm(null, "ResetSetting", "eDSmanager", "MakeSureToReset", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.OK | tagBUTTON.CANCEL);
                _ShowResetSettingMsg.AddDescriptionLine();
                _ShowResetSettingMsg.AddDescriptionLine();
                _ShowResetSettingMsg.AddDescriptionAfterINIString("ResetInfo");
                _ShowResetSettingMsg.ShowDialog();

                message = _ShowResetSettingMsg.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowCancelResetMsg()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                // Buttons are CANCEL and BACK; the "PlsChooseToPress" INI text is appended after
                // two AddDescriptionLine calls, below the HavechosenExit description.
                MessageForm _ShowCancelResetMsg = new MessageForm(null, "ResetCanceled", "eDSmanager", "HavechosenExit", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.CANCEL | tagBUTTON.BACK);
                _ShowCancelResetMsg.AddDescriptionLine();
                _ShowCancelResetMsg.AddDescriptionLine();
                _ShowCancelResetMsg.AddDescriptionAfterINIString("PlsChooseToPress");
                _ShowCancelResetMsg.ShowDialog();

                message = _ShowCancelResetMsg.getMESSAGE();
                return message;
            }

            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        /// <summary>
        /// Shows the PSD progress window modelessly and returns at once with whatever message the
        /// form holds at that moment, before the user could have done anything.
        /// </summary>
        public tagMESSAGE ShowPSDProgressForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    m_frmPSDProgressForm.Show();
                    message = m_frmPSDProgressForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        /// <summary>
        /// On success the returned message is a new one with ACTION left unset, not the form's
        /// message; only a missing form is reported, as ACTION EXCEPTION.
        /// </summary>
        public tagMESSAGE SetPSDProgressFormPercentage(int nPercentage)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    m_frmPSDProgressForm.SetPercentage(nPercentage);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }


        /// <summary>
        /// The three integers go straight to SetPercentageTimer without checks; the form decides
        /// how nInterval, nPercentage and nPercentageMAX drive its timer.
        /// </summary>
        public tagMESSAGE SetPSDProgressFormPercentageTimer(int nInterval, int nPercentage, int nPercentageMAX)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    m_frmPSDProgressForm.SetPercentageTimer(nInterval, nPercentage, nPercentageMAX);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowPSDProgressFormProgressBar()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    // Unlike HidePSDProgressFormProgressBar, this returns the form's own message
                    // after making the bar visible.
                    m_frmPSDProgressForm.ShowProgressBar();
                    message = m_frmPSDProgressForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE HidePSDProgressFormProgressBar()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    // Returns a new message with ACTION unset on success, not the form's message.
                    m_frmPSDProgressForm.HideProgressBar();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ClosePSDProgressForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDProgressForm != null)
                {
                    // Close order: hide first, raise m_bClose, close, then read getMESSAGE so the
                    // result reflects the form's final state. Close disposes a modeless form, and
                    // the field still holds it, so CreatePSDProgressForm must run before the
                    // window is used again or later calls return ACTION EXCEPTION.
                    m_frmPSDProgressForm.Hide();
                    m_frmPSDProgressForm.m_bClose = true;
                    m_frmPSDProgressForm.Close();
                    message = m_frmPSDProgressForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        /// <summary>
        /// Builds its own confirm form in CreateNewPSD mode, shows it modally and drops it; it is
        /// independent of m_frmPSDConfirmForm and of the Create, Add and Close members that use
        /// that field.
        /// </summary>
        public tagMESSAGE ShowCreateNewPSDConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                PSDConfirmForm _PSDConfirmForm = new PSDConfirmForm(PSDConfirmForm.tagPSDConfirmFormMODE.CreateNewPSD);
                _PSDConfirmForm.ShowDialog();
                message = _PSDConfirmForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        /// <summary>
        /// Replaces m_frmPSDProgressForm with a new, unshown form and reports ACTION INITIAL; a
        /// form held before is dropped without being closed.
        /// </summary>
        public tagMESSAGE CreatePSDProgressForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                m_frmPSDProgressForm = new PSDProgressForm();
                if (m_frmPSDProgressForm == null)
                {
                    message.ACTION = tagACTION.EXCEPTION;
                    return message;
                }
                message.ACTION = tagACTION.INITIAL;
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        /// <summary>
        /// Start of the already-exists sequence: this call, then one AddExistPSDConfirmFormExistPSD
        /// per existing disk, then ShowExistPSDConfirmForm, then CloseExistPSDConfirmForm. Success
        /// is reported as ACTION INITIAL.
        /// </summary>
        public tagMESSAGE CreateExistPSDConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                m_frmPSDConfirmForm = new PSDConfirmForm(PSDConfirmForm.tagPSDConfirmFormMODE.AlreadyExistPSD);
                if (m_frmPSDConfirmForm == null)
                {
                    message.ACTION = tagACTION.EXCEPTION;
                    return message;
                }
                message.ACTION = tagACTION.INITIAL;
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowExistPSDConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDConfirmForm != null)
                {
                    // Modal: the call blocks until the user answers and then returns that answer;
                    // the form stays in the field for CloseExistPSDConfirmForm.
                    m_frmPSDConfirmForm.ShowDialog();
                    message = m_frmPSDConfirmForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE AddExistPSDConfirmFormExistPSD(string szDiskLabel, string szDiskSize)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDConfirmForm != null)
                {
                    // Adds one disk entry; label and size are strings the host has already
                    // formatted and are passed unchanged. Entries must be added before
                    // ShowExistPSDConfirmForm, which blocks the calling thread while the dialog is
                    // open.
                    m_frmPSDConfirmForm.AddExistPSD(szDiskLabel, szDiskSize);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CloseExistPSDConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmPSDConfirmForm != null)
                {
                    // Hides, closes and then reads the message; unlike ClosePSDProgressForm it
                    // does not set m_bClose first.
                    m_frmPSDConfirmForm.Hide();
                    m_frmPSDConfirmForm.Close();
                    message = m_frmPSDConfirmForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowPSDMessageForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Information box with the PSD icon and a single OK button; the title and
                // description both come from INI keys in the eDSmanager section.
                MessageForm _PSDMessageForm = new MessageForm(null, "lbChangePsdConf", "eDSmanager", "lbChangePsdCapacityCompletedDisk", "eDSmanager", tagICONTYPE.PSD, tagBUTTON.OK);
                _PSDMessageForm.ShowDialog();
                message = _PSDMessageForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }
        public tagMESSAGE ShowPSDRemoveConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // The warning text is the lbPSDDeletePSD description followed by lbPSDDeletePSD1,
                // lbPSDDeletePSD2 and lbPSDDeletePSD3, with two AddDescriptionLine calls before
                // the first and one before each of the other two, four in all.
                MessageForm _PSDMessageForm = new MessageForm(null, "lbWarnTitle", null, "lbPSDDeletePSD", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.OK | tagBUTTON.CANCEL);
                _PSDMessageForm.AddDescriptionLine();
                _PSDMessageForm.AddDescriptionLine();
                _PSDMessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD1");
                _PSDMessageForm.AddDescriptionLine();
                _PSDMessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD2");
                _PSDMessageForm.AddDescriptionLine();
                _PSDMessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD3");
                _PSDMessageForm.SetHelpTopic("html\\eDSmanager.htm#RemovePSD");
                _PSDMessageForm.ShowDialog();
                message = _PSDMessageForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowPSDPwdInputForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Modal password input for PSD; whatever the user entered comes back only through
                // the form's returned message.
                PSDPwdInputForm _PSDPwdInputForm = new PSDPwdInputForm();
                _PSDPwdInputForm.ShowDialog();
                message = _PSDPwdInputForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowPSDClosedMessageForm()
        {
            // message is created before try so the catch can reuse it: a failure returns ACTION
            // EXCEPTION with no szCommand and no DoLog call. TopMost keeps the notice above other
            // windows, since it is shown with no owner.
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                MessageForm _PSDMessageForm = new MessageForm(null, "stLockTitle", "PSD", "stLockNotfiy", "PSD", tagICONTYPE.PSDENC, tagBUTTON.OK);
                _PSDMessageForm.SetHelpTopic("html\\PSD.htm#Starting");
                _PSDMessageForm.TopMost = true;
                _PSDMessageForm.ShowDialog();

                message = _PSDMessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowPSDOpenMessageForm()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Same pattern as ShowPSDClosedMessageForm with the unlock keys and the PSDDEC
                // icon.
                MessageForm _PSDMessageForm = new MessageForm(null, "stTitle", "PSD", "stUnlockNotfiy", "PSD", tagICONTYPE.PSDDEC, tagBUTTON.OK);
                _PSDMessageForm.SetHelpTopic("html\\PSD.htm#Starting");
                _PSDMessageForm.TopMost = true;
                _PSDMessageForm.ShowDialog();

                message = _PSDMessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowDeletePSDConfirmMessage()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Same description layout as ShowPSDRemoveConfirmForm, but with the
                // CErrorCode.strAlririoTitle caption, the COMMON title section, TopMost and no
                // help topic, and with the short catch that returns only ACTION EXCEPTION.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "lbWarnTitle", "COMMON", "lbPSDDeletePSD", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.OK | tagBUTTON.CANCEL);
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD1");
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD2");
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbPSDDeletePSD3");
                _MessageForm.TopMost = true;
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;

        }

        public tagMESSAGE ShowOverWritePSDConfirmMessage(string filepath)
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "lbWarnTitle", "COMMON", "lvcFileName", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.OK | tagBUTTON.CANCEL);
                // The description is the lvcFileName text followed directly by ':' and the path:
                // for C:\x.psd it reads "<lvcFileName text>:C:\x.psd". Two AddDescriptionLine
                // calls and the lbDoubleCheckDeleteFile text follow.
                _MessageForm.AddDescriptionAfterString(":" + filepath);
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbDoubleCheckDeleteFile");
                _MessageForm.TopMost = true;
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowClosePSDConfirmMessageBox()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // YES and NO buttons; the host reads which one was pressed from the returned
                // message.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "lbWarnTitle", "COMMON", "err_6716", "ERROR", tagICONTYPE.WARNING, tagBUTTON.YES | tagBUTTON.NO);
                _MessageForm.SetHelpTopic("html\\PSD.htm#Starting");
                _MessageForm.TopMost = true;
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowPasswordBKSaverSuccessMessage()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Information box with one OK button; the description key lives in the FingerPrint
                // section.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "err_title_info", "ERROR", "stFPRegisterSuccess", "FingerPrint", tagICONTYPE.INFO, tagBUTTON.OK);
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }
        
        public tagMESSAGE ShowFPPasswordBKSaverErrorMessage()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Error-icon counterpart of ShowPasswordBKSaverSuccessMessage, also with one OK
                // button and the short catch.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "err_title_info", "ERROR", "stFPError", "FingerPrint", tagICONTYPE.ERROR , tagBUTTON.OK);
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowSuperKeyAlternationMessage(UInt32 FileProcessed, UInt32 FileUpdated)
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "lbChangeSuPswdRF", "eDSmanager", "lbUpdCompleted", "COMMON", tagICONTYPE.KEY, tagBUTTON.OK);
                // The result line is built piece by piece after one added line: FileProcessed and
                // a space, the lbFileProcess text, FileUpdated and a space, the lbFileUpdate text.
                // With 12 and 10 this gives "12 " + lbFileProcess + "10 " + lbFileUpdate, with no
                // separator between the halves unless the INI texts supply one.
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterString(FileProcessed.ToString() + " ");
                _MessageForm.AddDescriptionAfterINIString("lbFileProcess");
                _MessageForm.AddDescriptionAfterString(FileUpdated.ToString() + " ");
                _MessageForm.AddDescriptionAfterINIString("lbFileUpdate");
                _MessageForm.SetHelpTopic("html\\eDSmanager.htm#ChSpPswdCompletely");
                // SetMarketingMsgProcess(false) runs whenever HTOP_GetStatus for OAT_WIN_MAIL
                // returns anything other than HOP_WM_ONLY_ENABLED; only that one status leaves the
                // form's own default in place.
                if (CPlatformInvoke.HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_MAIL) != (uint)CPlatformInvoke.tagHOP_STATUS.HOP_WM_ONLY_ENABLED)
                {
                    _MessageForm.SetMarketingMsgProcess(false);
                }
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }
        
        public tagMESSAGE ShowTPMStatusAlternationMessage(UInt32 FileProcessed, UInt32 FileUpdated)
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Same layout and marketing rule as ShowSuperKeyAlternationMessage, with the
                // lbChangeTPMIntegration title and no help topic.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "lbChangeTPMIntegration", "eDSmanager", "lbUpdCompleted", "COMMON",  tagICONTYPE.KEY, tagBUTTON.OK);
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterString(FileProcessed.ToString() + " ");
                _MessageForm.AddDescriptionAfterINIString("lbFileProcess");
                _MessageForm.AddDescriptionAfterString(FileUpdated.ToString() + " ");
                _MessageForm.AddDescriptionAfterINIString("lbFileUpdate");
                if (CPlatformInvoke.HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_MAIL) != (uint)CPlatformInvoke.tagHOP_STATUS.HOP_WM_ONLY_ENABLED)
                {
                    _MessageForm.SetMarketingMsgProcess(false);
                }
                _MessageForm.ShowDialog();
                
                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowTPMDisabledMessage()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Warning box for the err_0015 entry of the ERROR section, with one OK button and
                // the short catch.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strAlririoTitle, "err_title_info", "ERROR", "err_0015", "ERROR", tagICONTYPE.WARNING, tagBUTTON.OK);
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowChangeSupPswdCompleteForm()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                // Icon ENCRYPT and a null description section; the title key is lbRecoveryFile
                // from the eDSmanager section.
                MessageForm _ChangeSupPswdCompleteForm = new MessageForm(null, "lbRecoveryFile", "eDSmanager", "lbUpdCompleted", null, tagICONTYPE.ENCRYPT, tagBUTTON.OK);
                _ChangeSupPswdCompleteForm.ShowDialog();

                message = _ChangeSupPswdCompleteForm.getMESSAGE();

                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowChangeSupPswdInputForm()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                // Modal password input form with no help topic set here; entered values come back
                // only through the returned message.
                ChangeSupPswdInputForm _ChangeSupPswdInputForm = new ChangeSupPswdInputForm();
                _ChangeSupPswdInputForm.ShowDialog();

                message = _ChangeSupPswdInputForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowChangeSupPswdMessageForm()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                // Creates a new modeless form on every call, replacing the field, shows it and
                // returns at once with the form's current message. The host then updates it with
                // SetChangeSupPswdMessageFormFilePath and ends it with
                // CloseChangeSupPswdMessageForm; an earlier instance is not closed here.
                m_frmChSuPwdMessage = new ChangeSupPswdMessageForm(false);
                m_frmChSuPwdMessage.Show();

                message = m_frmChSuPwdMessage.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowResetSupervisorPasswordMessage()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                // NEXT and PREV buttons with TopMost, since the box has no owner window.
                MessageForm _MessageForm = new MessageForm(null, "lbWarnTitle", "COMMON", "lbResetSupervisorPassword", "eDSmanager", tagICONTYPE.WARNING, tagBUTTON.NEXT | tagBUTTON.PREV);
                _MessageForm.SetHelpTopic("html\\eDSmanager.htm#Starting");
                _MessageForm.TopMost = true;
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

    	public tagMESSAGE ShowRecoveryFileResultForm(UInt32 FileProcessed, UInt32 FileUpdated)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                MessageForm _MessageForm = new MessageForm(null , "lbRecoveryFile", "eDSmanager", null, null, tagICONTYPE.KEY, tagBUTTON.OK);
                _MessageForm.SetHelpTopic("html\\eDSmanager.htm#Starting");
                // Unlike the two alteration messages, the counts are joined into one string that
                // becomes the whole description: FileProcessed 12 and FileUpdated 10 give "12
                // <lbFileProcess> 10 <lbFileUpdate>". Each INI text is read through its own new
                // CReadINI.
                string szDescription = FileProcessed.ToString() + " " + (new CReadINI().iniReadVal("lbFileProcess")) + " " + FileUpdated.ToString() + " " + (new CReadINI().iniReadVal("lbFileUpdate"));
                _MessageForm.SetDescriptionString(szDescription);


                // Same marketing rule as ShowSuperKeyAlternationMessage: every status except
                // HOP_WM_ONLY_ENABLED turns the marketing message off.
                if (CPlatformInvoke.HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_MAIL) != (uint)CPlatformInvoke.tagHOP_STATUS.HOP_WM_ONLY_ENABLED)
                {
                    _MessageForm.SetMarketingMsgProcess(false);
                }
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE SetChangeSupPswdMessageFormFilePath(string szFilePath)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                if (m_frmChSuPwdMessage != null)
                {

                    // The path first goes through CutTextForShort on the form's lbFilePath label,
                    // and the text it returns, not the raw path, is what SetChSuPwdValue receives.
                    string label = m_frmChSuPwdMessage.lbFilePath.CutTextForShort(szFilePath);
                    m_frmChSuPwdMessage.SetChSuPwdValue(label);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CloseChangeSupPswdMessageForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmChSuPwdMessage != null)
                {
                    // Hides and closes the shared form, then reads its message; the field keeps
                    // the closed form until ShowChangeSupPswdMessageForm or
                    // ShowTPMChangeSupPswdMessageForm replaces it.
                    m_frmChSuPwdMessage.Hide();
                    m_frmChSuPwdMessage.Close();
                    message = m_frmChSuPwdMessage.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();
                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CreateChangeSupPswdErrorFileListForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                m_frmErrorFileList = new ChangeSupPswdErrorFileListForm();
                // The help topic is set right after construction, so the method reports ACTION
                // INITIAL unless construction or SetHelpTopic throws, in which case the field may
                // hold a form without its topic.
                m_frmErrorFileList.SetHelpTopic("html\\eDSmanager.htm#FailUpd");
                if (m_frmErrorFileList == null)
                {
                    message.ACTION = tagACTION.EXCEPTION;
                    return message;
                }
                message.ACTION = tagACTION.INITIAL;
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowChangeSupPswdErrorFileListForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmErrorFileList != null)
                {
                    // Modal: blocks until the user closes the list, then returns the form's
                    // message; rows must already have been added.
                    m_frmErrorFileList.ShowDialog();
                    message = m_frmErrorFileList.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE AddChangeSupPswdErrorFileListFormFileFailed(string szFilePath, string szFileState)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmErrorFileList != null)
                {
                    // Adds one failed file row; path and state text are passed unchanged, and
                    // adding the same path twice is not checked here.
                    m_frmErrorFileList.AddFileFailed(szFilePath, szFileState);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CloseChangeSupPswdErrorFileListForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmErrorFileList != null)
                {
                    // Hides and closes the list, then returns its message; the field keeps the
                    // closed form until the next Create call.
                    m_frmErrorFileList.Hide();
                    m_frmErrorFileList.Close();
                    message = m_frmErrorFileList.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

      
        public tagMESSAGE CreateChangeSupPswdRecoveryFileForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Same construction and help-topic step as CreateChangeSupPswdErrorFileListForm,
                // with the recovery topic; reports ACTION INITIAL on success.
                m_frmRecoveryFile = new ChangeSupPswdRecoveryFileForm();
                m_frmRecoveryFile.SetHelpTopic("html\\eDSmanager.htm#ReUp");
                if (m_frmRecoveryFile == null)
                {
                    message.ACTION = tagACTION.EXCEPTION;
                    return message;
                }
                message.ACTION = tagACTION.INITIAL;
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowChangeSupPswdRecoveryFileForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmRecoveryFile != null)
                {
                    // Modal showing of the recovery list; the host must add its error and retry
                    // rows before this call.
                    m_frmRecoveryFile.ShowDialog();
                    message = m_frmRecoveryFile.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE AddChangeSupPswdRecoveryFileFormErrorFile(string szFilePath, string szFileState)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmRecoveryFile != null)
                {
                    // Adds an error row; AddChangeSupPswdRecoveryFileFormRetryFile adds the other
                    // row kind to the same form.
                    m_frmRecoveryFile.AddErrorFile(szFilePath, szFileState);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE AddChangeSupPswdRecoveryFileFormRetryFile(string szFilePath, string szFileState)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmRecoveryFile != null)
                {
                    // Adds a retry row with the same two strings as an error row; the form decides
                    // how the two kinds differ.
                    m_frmRecoveryFile.AddRetryFile(szFilePath, szFileState);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CloseChangeSupPswdRecoveryFileForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmRecoveryFile != null)
                {
                    // Same hide, close, read order as the other Close members.
                    m_frmRecoveryFile.Hide();
                    m_frmRecoveryFile.Close();
                    message = m_frmRecoveryFile.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;

            }
        }
        
        /// <summary>
        /// Only constructs the form. On success the returned message has ACTION left unset, not
        /// INITIAL as the other Create members report, so the host has to test for EXCEPTION rather
        /// than for INITIAL.
        /// </summary>
        public tagMESSAGE CreateMessageForm(string szCaption, 
                                            string szTitle, string szTitleSection, 
                                            string szDescription, string szDescriptionSection, 
                                            tagICONTYPE IconType, tagBUTTON ButtonCollection)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                m_frmMessageForm = new MessageForm(szCaption, szTitle, szTitleSection, szDescription, szDescriptionSection, IconType, ButtonCollection);

                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
       public tagMESSAGE SetMessageFormDescriptionString(string szDescription)
	   {
           try
           {
               tagMESSAGE message;
               message = new tagMESSAGE();

               if (m_frmMessageForm != null)
               {
                   // Replaces the whole description text; the AddMessageForm members append to
                   // what is set here.
                   m_frmMessageForm.SetDescriptionString(szDescription);
}
               else
               {
                   message.ACTION = tagACTION.EXCEPTION;
               }
               return message;
           }
           catch (System.Exception ex)
           {
               DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
               tagMESSAGE message = new tagMESSAGE();

               message.ACTION = tagACTION.EXCEPTION;
               message.szCommand = ex.ToString();
               return message;
           }
        }
        public tagMESSAGE AddMessageFormDescriptionBeforeString(string szDescription)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Forwards the literal text to AddDescriptionBeforeString; like the other
                    // editors it needs CreateMessageForm first.
                    m_frmMessageForm.AddDescriptionBeforeString(szDescription);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE AddMessageFormDescriptionLine()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Adds a description line through AddDescriptionLine; repeated calls add one
                    // each, as the built-in message methods do with two in a row.
                    m_frmMessageForm.AddDescriptionLine();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }


        public tagMESSAGE SetMessageFormTopMost(bool TopFlag)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Sets TopMost on the pending form; this must happen before ShowMessageForm,
                    // since ShowDialog blocks until the box closes.
                    m_frmMessageForm.TopMost = TopFlag;
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE AddMessageFormDescriptionAfterString(string szDescription)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Appends literal text; contrast AddMessageFormDescriptionAfterINIString,
                    // which takes a key for MessageForm to look up.
                    m_frmMessageForm.AddDescriptionAfterString(szDescription);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE AddMessageFormDescriptionAfterINIString(string szKey)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // szKey names an INI entry rather than text; an unknown key is handled inside
                    // MessageForm.
                    m_frmMessageForm.AddDescriptionAfterINIString(szKey);
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowMessageForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Just before the modal display, the help topic and window title are replaced
                    // with values chosen from the current process name, so any caption passed to
                    // CreateMessageForm is overwritten. In a process named "OUTLOOK" the topic
                    // becomes html\\Outlook-Text.htm and the title CErrorCode.strAlririoTitle.
                    m_frmMessageForm.SetHelpTopic(GetModuleHelpTopic());
                    m_frmMessageForm.Text = GetModuleFormTitle();
                    m_frmMessageForm.ShowDialog();
                    message = m_frmMessageForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE CloseMessageForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                if (m_frmMessageForm != null)
                {
                    // Hides, closes and then returns the message; after ShowMessageForm the dialog
                    // has already closed, so this mainly ends a form that was never shown.
                    m_frmMessageForm.Hide();
                    m_frmMessageForm.Close();
                    message = m_frmMessageForm.getMESSAGE();
                }
                else
                {
                    message.ACTION = tagACTION.EXCEPTION;
                }
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }
        
        //
        // 由外部呼叫
        //
        public tagMESSAGE InitMutex()
        {
            // Parameterless overload for COM callers; identical to InitMutex(false), so no error
            // box appears when the mutex is already taken.
            return InitMutex(false);
        }
        //
        // 由外部呼叫
        //
        public tagMESSAGE InitMutex(bool bShowErrMsg)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                // When FormsMutex.CreateMutex returns true, ACTION OK is returned without looking
                // for or touching any window.
                if (FormsMutex.CreateMutex() == true)
                {
                    message.ACTION = tagACTION.OK;
                    return message;
                }
                IntPtr hwnd;

                // Otherwise a window is searched by exact title: first the literal management
                // title, then CErrorCode.strEgisTitleForAlririo, then CErrorCode.strEgisTitle. The
                // first match wins and later lookups are skipped.
                hwnd = CPlatformInvoke.FindWindow(null, "Alririo eDataSecurity Management");
                if (hwnd == IntPtr.Zero)
                {
                    hwnd = CPlatformInvoke.FindWindow(null, CErrorCode.strEgisTitleForAlririo);
                }
                if (hwnd == IntPtr.Zero)
                {
                    hwnd = CPlatformInvoke.FindWindow(null, CErrorCode.strEgisTitle);
                }
                // If a window was found it is brought to the foreground, after the error box when
                // bShowErrMsg is true; if none was found nothing is shown. Either way the caller
                // gets ACTION MUTEX.
                if (hwnd != IntPtr.Zero)
                {
                    if (bShowErrMsg == true)
                    {
                        CPlatformInvoke.ShowErrorMessage(IntPtr.Zero, 0x1772, 0, 0);
                    }
                    CPlatformInvoke.SetForegroundWindow(hwnd);
                }

                message.ACTION = tagACTION.MUTEX;
                return message;
            }
            catch (System.Exception ex)
            {
                // This catch sets only ACTION; szCommand stays unset.
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                return message;
            }
        }
        public void ReleaseMutex()
        {
            // Hands the release to FormsMutex with no try block, so a failure here reaches the COM
            // caller as a failed call instead of a logged message.
            FormsMutex.ReleaseMutex();
        }

        public tagMESSAGE ShowTPMReInitialForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // TPMInitialForm built with true for the re-initialisation flow;
                // ShowTPMInitialForm passes false and uses a different help topic.
                TPMInitialForm _TPMReInitialForm = new TPMInitialForm(true);
                _TPMReInitialForm.SetHelpTopic("html\\eDSmanager.htm#TPMreset");
                _TPMReInitialForm.ShowDialog();
                message = _TPMReInitialForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowTPMChangeSupPswdMessageForm()
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();

                // Same as ShowChangeSupPswdMessageForm but built with true, and written to the
                // same field, so the shared Set and Close members then act on this form.
                m_frmChSuPwdMessage = new ChangeSupPswdMessageForm(true);
                m_frmChSuPwdMessage.Show();

                message = m_frmChSuPwdMessage.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowTPMInputForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Modal TPM input with its own help topic; the result comes back only through the
                // returned message.
                TPMInputForm _TPMInputForm = new TPMInputForm();
                _TPMInputForm.SetHelpTopic("html\\eDSmanager.htm#TPMIntegration");
                _TPMInputForm.ShowDialog();
                message = _TPMInputForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowTPMConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Modal confirmation with the ChooseTPM help topic.
                TPMConfirmForm _TPMConfirmForm = new TPMConfirmForm();
                _TPMConfirmForm.SetHelpTopic("html\\eDSmanager.htm#ChooseTPM");
                _TPMConfirmForm.ShowDialog();
                message = _TPMConfirmForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowTPMInitialForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // First-time counterpart of ShowTPMReInitialForm, built with false.
                TPMInitialForm _TPMInitialForm = new TPMInitialForm(false);
                _TPMInitialForm.SetHelpTopic("html\\eDSmanager.htm#InitTPM");
                _TPMInitialForm.ShowDialog();
                message = _TPMInitialForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowTPMBackupForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Modal backup dialog with the TPMBackup help topic.
                TPMBackupForm _TPMBackupForm = new TPMBackupForm();
                _TPMBackupForm.SetHelpTopic("html\\eDSmanager.htm#TPMBackup");
                _TPMBackupForm.ShowDialog();
                message = _TPMBackupForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowRestartComputerInfo()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Modal information form with no help topic set here.
                RestartComputerInfoForm _RestartComputerInfoForm = new RestartComputerInfoForm();
                _RestartComputerInfoForm.ShowDialog();
                message = _RestartComputerInfoForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        public tagMESSAGE ShowEnableDisableOptions(ref bool _IM, ref bool _DeskMail, ref bool _WebMail, ref bool _DTS)
        {
            try
            {
                tagMESSAGE message = new tagMESSAGE();
                EnableDisableEgisOptionPackForm _OptionPackForm = new EnableDisableEgisOptionPackForm();
                // The four flags go in through getInMessage before the dialog and come back
                // through getOutMessage after it; if an exception occurs first, that write-back is
                // skipped and the catch returns the error.
                _OptionPackForm.getInMessage(ref _IM, ref _DeskMail, ref _WebMail, ref _DTS);
                _OptionPackForm.ShowDialog();
                _OptionPackForm.getOutMessage(ref _IM, ref _DeskMail, ref _WebMail, ref _DTS);
                message = _OptionPackForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();
                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        //OPTION PACK
        public tagMESSAGE ShowWebMailAttchmentEncryption(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Attachment encryption with AttEnc and SetAsWebMailAttForm, owned by the host
                // window.
                EncryptForm _WebMailAttEncryptswform = new EncryptForm(tagPictrueIconType.AttEnc);
                _WebMailAttEncryptswform.SetAsWebMailAttForm();
                _WebMailAttEncryptswform.ShowDialog(new CWin32Handle(Handle));
                message = _WebMailAttEncryptswform.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowWebMailDecForm(IntPtr Handle, string szCipher)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Hides the picture and sets the caption with SetFormTitleforEgis before loading
                // the cipher, then shows the dialog over the host window; ShowWindowsMailDecForm
                // performs the same steps.
                TxtDecryptionForm _WebMailTextForm = new TxtDecryptionForm();
                _WebMailTextForm.setPictureHide();
                _WebMailTextForm.SetFormTitleforEgis();
                _WebMailTextForm.getInMessage(szCipher);
                _WebMailTextForm.ShowDialog(new CWin32Handle(Handle));
                message = _WebMailTextForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }
        public tagMESSAGE ShowWebMailAttachmentConfirmForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Confirmation dialog with the Webmail.htm#Starting help topic and no owner.
                WebMailAttachmentConfirmForm _AttachmentConfirmForm = new WebMailAttachmentConfirmForm();
                _AttachmentConfirmForm.SetHelpTopic("html\\Webmail.htm#Starting");
                _AttachmentConfirmForm.ShowDialog();
                message = _AttachmentConfirmForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

        //WinMailType
        public tagMESSAGE ShowWindowsMailDecForm(IntPtr Handle, string szCipher)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Same four steps as ShowWebMailDecForm on a fresh TxtDecryptionForm, owned by the
                // host window.
                TxtDecryptionForm _WindowsMailTextForm = new TxtDecryptionForm();
                _WindowsMailTextForm.setPictureHide();
                _WindowsMailTextForm.SetFormTitleforEgis();
                _WindowsMailTextForm.getInMessage(szCipher);
                _WindowsMailTextForm.ShowDialog(new CWin32Handle(Handle));
                message = _WindowsMailTextForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowEgisForPELLELIXActivatedForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Modal information form with no owner and no help topic.
                EgisForPELLELIXActivatedForm _EgisForPELLELIXActivatedForm = new EgisForPELLELIXActivatedForm();
                _EgisForPELLELIXActivatedForm.ShowDialog();

                message = _EgisForPELLELIXActivatedForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowEgisForOPActivatedForm(CPlatformInvoke.OPAp trial, bool ShowTryOPItem, bool ShowReboot)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();


                EgisForOPActivatedForm _EgisForOPActivatedForm = new EgisForOPActivatedForm();
                // ShowTryOPItem both sets EgisOPTrial's visibility and goes with trial to
                // setActivedTrial. ShowReboot both checks and shows lbConfirmSelection, so when
                // the box is visible it starts checked, and when hidden it is unchecked.
                _EgisForOPActivatedForm.EgisOPTrial.Visible = ShowTryOPItem;
                _EgisForOPActivatedForm.setActivedTrial(ShowTryOPItem, trial);
                _EgisForOPActivatedForm.TopMost = true;
                _EgisForOPActivatedForm.lbConfirmSelection.Checked = ShowReboot;
                _EgisForOPActivatedForm.lbConfirmSelection.Visible = ShowReboot;
                _EgisForOPActivatedForm.ShowDialog();

                message = _EgisForOPActivatedForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowDisableIMConversationForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // OK and Cancel with the INFO icon and the CErrorCode.strEgisTitle caption; the
                // OptionPack section supplies title and description.
                MessageForm _DisableConversationForm = new MessageForm(CErrorCode.strEgisTitle, "lbDisableConSecurity", "OptionPack", "lbDisableConSecInfo", "OptionPack", tagICONTYPE.INFO, tagBUTTON.OK | tagBUTTON.CANCEL);
                _DisableConversationForm.SetHelpTopic("html\\MSN.htm#Starting");
                _DisableConversationForm.ShowDialog();
                message = _DisableConversationForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowEnableIMConversationForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Same as ShowDisableIMConversationForm with the enable keys and a different help
                // anchor.
                MessageForm _EnableConversationForm = new MessageForm(CErrorCode.strEgisTitle, "lbEnableConSecurity", "OptionPack", "lbEnableConSecInfo", "OptionPack", tagICONTYPE.INFO, tagBUTTON.OK | tagBUTTON.CANCEL);
                _EnableConversationForm.SetHelpTopic("html\\MSN.htm#ConfirmIMConver");
                _EnableConversationForm.ShowDialog();
                message = _EnableConversationForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        //WinMailType

        public tagMESSAGE ShowWindowsMailEncryptionForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // Reuses NotesBothEncForm switched by SetAsWindowsMail, the form class the
                // invitation case of ShowNotesEncryption opens.
                NotesBothEncForm _bothwsmailform = new NotesBothEncForm();
                _bothwsmailform.SetAsWindowsMail();
                _bothwsmailform.ShowDialog();
                message = _bothwsmailform.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }


        }
        public tagMESSAGE ShowWindowsMailAttEncryptionForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // AttEnc picture and SetAsWindowsMailAttForm, owned by the host window.
                EncryptForm _WindowsMailAttEncryptionForm = new EncryptForm(tagPictrueIconType.AttEnc);
                _WindowsMailAttEncryptionForm.SetAsWindowsMailAttForm();
                _WindowsMailAttEncryptionForm.ShowDialog(new CWin32Handle(Handle));

                message = _WindowsMailAttEncryptionForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowWindowsMailTextEncryptionForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // TextEnc picture and SetAsWindowsMailTextForm, owned by the host window.
                EncryptForm _WindowsMailTextEncryptionForm = new EncryptForm(tagPictrueIconType.TextEnc);
                _WindowsMailTextEncryptionForm.SetAsWindowsMailTextForm();
                _WindowsMailTextEncryptionForm.ShowDialog(new CWin32Handle(Handle));

                message = _WindowsMailTextEncryptionForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowWebMailConfirmForm(String text)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                MessageForm _WebMailConfirmForm = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "lbConfirmEncryption", "OptionPack", tagICONTYPE.INFO, tagBUTTON.OK | tagBUTTON.CANCEL);

                // The caller's text is appended verbatim after two added lines, below the
                // lbConfirmEncryption description.
                _WebMailConfirmForm.AddDescriptionLine();
                _WebMailConfirmForm.AddDescriptionLine();
                _WebMailConfirmForm.AddDescriptionAfterString(text);

                _WebMailConfirmForm.SetHelpTopic("html\\Webmail.htm#EnWebMailConfirm");
                _WebMailConfirmForm.ShowDialog();

                message = _WebMailConfirmForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        public tagMESSAGE ShowWebMailDecryptionGuideForm(String text)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                MessageForm _WebMailDecryptionGuideForm = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "lbDecrptGuideInfo", "WebMail", tagICONTYPE.INFO, tagBUTTON.OK | tagBUTTON.CANCEL);
                // The help topic is set before the two added lines and the caller's text, which
                // follows the lbDecrptGuideInfo description.
                _WebMailDecryptionGuideForm.SetHelpTopic("html\\Webmail.htm#ChooseWMAttFile");
                _WebMailDecryptionGuideForm.AddDescriptionLine();
                _WebMailDecryptionGuideForm.AddDescriptionLine();
                _WebMailDecryptionGuideForm.AddDescriptionAfterString(text);
                _WebMailDecryptionGuideForm.ShowDialog();

                message = _WebMailDecryptionGuideForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }



        //OPTION PACK

        public tagMESSAGE ShowWebMailtextEncryption(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Text encryption with TextEnc and SetAsWebMailTextForm, owned by the host window.
                EncryptForm _WebMailtextEncryptform = new EncryptForm(tagPictrueIconType.TextEnc);
                _WebMailtextEncryptform.SetAsWebMailTextForm();
                _WebMailtextEncryptform.ShowDialog(new CWin32Handle(Handle));
                message = _WebMailtextEncryptform.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }
        //
        // EgisWelcomeForm
        // 
        public tagMESSAGE ShowEgisWelcomeForm()
        {
            // message is declared before try so the general catch can fill it and return it.
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Reuses the form prepared by CreateEgisWelcomeForm or by an earlier call and
                // constructs one only while the field is still null.
                if (m_frmEgisWelcome == null)
                {
                   m_frmEgisWelcome = new EgisWelcomeForm();
                }
                m_frmEgisWelcome.ShowDialog();
                message = m_frmEgisWelcome.getMESSAGE();
                
                return message;
            }
            catch (System.IO.FileNotFoundException)
            {
                // FileNotFoundException or COMException from constructing or showing the form is
                // not reported as a failure: the first-setup welcome form is shown instead and its
                // result returned. If construction threw, the field stays null and the next call
                // tries again.
                return ShowFirstSetupWelcomeForm();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return ShowFirstSetupWelcomeForm();
            }
            catch (System.Exception)
            {
                // Any other exception gives ACTION EXCEPTION without szCommand and without DoLog.
                message.ACTION = tagACTION.EXCEPTION;
                return message;
            }
        }

        public tagMESSAGE ShowResetWelcomeForm()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                if (m_frmEgisWelcome == null)
                {
                    m_frmEgisWelcome = new EgisWelcomeForm();
                }
                // ResetEgisButton runs before every showing, including when the form is reused
                // from an earlier call.
                m_frmEgisWelcome.ResetEgisButton();
                m_frmEgisWelcome.ShowDialog();
                message = m_frmEgisWelcome.getMESSAGE();
                return message;
            }
            catch (System.IO.FileNotFoundException)
            {
                // Same two fallback exceptions as ShowEgisWelcomeForm, but the reset variant of
                // the first-setup welcome form is shown.
                return ShowResetFirstSetupWelcomeForm();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return ShowResetFirstSetupWelcomeForm();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
                return message;
            }
        }
        //
        // EgisEmailCollectionForm
        // 

        public tagMESSAGE ShowEgisEmailCollectionForm(IntPtr Handle)
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Modal collection form owned by the host window; the short catch returns only
                // ACTION EXCEPTION.
                EgisEmailCollectionForm _EgisEmailCollectionForm = new EgisEmailCollectionForm();
                _EgisEmailCollectionForm.ShowDialog(new CWin32Handle(Handle));
                message = _EgisEmailCollectionForm.getMESSAGE();
                
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }
        
        public tagMESSAGE ShowEgisExpirationForm(int t)
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                string szExpiration = CErrorCode.strEgisTitleForAlririo;
                // The lbBuyEgisInfo text is read from the EGIS section, and String.Replace swaps
                // every occurrence of "15" for t: with t = 30, each "15" in that text reads "30".
                string szBuyEgisInfo = new CReadINI().iniReadVal("EGIS", "lbBuyEgisInfo");
                string szBuyEgisInfoReplaceNumber = szBuyEgisInfo.Replace("15", Convert.ToString(t));

                // BUYNOW, ACTIVATE and SKIP buttons; the description the constructor loads from
                // the same key is then replaced by the edited text through SetDescriptionString.
                MessageForm _EgisExpirationForm = new MessageForm(szExpiration, "err_title_info", "ERROR", "lbBuyEgisInfo", "EGIS", tagICONTYPE.INFO, tagBUTTON.BUYNOW | tagBUTTON.ACTIVATE | tagBUTTON.SKIP);
                _EgisExpirationForm.SetDescriptionString(szBuyEgisInfoReplaceNumber);
                _EgisExpirationForm.SetHelpTopic("html\\eDSmanager.htm#BuyProduct");
                _EgisExpirationForm.TopMost = true;
                _EgisExpirationForm.ShowDialog();

                message = _EgisExpirationForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }
        public tagMESSAGE ShowDesktopSearchSecurityForm(bool bfoundDTS, string _strDTSname)
        {

            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // The logo is shown and two lines are added below the lbDTSProtectMsg description
                // before the branch appends its text.
                MessageForm _MessageForm = new MessageForm(CErrorCode.strEgisTitle, "lbDesktopSearchProduct", "OptionPack", "lbDTSProtectMsg", "DTS", tagICONTYPE.DTSENC, tagBUTTON.OK);
                _MessageForm.SetLogoVisable();
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionLine();
                _MessageForm.SetHelpTopic("html\\DTS.htm#Starting");
                // bfoundDTS picks the last part: false appends the lbNoDTS text, true appends
                // lbFoundGoogle with "{_1}" replaced by _strDTSname, so a text such as "Found
                // {_1}" with "X" reads "Found X".
                if (!bfoundDTS)
                {
                    // no search engine
                    _MessageForm.AddDescriptionAfterINIString("lbNoDTS");
                }
                else
                {
                    // be installed
                    string szFoundGoogle = new CReadINI().iniReadVal("lbFoundGoogle");
                    string szResult = szFoundGoogle.Replace("{_1}", _strDTSname);

                    _MessageForm.AddDescriptionAfterString(szResult);
                }
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        //! EgisExpiredForm
        public tagMESSAGE ShowEgisExpiredForm()
        {



            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // CANCEL, BUYNOW and ACTIVATE buttons with TopMost and the strEgisTitleForAlririo
                // caption.
                MessageForm _EgisExpiredForm = new MessageForm(CErrorCode.strEgisTitleForAlririo, "err_title_info", "ERROR", "lbOptionPackExpired", "OptionPack", tagICONTYPE.INFO, tagBUTTON.CANCEL | tagBUTTON.BUYNOW | tagBUTTON.ACTIVATE);
                _EgisExpiredForm.SetHelpTopic("html\\eDSmanager.htm#BuyProduct");
                _EgisExpiredForm.TopMost = true;
                _EgisExpiredForm.ShowDialog();

                message = _EgisExpiredForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowEgisTrialForm()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {

                EgisForOPActivatedForm _EgisExpirationForm = new EgisForOPActivatedForm();
                // Reuses EgisForOPActivatedForm and switches it with ChangeToCongratulationForm
                // before display, instead of a separate trial form class.
                _EgisExpirationForm.ChangeToCongratulationForm();
                _EgisExpirationForm.ShowDialog();

                message = _EgisExpirationForm.getMESSAGE();

            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        public tagMESSAGE ShowEgisSerialNoInputForm()
        {
            tagMESSAGE message = new tagMESSAGE();

            try
            {
                // Modal serial number entry; the entered text comes back only through the returned
                // message.
                EgisEnterSerialNOForm _EgisExpirationForm = new EgisEnterSerialNOForm();
                _EgisExpirationForm.ShowDialog();
                message = _EgisExpirationForm.getMESSAGE();
            }
            catch (System.Exception)
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }

        //OPTION PACK
        public tagMESSAGE ShowDSTRemoveCachedDataForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Modal form owned by the host window.
                DSTRemoveCachedDataForm _DSTRemoveCachedDataForm = new DSTRemoveCachedDataForm();
                _DSTRemoveCachedDataForm.ShowDialog(new CWin32Handle(Handle));
                message = _DSTRemoveCachedDataForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowDSTActivedForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // OK-only notice with the DTSENC icon and logo, owned by the host window.
                MessageForm _DSTActivatedNotifyForm = new MessageForm(CErrorCode.strEgisTitleForAlririo, "lbDTSActivate", "DTS", "lbDTSBlockGDS", "DTS", tagICONTYPE.DTSENC, tagBUTTON.OK);
                _DSTActivatedNotifyForm.SetLogoVisable();
                _DSTActivatedNotifyForm.ShowDialog(new CWin32Handle(Handle));
                message = _DSTActivatedNotifyForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowFileEncryptDSTResultForm(int Scaned, int Encrypted, int Unprotected, string linkpath)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();
                // linkpath goes straight to the DTSMessageForm constructor, and the marketing
                // message is turned on before the description is set.
                DTSMessageForm _EncryptDSTMsgForm = new DTSMessageForm("lbEnc", "COMMON", tagICONTYPE.ENCRYPT, linkpath);
                _EncryptDSTMsgForm.SetMarketMsgVisable(true);
                string szFileScanCount = new CReadINI().iniReadVal("lbFileScanCount");
                string szEncryptedFileCount = new CReadINI().iniReadVal("lbEncryptedFileCount");
                string szDTSFileProtectResult = new CReadINI().iniReadVal("lbDTSFileProtectResult");
                // Three-part description: the lbFileScanCount text followed directly by Scaned, a
                // newline, lbEncryptedFileCount with Encrypted, a blank line, then
                // lbDTSFileProtectResult with Unprotected. For 40, 35 and 5 it reads
                // "<scan>40\n<enc>35\n\n<result>5", with no space added between label and number.
                string szDescription = szFileScanCount + Scaned.ToString() + "\n" + szEncryptedFileCount + Encrypted.ToString() + "\n\n" + szDTSFileProtectResult + Unprotected.ToString();
                _EncryptDSTMsgForm.SetFormDescription(szDescription);
                _EncryptDSTMsgForm.SetHelpTopic("html\\FES.htm#Starting");
                _EncryptDSTMsgForm.ShowDialog();


                message = _EncryptDSTMsgForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowDSTUnableProtectFile(IntPtr Handle, string filename, string linkpath)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Information box built with linkpath, owned by the host window.
                DTSMessageForm _EncryptDSTFailedMsgForm = new DTSMessageForm("err_title_info", "ERROR", tagICONTYPE.INFO, linkpath);
                string szDTSFileProtectFail = new CReadINI().iniReadVal("DTS", "lbDTSFileProtectFail");
                // The placeholder here is "{{_1}}" with doubled braces, unlike the "{_1}" in
                // ShowDesktopSearchSecurityForm; only that exact sequence in the
                // lbDTSFileProtectFail text is replaced by filename.
                string szDescription = szDTSFileProtectFail.Replace("{{_1}}", filename);
                _EncryptDSTFailedMsgForm.SetFormDescription(szDescription);
                _EncryptDSTFailedMsgForm.ShowDialog(new CWin32Handle(Handle));

                message = _EncryptDSTFailedMsgForm.getMESSAGE();
                return message;

            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowMailCompleteForm(IntPtr Handle)
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // EXIT and MORE buttons with the EGISBOX icon; two lines and the
                // lbCongratilatesInfo3 text are appended, then the logo is shown, before the
                // dialog opens over the host window.
                MessageForm _CongratulationsForm = new MessageForm(CErrorCode.strEgisTitleForAlririo, "lbCongratilates", "COMMON", "lbCongratilatesInfo2", "eDSmanager", tagICONTYPE.EGISBOX, tagBUTTON.EXIT | tagBUTTON.MORE);
				_CongratulationsForm.AddDescriptionLine();
				_CongratulationsForm.AddDescriptionLine();
				_CongratulationsForm.AddDescriptionAfterINIString("lbCongratilatesInfo3");
                _CongratulationsForm.SetLogoVisable();
				_CongratulationsForm.ShowDialog(new CWin32Handle(Handle));
				message = _CongratulationsForm.getMESSAGE();


                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowFingerPrintSetSuPswdForm()
        {
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Modal fingerprint form with no owner and no help topic.
                FingerPrintSetSuPswdForm _FingerPrintSetSuPswdForm = new FingerPrintSetSuPswdForm();
                _FingerPrintSetSuPswdForm.ShowDialog();

                message = _FingerPrintSetSuPswdForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }
        }

        public tagMESSAGE ShowFingerPrintSetDefPswdForm()
        {
            
            try
            {
                tagMESSAGE message;
                message = new tagMESSAGE();

                // Modal default-password counterpart of ShowFingerPrintSetSuPswdForm.
                FingerPrintSetDefPswdForm _FingerPrintSetDefPswdForm = new FingerPrintSetDefPswdForm();
                _FingerPrintSetDefPswdForm.ShowDialog();

                message = _FingerPrintSetDefPswdForm.getMESSAGE();
                return message;
            }
            catch (System.Exception ex)
            {
                DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
                tagMESSAGE message = new tagMESSAGE();

                message.ACTION = tagACTION.EXCEPTION;
                message.szCommand = ex.ToString();
                return message;
            }

        }

    public void ShowMessage(string szKeyword)
    {
        try
        {
            // Passes an empty szFindWord, which only the "lbNotFound" branch would use.
            ShowMessage(szKeyword, "");
        }
        catch (System.Exception ex)
        {
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
        }
    }

    public void ShowMessage(string szKeyword, string szFindWord)
    {
        try
        {
            // Error box whose description is rebuilt per keyword; the caption comes from
            // GetModuleFormTitle. The user's button choice is discarded, since this method returns
            // nothing.
            MessageForm _MessageForm = new MessageForm(null, "lbError", null, null, null, tagICONTYPE.ERROR, tagBUTTON.OK);
            _MessageForm.Text = GetModuleFormTitle();
            // Keywords are matched exactly and case-sensitively; an unlisted keyword takes the
            // last branch and shows only its own INI text with no help topic.
            if (szKeyword == "lbPswdIncorrect")
            {
                _MessageForm.SetDescriptionString("");
                _MessageForm.AddDescriptionAfterINIString(szKeyword);
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("stPswdRule");
                _MessageForm.SetHelpTopic("html\\FES.htm#FileLocked");
            }
            else if (szKeyword == "stFileLockWarnning" || szKeyword == "stSelfExtractFileLockWarnning")
            {
                // Both lock warnings put the lbPswdWrong text first, then one added line, then the
                // warning named by szKeyword.
                _MessageForm.SetDescriptionString("");
                _MessageForm.AddDescriptionAfterINIString("lbPswdWrong");
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString(szKeyword);
                _MessageForm.SetHelpTopic("html\\FES.htm#FileLocked");
            }
            else if (szKeyword == "lbPswdWrong")
            {
                _MessageForm.SetDescriptionString("");
                _MessageForm.AddDescriptionAfterINIString(szKeyword);

                // The help topic follows the process name; "decryption" and "Decryption" are
                // listed separately because the string switch is case-sensitive, and any other
                // process, for example "explorer", gets html\\Starting.htm.
                Process thisProcess = Process.GetCurrentProcess();


                string szTopic;
                switch (thisProcess.ProcessName)
                {
                    case "decryption":
                        szTopic = "html\\FES.htm#DeIncPswd";
                        break;
                    case "Decryption":
                        szTopic = "html\\FES.htm#DeIncPswd";
                        break;
                    case "notes":
                        szTopic = "html\\Lotus.htm#Decryption";
                        break;
                    case "OUTLOOK":
                        szTopic = "html\\Outlook-Text.htm#DecryptText";
                        break;
                    case "msnmsgr":
                        szTopic = "html\\MSN.htm#MSNDeIncPswd";
                        break;
                    default:
                        szTopic = "html\\Starting.htm";
                        break;
                }
                _MessageForm.SetHelpTopic(szTopic);
            }
            else if (szKeyword == "lbNotFound")
            {
                _MessageForm.SetDescriptionString("");
                _MessageForm.AddDescriptionAfterINIString(szKeyword);
                // szFindWord is appended right after the lbNotFound text with no separator, so any
                // spacing must come from the INI text or the caller.
                _MessageForm.AddDescriptionAfterString(szFindWord);
            }
            else
            {
                _MessageForm.SetDescriptionString("");
                _MessageForm.AddDescriptionAfterINIString(szKeyword);
            }
            _MessageForm.ShowDialog();
        }
        catch (System.Exception ex)
        {
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
        }
    }

    public tagMESSAGE CreateEgisWelcomeForm()
    {
        tagMESSAGE message = new tagMESSAGE();

        try
        {
            // Prebuilds the welcome form so later Show calls reuse it; calling it again replaces
            // the earlier instance without closing it.
            m_frmEgisWelcome = new EgisWelcomeForm();
            message.ACTION = tagACTION.INITIAL;
            return message;
        }
        catch (System.Exception)
        {
            message.ACTION = tagACTION.EXCEPTION;
            return message;
        }
    }
    public tagMESSAGE ShowMailCollectForm(IntPtr Handle)
    {
        try
        {
            tagMESSAGE message;
            message = new tagMESSAGE();

            // Modal collection form owned by the host window.
            MailCollectForm _MailCollectForm = new MailCollectForm();
            _MailCollectForm.ShowDialog(new CWin32Handle(Handle));
            message = _MailCollectForm.getMESSAGE();
            return message;
        }
        catch (System.Exception ex)
        {
            DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
    }
    /// <summary>
    /// Reads the user language and returns whatever MultiLanguage reports for it.
    /// </summary>
    public tagMESSAGE ShowSystemErrorMessage()
    {
        tagMESSAGE message = new tagMESSAGE();

        try
        {
            // Failures in reading the language or in MultiLanguage give ACTION EXCEPTION without
            // szCommand.
            message = MultiLanguage.ShowLanguageErrorMessage(GetUserDefaultLangString());
        }
        catch (System.Exception)
        {
            message.ACTION = tagACTION.EXCEPTION;
        }

        return message;
    }

    public tagMESSAGE ShowDeskTopSearchToolWarningForm()
    {
        tagMESSAGE message;
        message = new tagMESSAGE();

        try
        {
            // OK-only warning whose help topic points at the troubleshooting error code table.
            MessageForm _DeskTopSearchToolWarningForm = new MessageForm(null, "lbWarnTitle", "COMMON", "stDeskTopSearchWarning", "COMMON", tagICONTYPE.WARNING, tagBUTTON.OK);
            _DeskTopSearchToolWarningForm.SetHelpTopic("html\\Troubleshooting.htm#ErrCodeTable");
            _DeskTopSearchToolWarningForm.ShowDialog();
            message = _DeskTopSearchToolWarningForm.getMESSAGE();
        }
        catch (System.Exception)
        {
            message.ACTION = tagACTION.EXCEPTION;
        }

        return message;
    }
    public tagMESSAGE ShowErrorHandleForm(string szFilename, int nAPErrorCode, int nAPIErrorCode)
    {
        try
        {
            tagMESSAGE message;
            message = new tagMESSAGE();

            // Both buffers are created with a capacity of 4096 characters for GetErrorMessage to
            // fill. Convert.ToUInt32 throws OverflowException for negative codes, which lands in
            // the catch and returns ACTION EXCEPTION with the text.
            System.Text.StringBuilder bfError = new System.Text.StringBuilder(4096);
            System.Text.StringBuilder bfDesc = new System.Text.StringBuilder(4096);

            // When GetErrorMessage returns false no dialog is shown, and ACTION EXCEPTION comes
            // back with szCommand unset.
            if (CPlatformInvoke.GetErrorMessage(Convert.ToUInt32(nAPErrorCode), Convert.ToUInt32(nAPIErrorCode), bfError, bfDesc))
            {
                MessageForm _MessageForm = new MessageForm(null, null, null, null, null, tagICONTYPE.ERROR, tagBUTTON.CANCEL | tagBUTTON.IGNORE | tagBUTTON.RETRY);
                // The title is the bfError text; the description starts with szFilename, then two
                // added lines and the bfDesc text. Buttons are CANCEL, IGNORE and RETRY.
                _MessageForm.SetTitleString(Convert.ToString(bfError));
                _MessageForm.SetDescriptionString(szFilename);
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterString(Convert.ToString(bfDesc));
                _MessageForm.SetHelpTopic("html\\FES.htm#Starting");
                _MessageForm.ShowDialog();

                message = _MessageForm.getMESSAGE();

            }
            else
            {
                message.ACTION = tagACTION.EXCEPTION;
            }

            return message;
        }
        catch (System.Exception ex)
        {
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
    }
    public tagMESSAGE ShowReplaceHiddenForm(int nType, string szFilename, int nKeyword, bool bCheckboxshow)
    {
        try
        {
            FileReplaceHiddenForm _FrmHidden = new FileReplaceHiddenForm();
            tagMESSAGE message;
            message = new tagMESSAGE();

            // All four inputs go to the form through getInMessage before ShowDialog and are passed
            // unchanged.
            _FrmHidden.getInMessage(nType, szFilename, nKeyword, bCheckboxshow);
            _FrmHidden.ShowDialog();
            message = _FrmHidden.getMESSAGE();
            return message;
        }
        catch (System.Exception ex)
        {
            DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
    }
    public void ShowDTSWarningForm()
    {
        try
        {
            // The dialog's result is not returned; only exceptions are logged through DoLog.
            DTSWarningForm _WarningForm = new DTSWarningForm();
            _WarningForm.ShowDialog();
        }
        catch (System.Exception ex)
        {
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
        }
    }

    public void ShowResultForm(int nType, int nFilecount, int nHandledfilecount)
    {
        try
        {
            MessageForm _MessageForm;
            // nType 1 shows the encryption result and any other value the decryption one. For
            // counts 8 and 6 the text is the lbFileScanCount text plus "  8", an added line, then
            // lbEncryptedFileCount (or lbDecryptedFileCount) plus " 6": two spaces before the
            // first count, one before the second.
            if (nType == 1)
            {
                _MessageForm = new MessageForm(null, "lbEnc", null, "lbFileScanCount", null, tagICONTYPE.ENCRYPT, tagBUTTON.OK);
                _MessageForm.AddDescriptionAfterString("  " + nFilecount.ToString());
                _MessageForm.SetHelpTopic("html\\FES.htm#Starting");
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbEncryptedFileCount");
                _MessageForm.AddDescriptionAfterString(" " + nHandledfilecount.ToString());
            }
            else
            {
                _MessageForm = new MessageForm(null, "lbDec", null, "lbFileScanCount", null, tagICONTYPE.DECRYPT, tagBUTTON.OK);
                _MessageForm.AddDescriptionAfterString("  " + nFilecount.ToString());
                _MessageForm.SetHelpTopic("html\\FES.htm#Starting");
                _MessageForm.AddDescriptionLine();
                _MessageForm.AddDescriptionAfterINIString("lbDecryptedFileCount");
                _MessageForm.AddDescriptionAfterString(" " + nHandledfilecount.ToString());
            }
            _MessageForm.ShowDialog();
        }
        catch (System.Exception ex)
        {
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
        }
    }
    /// <summary>
    /// FormtitleType 1 selects the Egis title, and any other value selects the Alririo title. This
    /// replaces the title passed to the constructor. showlink toggles the reinstall link.
    /// </summary>
    public tagMESSAGE ShowErrorMessageEX(IntPtr Handle, bool noFirstSetup, bool callSetup, string lbCaption, string errorMessage,int FormtitleType,bool showlink)
    {
        try
        {
            ShowErrorMessage _MessageForm = new ShowErrorMessage(GetModuleFormTitle(), noFirstSetup, callSetup, lbCaption, errorMessage);
            if (FormtitleType == 1)
            {
                _MessageForm.Text = CErrorCode.strEgisTitle;
            }
            else
            {
                _MessageForm.Text = CErrorCode.strAlririoTitle;
            }
            if (showlink)
            {
                _MessageForm.err_reinstall_product.Visible = true;

            }
            else
            {
                _MessageForm.err_reinstall_product.Visible = false;
            }
            // Owned by the host window through CWin32Handle; the returned message comes straight
            // from the form.
            _MessageForm.ShowDialog(new CWin32Handle(Handle));

            return _MessageForm.getMESSAGE();
        }
        catch (System.Exception ex)
        {
            DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
    }
    public tagMESSAGE ShowGuestMessageEX(IntPtr Handle, int FormtitleType)
    {
        try
        {
            // FormtitleType follows the same rule as ShowErrorMessageEX: 1 gives
            // CErrorCode.strEgisTitle, any other value such as 0 or 2 gives
            // CErrorCode.strAlririoTitle.
            ShowGuestMessage _GuestMessageForm = new ShowGuestMessage();
            if (FormtitleType == 1)
            {
                _GuestMessageForm.Text = CErrorCode.strEgisTitle;
            }
            else
            {
                _GuestMessageForm.Text = CErrorCode.strAlririoTitle;
            }
            _GuestMessageForm.ShowDialog(new CWin32Handle(Handle));

            return _GuestMessageForm.getMESSAGE();
        }
        catch (System.Exception ex)
        {
            DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
    }      
    public tagMESSAGE ShowErrorMessageEXK(bool noFirstSetup, bool callSetup, string lbCaptionKey, string errorMessageKey, int FormtitleType)
    {
        try
        {
            tagMESSAGE message;
            message = new tagMESSAGE();


            // Caption and message arrive as INI keys and are resolved through one CReadINI before
            // the form is built.
            CReadINI ini = new CReadINI();

            ShowErrorMessage _MessageForm = new ShowErrorMessage(GetModuleFormTitle(), noFirstSetup, callSetup, ini.iniReadVal(lbCaptionKey), ini.iniReadVal(errorMessageKey));

            // The reinstall link is visible only for the exact keys "err_0003", "err_0004" and
            // "err_6004"; every other key hides it. Unlike ShowErrorMessageEX there is no owner
            // window.
            if (errorMessageKey == "err_0003" || errorMessageKey == "err_0004" || errorMessageKey == "err_6004")
            {
                _MessageForm.err_reinstall_product.Visible = true;

            }
            else
            {
                _MessageForm.err_reinstall_product.Visible = false;
            }
            if (FormtitleType == 1)
            {
                _MessageForm.Text = CErrorCode.strEgisTitle;
            }
            else
            {
                _MessageForm.Text = CErrorCode.strAlririoTitle;
            }



            _MessageForm.ShowDialog();


            message = _MessageForm.getMESSAGE();
            return message;
        }
        catch (System.Exception ex)
        {
            DoLog(MethodInfo.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            tagMESSAGE message = new tagMESSAGE();

            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }

    }

    private string GetModuleHelpTopic()
    {
        string returnValue;

        Process ThisProcess = Process.GetCurrentProcess();

        // Maps the host process name to a help topic; matching is exact and case-sensitive, so
        // both casings of "decryption" and "encryption" are listed. Unlisted processes get
        // html\\Starting.htm. ShowMessageForm is its only caller, just before display.
        switch (ThisProcess.ProcessName)
        {
            case "notes":
                returnValue = "html\\Lotus.htm";
                break;
            case "decryption":
                returnValue = "html\\FES.htm#FileDecrypt";
                break;
            case "Decryption":
                returnValue = "html\\FES.htm#FileDecrypt";
                break;
            case "encryption":
                returnValue = "html\\FES.htm";
                break;
            case "Encryption":
                returnValue = "html\\FES.htm";
                break;
            case "OUTLOOK":
                returnValue = "html\\Outlook-Text.htm";
                break;
            case "msnmsgr":
                returnValue = "html\\MSN.htm";
                break;
            case "eDSfsu":
                returnValue = "html\\eDSmanager.htm#InitPswd";
                break;
            case "eDStbmngr":
                returnValue = "html\\PSD.htm";
                break;
            case "eDScsp":
                returnValue = "html\\eDSmanager.htm#ChangeSuprPswd";
                break;
            case "pelleLix_CCPSD":
                returnValue = "html\\eDSmanager.htm#ChangeSettingPSD";
                break;
            case "eDSrf":
                returnValue = "html\\eDSmanager.htm#ReUp";
                break;
            default:
                returnValue = "html\\Starting.htm";
                break;

        }

        return returnValue;

    }

    /// <summary>
    /// The messenger, Windows Mail and browser hosts get the Egis title, and every other host gets
    /// the Alririo title.
    /// </summary>
    private string GetModuleFormTitle()
    {
        string szReturnValue;

        Process currentProcess = Process.GetCurrentProcess();
        // Names are compared exactly, so "winmail" in lower case would get
        // CErrorCode.strAlririoTitle. Used for the captions of ShowNotesViewForm, ShowMessageForm,
        // ShowMessage and the ShowErrorMessage constructors.
        switch (currentProcess.ProcessName)
        {
            case "msnmsgr":                                 //IM
                szReturnValue = CErrorCode.strEgisTitle;
                break;
            case "WinMail":
                szReturnValue = CErrorCode.strEgisTitle;
                break;
            case "iexplore":
                szReturnValue = CErrorCode.strEgisTitle;
                break;
            case "YahooMessenger":                                 //IM
                szReturnValue = CErrorCode.strEgisTitle;
                break;
            default:
                szReturnValue = CErrorCode.strAlririoTitle;
                break;
        }

        return szReturnValue;
    }
    public string URLEncode(string url)
    {
        string result = "";

        try
        {
            result = url;
            // Percent-encodes the string as UTF-8 with HttpUtility.UrlEncode, which writes spaces
            // as '+': "a b&c" becomes "a+b%26c". If encoding throws, the input comes back
            // unchanged.
            result = HttpUtility.UrlEncode(url, Encoding.UTF8);
        }
        catch
        {
            result = url;
        }
        return result;
    }

    public string URLDecode(string url)
    {
        string result = ""; try
        {
            result = url;
            // Reverses URLEncode with UTF-8: "a+b%26c" becomes "a b&c". If decoding throws, the
            // input comes back unchanged.
            result = HttpUtility.UrlDecode(url, Encoding.UTF8);
        }
        catch
        {
            result = url;
        }
        return result;
    }

    //OnePass GDS blacklist
    public bool AddGDSBlacklist(string Item)
    {
        // Each blacklist member builds a new GDSBlacklist and forwards one operation, so this
        // class keeps no blacklist state between calls. None of them catches exceptions, so a
        // failure reaches the COM caller as a failed call.
        GDSBlacklist _OPGDS = new GDSBlacklist();
        return _OPGDS.AddBlacklist(Item);
    }

    public bool DelGDSBlacklist(string Item)
    {
        GDSBlacklist _OPGDS = new GDSBlacklist();
        return _OPGDS.DeleteBlacklist(Item);
    }

    public bool ResetGDSBlacklist()
    {
        GDSBlacklist _OPGDS = new GDSBlacklist();
        return _OPGDS.ResetBlacklistByte();
    }

    public bool IsGDSBlacklist(string Item)
    {
        GDSBlacklist _OPGDS = new GDSBlacklist();
        return _OPGDS.IsBlacklistExist(Item);
    }



    public void OpenOnlineHelp(string szOnlineHelpTopic)
    {
        // Forwards the topic to a new Dialog; topics use the same page.htm#anchor form as the
        // SetHelpTopic strings above.
        Dialog TDialog = new Dialog();
        TDialog.OpenOnlineHelp(szOnlineHelpTopic);
    }
    private string GetUserDefaultLangString()
    {
        string LanguageGot = "";

        // The native call fills a buffer created with a capacity of 4096 characters, and its text
        // is returned. ShowTutorialForm compares the result with "JP" and ShowSystemErrorMessage
        // hands it to MultiLanguage.
        System.Text.StringBuilder szLang = new System.Text.StringBuilder(4096);
        CPlatformInvoke.HT_GetUserDefaultLangStringW(szLang);

        LanguageGot = Convert.ToString(szLang);
        return LanguageGot;
    }

    public tagMESSAGE ShowTutorialForm(tagAPPTYPE type)
    {
        tagMESSAGE message = new tagMESSAGE();

        try
        {
            WebMail_Encrypt _WebMailEncrypt = null;
            HelpWelcome _HelpWelcome = null;
                

            string path = "";
            // Tutorials live under GetBaseDir() plus "\\tutorial\\" and are named after the type
            // chosen below.
            string swfpath = CPlatformInvoke.GetBaseDir() + "\\tutorial\\";
            string filename = "";

            // An unlisted type leaves filename empty, so the path ends in "\\tutorial\\.swf", the
            // second switch opens nothing, and the new message returns with ACTION unset.
            switch (type)
            {
                case tagAPPTYPE.MSN:
                    filename = "Messenger";
                    break;
                case tagAPPTYPE.YAHOO:
                    filename = "Yahoo";
                    break;
                case tagAPPTYPE.WEBMAIL_HELP:
                    filename = "WebMail_Help";
                    break;
                case tagAPPTYPE.WINMAIL_HELP:
                    filename = "WinMail_Help";
                    break;
                case tagAPPTYPE.WEBMAIL_ENC:
                    filename = "WebMail_Encrypt_Text";
                    break;
                case tagAPPTYPE.WEBMAIL_DEC:
                    filename = "WebMail_Decrypt_Text";
                    break;
                case tagAPPTYPE.WEBMAIL_GUIDE:
                    filename = "WebMail_Guide";
                    break;
                case tagAPPTYPE.WEBMAIL_ATT_ENC:
                    filename = "WebMail_Att_Enc";
                    break;
                case tagAPPTYPE.WEBMAIL_ATT_DEC:
                    filename = "WebMail_Att_Dec";
                    break;
                case tagAPPTYPE.WINMAIL_ENC:
                    filename = "WinMail_Enc";
                    break;
                case tagAPPTYPE.WINMAIL_DEC:
                    filename = "WinMail_Dec";
                    break;
                case tagAPPTYPE.DST:
                    filename = "DST";
                    break;
            }
                    
            string szLanguage = GetUserDefaultLangString();
            // Only the exact string "JP" selects the localized file, and only if it exists: for
            // MSN this tries Messenger_JP.swf and falls back to Messenger.swf. Every other
            // language uses the plain name.
            if (szLanguage == "JP")
            {
                string JPfilepath = swfpath + filename + "_JP.swf";
                if (File.Exists(JPfilepath))
                {
                    path = JPfilepath;
                }
                else
                {
                    path = swfpath + filename + ".swf";
                }
            }
            else 
            {
                path = swfpath + filename + ".swf";
            }

            // Help and messenger types open HelpWelcome; the encryption guides and DST open
            // WebMail_Encrypt. Both are built with the chosen path and the type.
            switch (type)
            {
                
                case tagAPPTYPE.WEBMAIL_HELP:
                case tagAPPTYPE.WINMAIL_HELP:
                case tagAPPTYPE.YAHOO:
                case tagAPPTYPE.MSN:
                    _HelpWelcome = new HelpWelcome(path, type);
                    _HelpWelcome.ShowDialog();
                    break;
                case tagAPPTYPE.WEBMAIL_ENC:
                case tagAPPTYPE.WEBMAIL_DEC:
                case tagAPPTYPE.WEBMAIL_GUIDE:
                case tagAPPTYPE.WEBMAIL_ATT_ENC:
                case tagAPPTYPE.WEBMAIL_ATT_DEC:
                case tagAPPTYPE.WINMAIL_ENC:
                case tagAPPTYPE.WINMAIL_DEC:
                case tagAPPTYPE.DST:
                    _WebMailEncrypt = new WebMail_Encrypt(path, type);
                    _WebMailEncrypt.ShowDialog();
                    break;
            }
            return message;
        }
        catch (System.IO.FileNotFoundException exp)
        {
            // A FileNotFoundException while opening the tutorial shows an information box with the
            // lbInstallFlashNote text and a download link named by lbClicktoDownload, then returns
            // ACTION EXCEPTION with the exception text. The box is shown inside the catch, so an
            // exception it throws leaves this method.
            DTSMessageForm _DTSMsgForm = new DTSMessageForm("err_title_info", "ERROR", tagICONTYPE.INFO, "http://www.adobe.com/products/flashplayer/");
            _DTSMsgForm.SetFormDescription((new CReadINI().iniReadVal("OptionPack","lbInstallFlashNote")));
            _DTSMsgForm.SetLinkLabelName("lbClicktoDownload");
            _DTSMsgForm.SetCloseValueTrue();
            _DTSMsgForm.ShowDialog();


            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = exp.ToString();
            return message;
        }
        catch (System.Runtime.InteropServices.COMException cexp)
        {
            // Same handling as the FileNotFoundException branch for COMException, written out a
            // second time.
            DTSMessageForm _DTSMsgForm = new DTSMessageForm("err_title_info", "ERROR", tagICONTYPE.INFO, "http://www.adobe.com/products/flashplayer/");
            _DTSMsgForm.SetFormDescription((new CReadINI().iniReadVal("OptionPack", "lbInstallFlashNote")));
            _DTSMsgForm.SetLinkLabelName("lbClicktoDownload");
            _DTSMsgForm.SetCloseValueTrue();
            _DTSMsgForm.ShowDialog();
            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = cexp.ToString();
            return message;
        }
        catch (System.Exception ex)
        {
            // Every other exception is passed to DoLog and returned as ACTION EXCEPTION with its
            // text.
            DoLog(MethodBase.GetCurrentMethod().Name, ex.ToString(), ex.Source, ex.Message);
            message.ACTION = tagACTION.EXCEPTION;
            message.szCommand = ex.ToString();
            return message;
        }
        
    }
}


}
