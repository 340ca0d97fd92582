/*
 * Declares the COM-facing contract of a Windows Forms library. It holds enums and a result struct
 * marked ComVisible with fixed GUIDs, plus one interface whose methods each carry a DispId so that
 * unmanaged clients can call them by number. Most calls return tagMESSAGE, which pairs a command
 * string with a tagACTION. Buttons go in as a tagBUTTON bit mask and icons as a tagICONTYPE.
 * Method names fall into create, show, set or add, check and close or release families per form,
 * but the interface itself enforces no call order. Five enums, tagENCRYPTFORMTYPE and the four
 * after the interface, carry no COM attributes of their own.
 */
using System;
using System.Runtime.InteropServices;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// The fixed GUID gives the enum a stable identity for COM. Members have no explicit values, so
    /// they number from 0 in declaration order: EXCEPTION is 0, INITIAL 1, CLOSE 2, OK 3, and so on
    /// up to MASTER at 33. Inserting or reordering members shifts every later number that a COM
    /// client may already compare against.
    /// </summary>
    [ComVisible(true),
    GuidAttribute("E8729802-26AF-48b4-841E-20ECB77AFD83")]
    public enum tagACTION
    {
        /// <summary>
        /// As the zero member, EXCEPTION is also the ACTION of a default-initialized tagMESSAGE, so
        /// a result whose action was never assigned reads as EXCEPTION.
        /// </summary>
        EXCEPTION,
        INITIAL,
        CLOSE,
        OK,
        YES,
        NO,
        CANCEL,
        PREV,
        NEXT,
        RETRY,
        IGNORE,
        TEXT,
        ATT,
        ALL,
        OPEN,
        HIDDEN_YES,
        HIDDEN_NO,
        SAVE,
        MORE,
        MUTEX,
        STARTNOW,
        STARTLATER,
        BACK,
        SUBMIT,
        TERMINATE,
        BUYNOW,
        ACTIVATE,
        SKIP,
        APPLY,
        EXIT,
        WithTPM,
        WithoutTPM,
        DElETE,
        MASTER
    }
    /// <summary>
    /// Each member is a single distinct bit from 0x0001 to 0x4000, so several buttons are passed at
    /// once by OR-ing them: OK | CANCEL = 0x0002 | 0x0004 = 0x0006. No member is zero, so 0 is the
    /// empty set and formats as "0". These bits do not match the tagACTION numbers of the same
    /// names (OK is 0x0002 here but 3 there), so casting one enum to the other gives the wrong
    /// member.
    /// </summary>
    [ComVisible(true),
    GuidAttribute("6FBD5494-EED7-4e9c-BF3D-131CB2167AB9"), 
    Flags]
    public enum tagBUTTON
    { 
        CLOSE = 0x0001,
        OK = 0x0002,
        CANCEL = 0x0004,
        YES = 0x0008,
        NO = 0x0010,
        IGNORE = 0x0020,
        RETRY = 0x0040,
        NEXT = 0x0080,
        PREV = 0x0100,
        BUYNOW = 0x0200,
        ACTIVATE = 0x0400,
        SKIP = 0x0800,
        EXIT = 0X1000,
        BACK = 0X2000,
        /// <summary>
        /// MORE is the highest bit in use, so a new button needs the next free power of two,
        /// 0x8000, to keep every combination unambiguous.
        /// </summary>
        MORE = 0X4000
    }
    /// <summary>
    /// Numbered from 0 in order, WARNING through EGISBOX giving 0 to 13. These numbers cross the
    /// COM boundary, so new icons belong at the end.
    /// </summary>
    [ComVisible(true),
    GuidAttribute("0AA71EEE-5440-4059-B4E7-1CB88060DB67")]
    public enum tagICONTYPE
    {
        WARNING,
        ERROR,
        HELP,
        INFO,
        ENCRYPT,
        DECRYPT,
        PSD,
        PSDENC,
        PSDDEC,
        DTS,
        DTSENC,
        DTSDEC,
        KEY,
        EGISBOX
    }
    /// <summary>
    /// Has no ComVisible or Guid attribute of its own, unlike its neighbours. Its five members
    /// number 0 (NOTES_TEXT) to 4 (FES).
    /// </summary>
    public enum tagENCRYPTFORMTYPE
    {
        NOTES_TEXT,
        NOTES_ATT,
        OUTLOOK_TEXT,
        OUTLOOK_ATT,
        FES
    }

    /// <summary>
    /// Values run from 0 (WEBMAIL_ENC) to 11 (DST). ShowTutorialForm at DispId 960 takes one of
    /// these as its only argument.
    /// </summary>
    [ComVisible(true),
    GuidAttribute("F0EBD878-9D67-404e-9FE1-1D6D7A87986B")]
    public enum tagAPPTYPE
    { 
        WEBMAIL_ENC,
        WEBMAIL_DEC,
        WEBMAIL_GUIDE,
        WEBMAIL_ATT_ENC,
        WEBMAIL_ATT_DEC,
        WEBMAIL_HELP,
        WINMAIL_ENC,
        WINMAIL_DEC,
        WINMAIL_HELP,
        YAHOO,
        MSN,
        DST
    }
    /// <summary>
    /// Being a struct, it is returned by value, and its default has szCommand null and ACTION
    /// EXCEPTION, so a caller reading szCommand must allow for null.
    /// </summary>
    [ComVisible(true),
    GuidAttribute("6A2A2290-EEAE-4b18-A4ED-B14044685C70")]
    public struct tagMESSAGE
    {
        public string szCommand;
        public tagACTION ACTION; 
    }
    /// <summary>
    /// The GUID is the interface's COM identity, and with no InterfaceType attribute it gets the
    /// default dual layout. Early-bound clients call through vtable slots in declaration order, and
    /// late-bound clients call through the DispIds. Adding a method anywhere but the end shifts the
    /// slots of all later methods, and changing a DispId or the GUID breaks clients built against
    /// the old values.
    /// </summary>
    [Guid("AC5A4A56-A50A-4eb1-91E2-FE815D6D94C8")]
    [ComVisible(true)]
    public interface CCWInterface
    {
        /// <summary>
        /// DispIds are grouped in bands with gaps: 100 to 110 for general messages, 190 to 198 for
        /// the message form, 200 to 248 for encryption and progress, 300 to 365 for setup and key
        /// changes, 400 to 603 for mail clients, 700 to 719 for PSD, 800 to 881 for mail and
        /// express features, and 900 to 960 for TPM and the rest. The gaps leave room to add a
        /// member to a band without renumbering others.
        /// </summary>
        [DispId(100)]
        void ShowMessage(string szKeyword, string szFindWord);
        [DispId(101)]
        tagMESSAGE ShowRetryForm();
        [DispId(102)]
        tagMESSAGE ShowErrorHandleForm(string szFilename, int APErrorCode, int APIErrorCode);
        [DispId(103)]
        tagMESSAGE ShowReplaceHiddenForm(int nType, string szFilename, int nDescription, bool bCheckboxshow);
        [DispId(104)]
        void ShowResultForm(int nType, int nFilecount, int nHandledfilecount);
        /// <summary>
        /// Takes ready caption and message text, while ShowErrorMessageEXK at 106 takes
        /// lbCaptionKey and errorMessageKey instead and has no Handle or showlink parameter.
        /// FormtitleType is a plain int, so the interface does not restrict it to any set of
        /// values.
        /// </summary>
        [DispId(105)]
        tagMESSAGE ShowErrorMessageEX(IntPtr Handle, bool noFirstSetup, bool callSetup, string lbCaption, string errorMessage, int FormtitleType, bool showlink);
        [DispId(106)]
        tagMESSAGE ShowErrorMessageEXK(bool noFirstSetup, bool callSetup, string lbCaptionKey, string errorMessageKey, int FormtitleType);
        [DispId(107)]
        tagMESSAGE ShowSystemErrorMessage();
        [DispId(108)]
        tagMESSAGE ShowPasswordBKSaverSuccessMessage();
        [DispId(109)]
        tagMESSAGE ShowFPPasswordBKSaverErrorMessage();
        [DispId(110)]
        tagMESSAGE ShowGuestMessageEX(IntPtr Handle, int FormtitleType);
        // formmessage
        [DispId(190)]
        tagMESSAGE CreateMessageForm(string szCaption,string szTitle,string szTitleSection
            ,string szDescription,string szDescriptionSection,tagICONTYPE IconType,tagBUTTON ButtonCollection);
        /// <summary>
        /// The Add, Set, Show and Close calls from 191 to 198 take no form argument, so they can
        /// only act on state held by the implementing object after CreateMessageForm. That call
        /// receives the icon as a tagICONTYPE and the buttons as one mask, for example YES | NO =
        /// 0x0008 | 0x0010 = 0x0018.
        /// </summary>
        [DispId(191)]
        tagMESSAGE AddMessageFormDescriptionBeforeString(string szDescription);
        [DispId(192)]
        tagMESSAGE AddMessageFormDescriptionLine();
        [DispId(193)]
        tagMESSAGE AddMessageFormDescriptionAfterString(string szDescription);
        [DispId(194)]
        tagMESSAGE AddMessageFormDescriptionAfterINIString(string szKey);
        [DispId(195)]
        tagMESSAGE ShowMessageForm();
        [DispId(196)]
        tagMESSAGE CloseMessageForm();
        [DispId(197)]
        tagMESSAGE SetMessageFormDescriptionString(string szDescription);
        [DispId(198)]
        tagMESSAGE SetMessageFormTopMost(bool TopFlag);
        // encryption
        [DispId(200)]
        tagMESSAGE ShowFilefolderEncryptionForm();
        [DispId(201)]
        tagMESSAGE ShowFilefolderDecryptionForm(bool bCBVisable, bool bCBChecked, bool bCBEnable, int nLabelDescription);
        // progress
        [DispId(220)]
        void CreateEncryptProgressForm();
        /// <summary>
        /// The encrypt progress calls likewise carry no form reference, so Create, Show, the
        /// setters, CheckEncryptProgressFormCancel and Release all work on one progress form kept
        /// inside the implementation.
        /// </summary>
        [DispId(221)]
        void ShowEncryptProgressForm(IntPtr Handle);
        [DispId(222)]
        void HideEncryptProgressForm();
        [DispId(223)]
        void SetEncryptProgressFormCancelButtonEnable();
        [DispId(224)]
        void SetEncryptProgressFormCancelButtonDisable();
        [DispId(225)]
        void SetEncryptProgressFormFileName(string szFileName);
        /// <summary>
        /// nPercentage is a plain int with no bound declared here, so any range check has to happen
        /// in the implementation.
        /// </summary>
        [DispId(226)]
        void SetEncryptProgressFormPercentage(int nPercentage);
        /// <summary>
        /// Cancellation is read by polling this call and inspecting the returned tagMESSAGE,
        /// because the interface declares no events or callbacks.
        /// </summary>
        [DispId(227)]
        tagMESSAGE CheckEncryptProgressFormCancel();
        [DispId(228)]
        void ReleaseEncryptProgressForm();
        [DispId(229)]
        void SetEncryptProgressFormTitleNameforEgis();
        [DispId(230)]
        void CreateLinktoWebSiteProcessForm();
        [DispId(231)]
        void ShowLinktoWebSiteProcessForm(IntPtr Handle);
        [DispId(232)]
        void ReleaseLinktoWebSiteProcessForm();

        /// <summary>
        /// Mirrors the encrypt progress calls at 220 to 228, except that ShowDecryptProgressForm
        /// takes no handle and there is no title-setting counterpart.
        /// </summary>
        [DispId(240)]
        void CreateDecryptProgressForm();
        [DispId(241)]
        void ShowDecryptProgressForm();
        [DispId(242)]
        void HideDecryptProgressForm();
        [DispId(243)]
        void SetDecryptProgressFormCancelButtonEnable();
        [DispId(244)]
        void SetDecryptProgressFormCancelButtonDisable();
        [DispId(245)]
        void SetDecryptProgressFormFileName(string szFileName);
        [DispId(246)]
        void SetDecryptProgressFormPercentage(int nPercentage);
        [DispId(247)]
        tagMESSAGE CheckDecryptProgressFormCancel();
        [DispId(248)]
	    void ReleaseDecryptProgressForm();
        // FirstSetup
        [DispId(300)]
        tagMESSAGE ShowFirstSetupLicenceForm(string szLicenseFilePath);
        [DispId(301)]
        tagMESSAGE ShowFirstSetupSystemNoteForm();
        [DispId(302)]
        tagMESSAGE ShowFirstSetupInputForm();
        /// <summary>
        /// checkvalue is passed by ref, so over COM it is an in/out parameter. The caller seeds it
        /// and reads back whatever the call leaves in it, separately from the returned tagMESSAGE.
        /// </summary>
        [DispId(303)]
        tagMESSAGE ShowFirstSetupCompleteForm(ref bool checkvalue);
        [DispId(304)]
        tagMESSAGE ShowFirstSetupWelcomeForm();
        [DispId(305)]
        tagMESSAGE ShowResetSettingMsg();
        [DispId(306)]
        tagMESSAGE ShowCancelResetMsg();
        [DispId(307)]
        tagMESSAGE ShowResetWelcomeForm();
        // Change super key
        [DispId(350)]
        tagMESSAGE ShowChangeSupPswdCompleteForm();
        [DispId(351)]
        tagMESSAGE ShowChangeSupPswdInputForm();
        [DispId(352)]
        tagMESSAGE ShowChangeSupPswdMessageForm();
        [DispId(353)]
        tagMESSAGE SetChangeSupPswdMessageFormFilePath(string szFilePath);
        [DispId(354)]
        tagMESSAGE CloseChangeSupPswdMessageForm();
        /// <summary>
        /// The error-list and recovery forms follow the same create, show, add-per-row, close
        /// pattern, and each Add call takes one path and one state string.
        /// </summary>
        [DispId(355)]
        tagMESSAGE CreateChangeSupPswdErrorFileListForm();
        [DispId(356)]
        tagMESSAGE ShowChangeSupPswdErrorFileListForm();
        [DispId(357)]
        tagMESSAGE AddChangeSupPswdErrorFileListFormFileFailed(string szFilePath, string szFileState);
        [DispId(358)]
        tagMESSAGE CloseChangeSupPswdErrorFileListForm();
        [DispId(359)]
        tagMESSAGE CreateChangeSupPswdRecoveryFileForm();
        [DispId(360)]
        tagMESSAGE ShowChangeSupPswdRecoveryFileForm();
        [DispId(361)]
        tagMESSAGE AddChangeSupPswdRecoveryFileFormErrorFile(string szFilePath, string szFileState);
        [DispId(362)]
        tagMESSAGE AddChangeSupPswdRecoveryFileFormRetryFile(string szFilePath, string szFileState);
        [DispId(363)]
        tagMESSAGE CloseChangeSupPswdRecoveryFileForm();
        // Supervisor key attribute alternation
        [DispId(364)]
        tagMESSAGE ShowSuperKeyAlternationMessage(uint FileProcessed, uint FileUpdated);
        /// <summary>
        /// Both counts here and at 364 are uint, so COM clients pass unsigned 32-bit values, and a
        /// count above int.MaxValue stays positive.
        /// </summary>
        [DispId(365)]
        tagMESSAGE ShowRecoveryFileResultForm(uint FilepPocessed, uint FileUpdated); 
        // MSN
        [DispId(400)]
        tagMESSAGE ShowMSNEncForm(IntPtr Handle);
        // Notes
        [DispId(500)]
        tagMESSAGE ShowNotesEncryption(IntPtr Handle,int nEncryptionType);
        /// <summary>
        /// nEncryptionType is a plain int, so the interface does not limit it to the values of any
        /// enum.
        /// </summary>
        [DispId(501)]
        tagMESSAGE ShowNotesDecrytion(IntPtr Handle,string szCipher);
        [DispId(502)]
        tagMESSAGE ShowNotesViewForm(string szString,string szExportfile);
        // Outlook
        [DispId(600)]
        tagMESSAGE ShowOutlookAttEncryptionForm(IntPtr Handle);
        [DispId(601)]
        tagMESSAGE ShowOutlooktxtEncryptionForm(IntPtr Handle);
        [DispId(602)]
        tagMESSAGE ShowOutlookDecForm(IntPtr Handle,string szCipher);
        /// <summary>
        /// Like ShowFirstSetupCompleteForm, this passes checkvalue by ref as an in/out flag next to
        /// the cipher text.
        /// </summary>
        [DispId(603)]
        tagMESSAGE ShowOutlookHtmlDecryptionForm(IntPtr Handle,string szCipher,ref bool checkvalue);
        //PSD(700-799)  
        [DispId(700)]
        tagMESSAGE ShowCreateNewPSDConfirmForm();
        [DispId(701)]
        tagMESSAGE CreatePSDProgressForm();
        [DispId(702)]
        tagMESSAGE ShowPSDProgressForm();
        [DispId(703)]
        tagMESSAGE SetPSDProgressFormPercentage(int nPercentage);
        /// <summary>
        /// Receives a timer interval together with a current and a maximum percentage, all plain
        /// ints with no units or bounds fixed by the interface.
        /// </summary>
        [DispId(704)]
        tagMESSAGE SetPSDProgressFormPercentageTimer(int nInterval, int nPercentage,int nPercentageMAX);
        [DispId(705)]
        tagMESSAGE ShowPSDProgressFormProgressBar();
        [DispId(706)]
        tagMESSAGE HidePSDProgressFormProgressBar();
        [DispId(707)]
        tagMESSAGE ClosePSDProgressForm();
        [DispId(708)]
        tagMESSAGE ShowPSDMessageForm();
        [DispId(709)]
        tagMESSAGE ShowPSDPwdInputForm();
        [DispId(710)]
        tagMESSAGE CreateExistPSDConfirmForm();
        [DispId(711)]
        tagMESSAGE ShowExistPSDConfirmForm();
        /// <summary>
        /// The disk label and disk size both arrive as strings, so any numeric formatting of the
        /// size is done before the call.
        /// </summary>
        [DispId(712)]
        tagMESSAGE AddExistPSDConfirmFormExistPSD(string szDiskLabel, string szDiskSize);
        [DispId(713)]
        tagMESSAGE CloseExistPSDConfirmForm();
        [DispId(714)]
        tagMESSAGE ShowPSDRemoveConfirmForm();
        [DispId(715)]
        tagMESSAGE ShowPSDClosedMessageForm();
        [DispId(716)]
        tagMESSAGE ShowPSDOpenMessageForm();
        [DispId(717)]
        tagMESSAGE ShowDeletePSDConfirmMessage();
        [DispId(718)]
        tagMESSAGE ShowOverWritePSDConfirmMessage(string filepath);
        [DispId(719)]
        tagMESSAGE ShowClosePSDConfirmMessageBox();

        // Mail Encryption
        [DispId(800)]
        tagMESSAGE InitMutex(bool bShowErrMsg);
        /// <summary>
        /// Pairs with InitMutex. Acquiring reports its outcome as a tagMESSAGE, while releasing
        /// returns no value.
        /// </summary>
        [DispId(801)]
        void ReleaseMutex();
        [DispId(802)]
        tagMESSAGE ShowMailCollectForm(IntPtr Handle);
        [DispId(803)]
        tagMESSAGE ShowMailCompleteForm(IntPtr Handle);
        /// <summary>
        /// URLEncode, URLDecode and the four blacklist calls return a plain string or bool rather
        /// than tagMESSAGE, so they carry no dialog result. Add, Del and Is each take one item
        /// string, and Reset takes none.
        /// </summary>
        [DispId(804)]
        string URLEncode(string url);
        [DispId(805)]
        string URLDecode(string url);
        [DispId(806)]
        bool AddGDSBlacklist(string Item);
        [DispId(807)]
        bool DelGDSBlacklist(string Item);
        [DispId(808)]
        bool ResetGDSBlacklist();
        [DispId(809)]
        bool IsGDSBlacklist(string Item);
        //EXPRESS(850-899)
        [DispId(850)]
        tagMESSAGE ShowDeskTopSearchToolWarningForm();
        [DispId(851)]
        tagMESSAGE ShowEgisWelcomeForm();
        [DispId(852)]
        tagMESSAGE ShowEgisForPELLELIXActivatedForm();
        [DispId(853)]
        tagMESSAGE ShowEgisEmailCollectionForm(IntPtr Handle);
        [DispId(854)]
        tagMESSAGE ShowEgisSerialNoInputForm();
        [DispId(855)] 
        tagMESSAGE ShowEgisTrialForm();
        [DispId(856)]
        tagMESSAGE ShowEgisExpirationForm(int t);
        [DispId(857)]
        tagMESSAGE ShowEgisExpiredForm();
        /// <summary>
        /// Unlike every other member, this one takes a parameter type declared in another class,
        /// CPlatformInvoke.OPAp, followed by two bool switches.
        /// </summary>
        [DispId(858)]
        tagMESSAGE ShowEgisForOPActivatedForm(PELLELIX.Windows.Forms.CPlatformInvoke.OPAp trial,
                                                           bool ShowTryOPItem, bool ShowReboot);
        // DesktopSearch security
        [DispId(859)]
        tagMESSAGE ShowDesktopSearchSecurityForm(bool bfoundDTS, string _strDTSname);

        // Windows Mail encryption
        [DispId(860)]
        tagMESSAGE ShowWindowsMailEncryptionForm();
        [DispId(861)]
        tagMESSAGE ShowWindowsMailAttEncryptionForm(IntPtr Handle);
        [DispId(862)]
        tagMESSAGE ShowWindowsMailTextEncryptionForm(IntPtr Handle);
        [DispId(863)]
        tagMESSAGE ShowWindowsMailDecForm(IntPtr Handle, string szCipher);
        [DispId(864)]
        tagMESSAGE ShowDisableIMConversationForm();
        [DispId(865)]
        tagMESSAGE ShowEnableIMConversationForm();
        [DispId(866)]
        tagMESSAGE ShowResetSupervisorPasswordMessage();
        [DispId(867)]
        tagMESSAGE ShowWebMailConfirmForm(string text);
        // html
        [DispId(868)]
        tagMESSAGE ShowWebMailAttchmentEncryption(IntPtr Handle);
        [DispId(869)]
        tagMESSAGE ShowWebMailtextEncryption(IntPtr Handle);
        [DispId(870)]
        tagMESSAGE ShowWebMailDecForm(IntPtr Handle, string szCipher);
        [DispId(871)]
        tagMESSAGE ShowWebMailAttachmentConfirmForm();
        [DispId(872)]
        tagMESSAGE ShowWebMailDecryptionGuideForm(string text);
        [DispId(873)]
        void OpenOnlineHelp(string szOnlineHelpTopic);
        [DispId(874)]
        tagMESSAGE ShowRestartComputerInfo();
        /// <summary>
        /// All four flags are passed by ref, so each is an in/out value the caller sets before the
        /// call and reads afterwards.
        /// </summary>
        [DispId(875)]
        tagMESSAGE ShowEnableDisableOptions(ref bool _IM, ref bool _DeskMail, ref bool _WebMail, ref bool _DTS);
        [DispId(876)]
        tagMESSAGE ShowDSTRemoveCachedDataForm(IntPtr Handle);
        [DispId(877)]
        tagMESSAGE ShowDSTActivedForm(IntPtr Handle);
        /// <summary>
        /// These counts are signed int, unlike the uint counts taken at 364, 365 and 907.
        /// </summary>
        [DispId(878)]
        tagMESSAGE ShowFileEncryptDSTResultForm(int Scaned, int Encrypted, int Unprotected, string linkpath);
        [DispId(879)]
        tagMESSAGE ShowDSTUnableProtectFile(IntPtr Handle, string filename, string linkpath);
        [DispId(880)]
        tagMESSAGE CreateEgisWelcomeForm();
        [DispId(881)]
        tagMESSAGE ShowDSTLockedMsg();

        //TPM
        [DispId(900)]
        tagMESSAGE ShowTPMConfirmForm();
        [DispId(901)]
        tagMESSAGE ShowTPMChangeSupPswdMessageForm();
        [DispId(902)]
        tagMESSAGE ShowTPMReInitialForm();
        [DispId(903)]
        tagMESSAGE ShowTPMInputForm();
        [DispId(904)]
        tagMESSAGE ShowTPMInitialForm();
        [DispId(905)]
        tagMESSAGE ShowTPMBackupForm();
        [DispId(906)]
        tagMESSAGE ShowTPMDisabledMessage();
        /// <summary>
        /// Takes the same unsigned pair of counts as ShowSuperKeyAlternationMessage at 364.
        /// </summary>
        [DispId(907)]
        tagMESSAGE ShowTPMStatusAlternationMessage(uint FileProcessed, uint FileUpdated);

        [DispId(940)]
        tagMESSAGE ShowFingerPrintSetSuPswdForm();
        [DispId(941)]
        tagMESSAGE ShowFingerPrintSetDefPswdForm();

        [DispId(960)]
        tagMESSAGE ShowTutorialForm(tagAPPTYPE type);
    }
    /// <summary>
    /// Four single-bit flags that combine by OR: Name | Value = 1 | 4 = 5, and all four together
    /// give 15.
    /// </summary>
    [Flags]
    public enum RegChangeNotifyFilter
    {
        Name = 1,
        Attribute = 2,
        Value = 4,
        Security = 8
    }
    /// <summary>
    /// Numbered in order from 0 (AttEnc) to 4 (TextDec).
    /// </summary>
    public enum tagPictrueIconType
    {
        AttEnc,
        TextEnc,
        FileFoldEnc,
        FolderDec,
        TextDec
    }
    /// <summary>
    /// NONE is 0 and is therefore the default value of any FingerPrintStrategy field.
    /// </summary>
    public enum FingerPrintStrategy
    {
        NONE,
        Fsu,
        CSP,
        PSD,
        Enc,
        Dec
    }
    /// <summary>
    /// Values are explicit, so reordering the lines keeps each code unchanged. EC_DEFAULT is 6, one
    /// past the last language entry.
    /// </summary>
    public enum EC_ENCODING
    {
        EC_ENGLISH = 0,
        EC_WESTERN = 1,
        EC_CHINESE_TRADITIONAL = 2,
        EC_CHINESE_SIMPLIFIED = 3,
        EC_JAPANESE = 4,
        EC_KOREAN = 5,
        EC_DEFAULT = 6
    }

}
