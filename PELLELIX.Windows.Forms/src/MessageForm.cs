/*
 * Shows a message dialog whose title, description, icon, up to three buttons and a marketing link
 * are chosen by constructor arguments. Each constructor runs the designer layout and then Initial.
 * Initial stores the title and description keys in the labels' Name and Tag, copies the chosen
 * icon from a hidden picture box, decides whether the link may appear, and binds each requested
 * button flag to one of three hidden buttons through CheckButton. The Load handler then settles
 * the link's visibility, and the Shown handler lines the buttons up from the right once their
 * widths are final. Each button handler records its choice in m_MESSAGE.ACTION and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Management;

namespace PELLELIX.Windows.Forms
{
    public class MessageForm : Dialog
    {
        #region variable declared
        /// <summary>
        /// Set by Initial to true only for icon types that allow the marketing link;
        /// MessageForm_Load leaves the link untouched while it is false.
        /// </summary>
        private bool b_forceLinkVisable = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picICON;

        private PELLELIX.Windows.Forms.pelleLixButton cntlbutton1;
        private PELLELIX.Windows.Forms.pelleLixLabel cntllbDescription;
        private PELLELIX.Windows.Forms.pelleLixLabel lbTitle;

        /// <summary>
        /// These picture boxes are hidden by the designer and serve as image holders that Initial
        /// copies into picICON.
        /// </summary>
        private System.Windows.Forms.PictureBox picWarning;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.PictureBox picEncrypt;
        private System.Windows.Forms.PictureBox picDecrypt;

        /// <summary>
        /// Tab index of the next button slot CheckButton fills: 3, then 2, then 1. At 0, further
        /// requested buttons are dropped. Shown code only ever decrements it, so the slots are
        /// handed out once per form, from Initial.
        /// </summary>
        private int nMaxButtons = 3;
        private PELLELIX.Windows.Forms.pelleLixButton cntlbutton3;
        private PELLELIX.Windows.Forms.pelleLixButton cntlbutton2;
        private System.Windows.Forms.PictureBox picINFO;
        private System.Windows.Forms.PictureBox picPSDENC;
        private System.Windows.Forms.PictureBox picKEY;

        private PELLELIX.Windows.Forms.pelleLixOptionPackWebSiteLinkLabel lbMarketingMsg;
        private System.Windows.Forms.PictureBox picPSDDEC;
        private System.Windows.Forms.PictureBox picPSD;
        private System.Windows.Forms.PictureBox picDTSENC;


        /// <summary>
        /// Passed to DoLinkClick when the marketing link is clicked; SetMarketingMsgProcess can
        /// change it beforehand.
        /// </summary>
        private bool lbMarketingMsgProcess = true;

        private pelleLixSeparation pictureBox1;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private PictureBox PicEgisBox;
        private PictureBox picDTSDEC;
        #endregion

        #region Functionxx
        /// <summary>
        /// 需要有一個指定的建構函式，否則會造成 dialog 設計工具失敗
        /// </summary>
        private MessageForm()
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();
            m_bResetPosition = true;
        }

        public MessageForm(string szCaption, string szTitle, string szTitleSection, string szDescription, string szDescriptionSection,
            tagICONTYPE IconType, tagBUTTON ButtonCollection, bool LoadLanguage)
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();
            m_bResetPosition = true;
            Initial(szCaption, szTitle, szTitleSection, szDescription, szDescriptionSection, IconType, ButtonCollection, LoadLanguage);
        }

        public MessageForm(string szCaption, string szTitle, string szTitleSection, string szDescription, string szDescriptionSection,
            tagICONTYPE IconType, tagBUTTON ButtonCollection)
        {
            //
            // Windows Form 設計工具支援的必要項
            //
            InitializeComponent();
            m_bResetPosition = true;
            // Same as the full constructor with LoadLanguage true.
            Initial(szCaption, szTitle, szTitleSection, szDescription, szDescriptionSection, IconType, ButtonCollection, true);
        }

        private void Initial(string szCaption, string szTitle, string szTitleSection, string szDescription, string szDescriptionSection,
            tagICONTYPE IconType, tagBUTTON ButtonCollection, bool LoadLanguage)
        {
            // A null argument falls back to a default: the caption to a fixed string, the title
            // key to "lbError", the description key to "lbNote", and either section to "COMMON".
            // Keys go into Name and sections into Tag; Text keeps the designer text at this point.
            this.Text = (szCaption == null) ? "Alririo eDataSecurity Management" : szCaption;
            lbTitle.Name = (szTitle == null) ? "lbError" : szTitle;
            lbTitle.Tag = (szTitleSection == null) ? "COMMON" : szTitleSection;
            cntllbDescription.Name = (szDescription == null) ? "lbNote" : szDescription;
            cntllbDescription.Tag = (szDescriptionSection == null) ? "COMMON" : szDescriptionSection;

            // At most one test can match. An icon type not listed here leaves picICON with its
            // designer image.
            if (IconType == tagICONTYPE.ERROR) this.picICON.Image = picError.Image;
            if (IconType == tagICONTYPE.HELP) this.picICON.Image = picHelp.Image;
            if (IconType == tagICONTYPE.WARNING) this.picICON.Image = picWarning.Image;
            if (IconType == tagICONTYPE.INFO) this.picICON.Image = picINFO.Image;
            if (IconType == tagICONTYPE.ENCRYPT) this.picICON.Image = picEncrypt.Image;
            if (IconType == tagICONTYPE.DECRYPT) this.picICON.Image = picDecrypt.Image;
            if (IconType == tagICONTYPE.PSDENC) this.picICON.Image = picPSDENC.Image;
            if (IconType == tagICONTYPE.PSDDEC) this.picICON.Image = picPSDDEC.Image;
            if (IconType == tagICONTYPE.PSD) this.picICON.Image = picPSD.Image;
            if (IconType == tagICONTYPE.KEY) this.picICON.Image = picKEY.Image;
            if (IconType == tagICONTYPE.DTSENC) this.picICON.Image = picDTSENC.Image;
            if (IconType == tagICONTYPE.DTSDEC) this.picICON.Image = picDTSDEC.Image;
            if (IconType == tagICONTYPE.EGISBOX) this.picICON.Image = PicEgisBox.Image;

            // The link starts hidden for these seven types and visible for all others; the flag
            // keeps that choice for MessageForm_Load.
            if (IconType == tagICONTYPE.ERROR ||
                IconType == tagICONTYPE.HELP ||
                IconType == tagICONTYPE.INFO ||
                IconType == tagICONTYPE.WARNING ||
                IconType == tagICONTYPE.DTSENC||
                IconType == tagICONTYPE.DTSDEC||
                IconType == tagICONTYPE.EGISBOX)
            {
                lbMarketingMsg.Visible = false;
                b_forceLinkVisable = false;
            }
            else
            {
                lbMarketingMsg.Visible = true;
                b_forceLinkVisable = true;
            }

            // Order matters: the first requested flag in this list takes slot 3, the next two take
            // slots 2 and 1, and any flag after the third is ignored. For YES | NO, NO is checked
            // first and lands on cntlbutton1 as "lbNO", then YES lands on cntlbutton2. CLOSE and
            // OK both use lbOK_Click, so both report OK.
            CheckButton(ButtonCollection, tagBUTTON.CLOSE, "lbCLOSE", new EventHandler(this.lbOK_Click));
            CheckButton(ButtonCollection, tagBUTTON.CANCEL, "lbCANCEL", new EventHandler(this.lbCANCEL_Click));
            CheckButton(ButtonCollection, tagBUTTON.NO, "lbNO", new EventHandler(this.lbNO_Click));
            CheckButton(ButtonCollection, tagBUTTON.IGNORE, "lbIGNORE", new EventHandler(this.lbIGNORE_Click));
            CheckButton(ButtonCollection, tagBUTTON.RETRY, "lbRETRY", new EventHandler(this.lbRETRY_Click));
            CheckButton(ButtonCollection, tagBUTTON.YES, "lbYES", new EventHandler(this.lbYES_Click));
            CheckButton(ButtonCollection, tagBUTTON.BACK, "lbBACK", new EventHandler(this.lbBACK_Click));
            CheckButton(ButtonCollection, tagBUTTON.OK, "lbOK", new EventHandler(this.lbOK_Click));
            CheckButton(ButtonCollection, tagBUTTON.NEXT, "lbNEXT", new EventHandler(this.lbNEXT_Click));
            CheckButton(ButtonCollection, tagBUTTON.PREV, "lbPREV", new EventHandler(this.lbPREV_Click));
            CheckButton(ButtonCollection, tagBUTTON.SKIP, "btnSkip", new EventHandler(this.lbSKIP_Click));
            CheckButton(ButtonCollection, tagBUTTON.ACTIVATE, "btnActivate", new EventHandler(this.lbACTIVATE_Click));
            CheckButton(ButtonCollection, tagBUTTON.BUYNOW, "btnBuyNow", new EventHandler(this.lbBUYNOW_Click));
            CheckButton(ButtonCollection, tagBUTTON.MORE, "lbMore", new EventHandler(this.lbMore_Click)); 
            CheckButton(ButtonCollection, tagBUTTON.EXIT, "lbExit", new EventHandler(this.lbExit_Click));

            SetLoadLanguage(false); //避免LoadLanguage先於Show執行
            if (LoadLanguage)
            {
                // On failure the form is still built: a language error message is shown and ACTION
                // becomes TERMINATE, so the caller can tell from ACTION.
                m_bLoadIniSuccess = this.LoadLanguage();
                if (m_bLoadIniSuccess == false)
                {
                    MultiLanguage.ShowLanguageErrorMessage(GetUserDefaultLangString());
                    m_MESSAGE.ACTION = tagACTION.TERMINATE;
                }
            }
        }

        /// <summary>
        /// Tests the flag with a bitwise AND, so ButtonType may combine several tagBUTTON values.
        /// It walks the tab order with GetNextControl, starting from the form itself, until it
        /// reaches the control whose TabIndex equals nMaxButtons. In the designer, 3, 2 and 1
        /// belong to cntlbutton1, cntlbutton2 and cntlbutton3. That control gets the key as Name,
        /// gets the click handler, and becomes visible.
        /// </summary>
        private void CheckButton(tagBUTTON ButtonType, tagBUTTON ButtonTypeMARK, string szText, EventHandler clickHandler)
        {
            int nCheckButtonIndex;
            Control oCheckButton;
            if (((ButtonType & ButtonTypeMARK) != 0) && (nMaxButtons != 0))
            {
                //最大只有3個，從後面往回安排button
                oCheckButton = this;
                // Allows up to Controls.Count + 1 steps, covering the form itself plus each child
                // once. If no control matches, the slot is still used up by the decrement below.
                for (nCheckButtonIndex = 0; nCheckButtonIndex <= this.Controls.Count; nCheckButtonIndex++)
                {
                    if (oCheckButton.TabIndex == nMaxButtons)
                    {
                        // Name receives the text key, as with the labels in Initial, not the
                        // visible Text.
                        oCheckButton.Name = szText;

                        oCheckButton.Click += clickHandler;
                        oCheckButton.Visible = true;
                        break;
                    }
                    oCheckButton = GetNextControl(oCheckButton, true);
                }
                nMaxButtons--;
            }
        }

        /// <summary>
        /// Unlike Initial, these setters write Text directly; each calls Refresh so the change is
        /// painted at once.
        /// </summary>
        public void SetTitleString(string szTitle)
        {
            lbTitle.Text = szTitle;
            this.Refresh();
        }

        public void SetDescriptionString(string szDescription)
        {
            cntllbDescription.Text = szDescription;
            this.Refresh();
        }

        public void AddDescriptionBeforeString(string szDescription)
        {
            cntllbDescription.Text = szDescription + cntllbDescription.Text;
            this.Refresh();
        }

        public void AddDescriptionLine()
        {
            // Appends a bare "\n". With AutoSize and a 305-pixel MaximumSize width, the
            // description label grows downward instead of wider.
            cntllbDescription.Text = cntllbDescription.Text + "\n";
            this.Refresh();
        }

        public void AddDescriptionAfterString(string szDescription)
        {
            cntllbDescription.Text = cntllbDescription.Text + szDescription;
            this.Refresh();
        }

        public void AddDescriptionAfterINIString(string szKey)
        {
            String strTemp = null;
            // A new CReadINI is created per call. String concatenation treats a null result as
            // empty, so nothing is appended in that case.
            strTemp = new CReadINI().iniReadVal(szKey);
            cntllbDescription.Text = cntllbDescription.Text + strTemp;
            this.Refresh();
        }

        #endregion

        #region Botton Event Functions
        /// <summary>
        /// Each button handler stores its action in m_MESSAGE.ACTION before closing. The designer
        /// gives all three buttons DialogResult.Cancel, so DialogResult alone does not tell the
        /// buttons apart.
        /// </summary>
        private void lbNO_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.NO;
            this.Close();
        }

        private void lbYES_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.YES;
            this.Close();
        }

        private void lbCANCEL_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void lbRETRY_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.RETRY;
            this.Close();
        }

        private void lbExit_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.EXIT;
            this.Close();
        }

        private void lbMore_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.MORE;
            this.Close();
        }

        private void lbBUYNOW_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.BUYNOW;
            this.Close();
        }

        private void lbACTIVATE_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.ACTIVATE;
            this.Close();
        }

        private void lbSKIP_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.SKIP;
            this.Close();
        }

        private void lbOK_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.OK;
            this.Close();
        }

        private void lbPREV_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.PREV;
            this.Close();
        }

        private void lbNEXT_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.NEXT;
            this.Close();
        }

        private void lbIGNORE_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.IGNORE;
            this.Close();
        }

        private void lbBACK_Click(object sender, System.EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.BACK;
            this.Close();
        }

        /// <summary>
        /// Runs after Initial and any setter calls, when the buttons' widths have followed their
        /// text, so positions are computed here rather than taken from the designer.
        /// </summary>
        private void MessageForm_Shown(object sender, EventArgs e)
        {
            // Right-aligns cntlbutton1 at picICON.X + 379 and packs the other two leftward with
            // 6-pixel gaps. With X = 30 and all widths 105, the buttons start at 304, 193 and 82.
            // Hidden buttons are positioned too.
            cntlbutton1.Location = new Point(picICON.Location.X + 379 - cntlbutton1.Width, cntlbutton1.Location.Y);
            cntlbutton2.Location = new Point(cntlbutton1.Location.X - cntlbutton2.Width - 6, cntlbutton1.Location.Y);
            cntlbutton3.Location = new Point(cntlbutton2.Location.X - cntlbutton3.Width - 6, cntlbutton1.Location.Y);
            // cntlbutton1 holds the first button assigned by CheckButton, so that button gets the
            // initial focus.
            cntlbutton1.Focus();

            this.Refresh();
            
            // Aligns the icon's top with the description and places the separator 5 pixels below
            // the title. A title at Y 25 with height 15 gives 45.
            picICON.Location = new Point(picICON.Location.X, cntllbDescription.Location.Y);
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbTitle.Location.Y + lbTitle.Height + 5);

            // Places the link's bottom 3 pixels below cntlbutton1's bottom. With the designer
            // sizes this gives 161 + 26 - 15 + 3 = 175.
            lbMarketingMsg.Location = new Point(lbMarketingMsg.Location.X, cntlbutton1.Location.Y + cntlbutton1.Height - lbMarketingMsg.Height + 3);
            return;
        }
        #endregion

        public void SetMarketingMsgVisable(bool flag)
        {
            lbMarketingMsg.Visible = flag;
            return;
        }

        public void SetHelpButtonVisible(bool Visible)
        {
            HelpButton = Visible;
            return;
        }

        public void SetLogoVisable()
        {
            this.poweredbyLogoPictureBox1.Visible = true; 
            return;
        }

        /// <summary>
        /// Index 1 is cntlbutton1, the first slot CheckButton fills and the rightmost after Shown.
        /// Any index other than 2 or 3 also goes to cntlbutton1.
        /// </summary>
        public void SetButtonText(int ButtonIndex, string Text)
        {
            switch (ButtonIndex)
            {
                case 1: cntlbutton1.Text = Text; break;
                case 2: cntlbutton2.Text = Text; break;
                case 3: cntlbutton3.Text = Text; break;
                default: cntlbutton1.Text = Text; break;
            }

            return;
        }

        private void MessageForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            OpenOnlineHelp(m_szOnlineHelpTopic);
            return;
        }

        /// <summary>
        /// Load runs before Shown. If the logo is visible or the icon type hid the link, the link
        /// stays as Initial or SetMarketingMsgVisable left it. Otherwise GetVisibleStatus decides,
        /// overriding any earlier SetMarketingMsgVisable call.
        /// </summary>
        private void MessageForm_Load(object sender, EventArgs e)
        {
            if (poweredbyLogoPictureBox1.Visible == true)
            {
                return;
            }
            if (b_forceLinkVisable == false)
            {
                return;
            }
            lbMarketingMsg.Visible = lbMarketingMsg.GetVisibleStatus();

            return;
        }

        public void SetMarketingMsgProcess(bool flag)
        {
            lbMarketingMsgProcess = flag;
            return;
        }

        /// <summary>
        /// Records CLOSE, hides the form while DoLinkClick runs with the stored flag, and then
        /// closes it.
        /// </summary>
        private void lbMarketingMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CLOSE;
            this.Hide();
            lbMarketingMsg.DoLinkClick(lbMarketingMsgProcess);
            this.Close();
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the controls are released
            // through the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 此為設計工具支援之必要方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.cntlbutton1 = new PELLELIX.Windows.Forms.pelleLixButton();
            this.cntllbDescription = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.cntlbutton3 = new PELLELIX.Windows.Forms.pelleLixButton();
            this.cntlbutton2 = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbMarketingMsg = new PELLELIX.Windows.Forms.pelleLixOptionPackWebSiteLinkLabel(this.components);
            this.picDTSENC = new System.Windows.Forms.PictureBox();
            this.picPSD = new System.Windows.Forms.PictureBox();
            this.picPSDDEC = new System.Windows.Forms.PictureBox();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.picKEY = new System.Windows.Forms.PictureBox();
            this.picPSDENC = new System.Windows.Forms.PictureBox();
            this.picINFO = new System.Windows.Forms.PictureBox();
            this.picDecrypt = new System.Windows.Forms.PictureBox();
            this.picEncrypt = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.picError = new System.Windows.Forms.PictureBox();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new PELLELIX.Windows.Forms.pelleLixPoweredByLogo(this.components);
            this.PicEgisBox = new System.Windows.Forms.PictureBox();
            this.picDTSDEC = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picDTSENC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSDDEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSDENC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDecrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEncrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicEgisBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDTSDEC)).BeginInit();
            this.SuspendLayout();
            // 
            // cntlbutton1
            // 
            this.cntlbutton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cntlbutton1.AutoResizeWithText = true;
            this.cntlbutton1.ButtonIcon = null;
            this.cntlbutton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cntlbutton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cntlbutton1.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cntlbutton1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cntlbutton1.ForeColor = System.Drawing.Color.White;
            this.cntlbutton1.Location = new System.Drawing.Point(302, 161);
            this.cntlbutton1.Name = "cntlbutton1";
            this.cntlbutton1.Size = new System.Drawing.Size(105, 26);
            this.cntlbutton1.TabIndex = 3;
            this.cntlbutton1.Tag = "COMMON";
            this.cntlbutton1.Text = "3";
            this.cntlbutton1.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cntlbutton1.UseVisualStyleBackColor = true;
            this.cntlbutton1.Visible = false;
            // 
            // cntllbDescription
            // 
            this.cntllbDescription.AutoSize = true;
            this.cntllbDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.cntllbDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cntllbDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.cntllbDescription.Location = new System.Drawing.Point(105, 56);
            this.cntllbDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 33);
            this.cntllbDescription.MaximumSize = new System.Drawing.Size(305, 0);
            this.cntllbDescription.Name = "cntllbDescription";
            this.cntllbDescription.Size = new System.Drawing.Size(70, 15);
            this.cntllbDescription.TabIndex = 5;
            this.cntllbDescription.Tag = "COMMON";
            this.cntllbDescription.Text = "Description";
            this.cntllbDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cntllbDescription.UseMnemonic = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(218)))));
            this.lbTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbTitle.Location = new System.Drawing.Point(27, 25);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbTitle.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(31, 15);
            this.lbTitle.TabIndex = 4;
            this.lbTitle.Tag = "COMMON";
            this.lbTitle.Text = "Title";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cntlbutton3
            // 
            this.cntlbutton3.AutoResizeWithText = true;
            this.cntlbutton3.ButtonIcon = null;
            this.cntlbutton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cntlbutton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cntlbutton3.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cntlbutton3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cntlbutton3.ForeColor = System.Drawing.Color.White;
            this.cntlbutton3.Location = new System.Drawing.Point(80, 161);
            this.cntlbutton3.Name = "cntlbutton3";
            this.cntlbutton3.Size = new System.Drawing.Size(105, 26);
            this.cntlbutton3.TabIndex = 1;
            this.cntlbutton3.Tag = "COMMON";
            this.cntlbutton3.Text = "1";
            this.cntlbutton3.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cntlbutton3.UseVisualStyleBackColor = true;
            this.cntlbutton3.Visible = false;
            // 
            // cntlbutton2
            // 
            this.cntlbutton2.AutoResizeWithText = true;
            this.cntlbutton2.ButtonIcon = null;
            this.cntlbutton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cntlbutton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cntlbutton2.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cntlbutton2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cntlbutton2.ForeColor = System.Drawing.Color.White;
            this.cntlbutton2.Location = new System.Drawing.Point(191, 161);
            this.cntlbutton2.Name = "cntlbutton2";
            this.cntlbutton2.Size = new System.Drawing.Size(105, 26);
            this.cntlbutton2.TabIndex = 2;
            this.cntlbutton2.Tag = "COMMON";
            this.cntlbutton2.Text = "2";
            this.cntlbutton2.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cntlbutton2.UseVisualStyleBackColor = true;
            this.cntlbutton2.Visible = false;
            // 
            // lbMarketingMsg
            // 
            this.lbMarketingMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbMarketingMsg.AutoSize = true;
            this.lbMarketingMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMarketingMsg.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(62)))), ((int)(((byte)(104)))));
            this.lbMarketingMsg.Location = new System.Drawing.Point(30, 154);
            this.lbMarketingMsg.MaximumSize = new System.Drawing.Size(250, 0);
            this.lbMarketingMsg.Name = "lbMarketingMsg";
            this.lbMarketingMsg.Size = new System.Drawing.Size(93, 15);
            this.lbMarketingMsg.TabIndex = 6;
            this.lbMarketingMsg.TabStop = true;
            this.lbMarketingMsg.Tag = "COMMON";
            this.lbMarketingMsg.Text = "lbMarketingMsg";
            this.lbMarketingMsg.Visible = false;
            this.lbMarketingMsg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMarketingMsg_LinkClicked);
            this.lbMarketingMsg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // picDTSENC
            // 
            this.picDTSENC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picDTSENC.Image = global::PELLELIX.Windows.Forms.Properties.Resources.search_Encrypt;
            this.picDTSENC.Location = new System.Drawing.Point(276, 96);
            this.picDTSENC.Name = "picDTSENC";
            this.picDTSENC.Size = new System.Drawing.Size(46, 42);
            this.picDTSENC.TabIndex = 25;
            this.picDTSENC.TabStop = false;
            this.picDTSENC.Visible = false;
            // 
            // picPSD
            // 
            this.picPSD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPSD.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd;
            this.picPSD.Location = new System.Drawing.Point(273, 66);
            this.picPSD.Name = "picPSD";
            this.picPSD.Size = new System.Drawing.Size(46, 1);
            this.picPSD.TabIndex = 24;
            this.picPSD.TabStop = false;
            this.picPSD.Visible = false;
            // 
            // picPSDDEC
            // 
            this.picPSDDEC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPSDDEC.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd_Decrypt;
            this.picPSDDEC.Location = new System.Drawing.Point(380, 66);
            this.picPSDDEC.Name = "picPSDDEC";
            this.picPSDDEC.Size = new System.Drawing.Size(46, 1);
            this.picPSDDEC.TabIndex = 23;
            this.picPSDDEC.TabStop = false;
            this.picPSDDEC.Visible = false;
            // 
            // picICON
            // 
            this.picICON.Image = global::PELLELIX.Windows.Forms.Properties.Resources.eDataSecurity;
            this.picICON.Location = new System.Drawing.Point(30, 57);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(48, 48);
            this.picICON.TabIndex = 8;
            this.picICON.TabStop = false;
            // 
            // picKEY
            // 
            this.picKEY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picKEY.Image = global::PELLELIX.Windows.Forms.Properties.Resources.key;
            this.picKEY.Location = new System.Drawing.Point(48, -5);
            this.picKEY.Name = "picKEY";
            this.picKEY.Size = new System.Drawing.Size(63, 0);
            this.picKEY.TabIndex = 18;
            this.picKEY.TabStop = false;
            this.picKEY.Visible = false;
            // 
            // picPSDENC
            // 
            this.picPSDENC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPSDENC.Image = global::PELLELIX.Windows.Forms.Properties.Resources.psd_Encrypt;
            this.picPSDENC.Location = new System.Drawing.Point(328, 66);
            this.picPSDENC.Name = "picPSDENC";
            this.picPSDENC.Size = new System.Drawing.Size(46, 1);
            this.picPSDENC.TabIndex = 17;
            this.picPSDENC.TabStop = false;
            this.picPSDENC.Visible = false;
            // 
            // picINFO
            // 
            this.picINFO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picINFO.Image = global::PELLELIX.Windows.Forms.Properties.Resources.info;
            this.picINFO.Location = new System.Drawing.Point(130, -5);
            this.picINFO.Name = "picINFO";
            this.picINFO.Size = new System.Drawing.Size(73, 0);
            this.picINFO.TabIndex = 16;
            this.picINFO.TabStop = false;
            this.picINFO.Visible = false;
            // 
            // picDecrypt
            // 
            this.picDecrypt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picDecrypt.Image = global::PELLELIX.Windows.Forms.Properties.Resources.folder_Decrypt;
            this.picDecrypt.Location = new System.Drawing.Point(273, -2);
            this.picDecrypt.Name = "picDecrypt";
            this.picDecrypt.Size = new System.Drawing.Size(49, 0);
            this.picDecrypt.TabIndex = 15;
            this.picDecrypt.TabStop = false;
            this.picDecrypt.Visible = false;
            // 
            // picEncrypt
            // 
            this.picEncrypt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picEncrypt.Image = global::PELLELIX.Windows.Forms.Properties.Resources.folder_Encrypt;
            this.picEncrypt.Location = new System.Drawing.Point(273, 23);
            this.picEncrypt.Name = "picEncrypt";
            this.picEncrypt.Size = new System.Drawing.Size(49, 1);
            this.picEncrypt.TabIndex = 14;
            this.picEncrypt.TabStop = false;
            this.picEncrypt.Visible = false;
            // 
            // picHelp
            // 
            this.picHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picHelp.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Help;
            this.picHelp.Location = new System.Drawing.Point(328, -2);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(46, 0);
            this.picHelp.TabIndex = 13;
            this.picHelp.TabStop = false;
            this.picHelp.Visible = false;
            // 
            // picError
            // 
            this.picError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picError.Image = global::PELLELIX.Windows.Forms.Properties.Resources.error;
            this.picError.Location = new System.Drawing.Point(380, -2);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(46, 1);
            this.picError.TabIndex = 12;
            this.picError.TabStop = false;
            this.picError.Visible = false;
            // 
            // picWarning
            // 
            this.picWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picWarning.Image = global::PELLELIX.Windows.Forms.Properties.Resources.warning;
            this.picWarning.Location = new System.Drawing.Point(211, -2);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(56, 0);
            this.picWarning.TabIndex = 11;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(30, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(30, 166);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 46;
            this.poweredbyLogoPictureBox1.TabStop = false;
            this.poweredbyLogoPictureBox1.Visible = false;
            // 
            // PicEgisBox
            // 
            this.PicEgisBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PicEgisBox.Image = global::PELLELIX.Windows.Forms.Properties.Resources.finish_48x48;
            this.PicEgisBox.Location = new System.Drawing.Point(182, 103);
            this.PicEgisBox.Name = "PicEgisBox";
            this.PicEgisBox.Size = new System.Drawing.Size(73, 21);
            this.PicEgisBox.TabIndex = 47;
            this.PicEgisBox.TabStop = false;
            this.PicEgisBox.Visible = false;
            // 
            // picDTSDEC
            // 
            this.picDTSDEC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picDTSDEC.Image = global::PELLELIX.Windows.Forms.Properties.Resources.search_Decrypt;
            this.picDTSDEC.Location = new System.Drawing.Point(362, 96);
            this.picDTSDEC.Name = "picDTSDEC";
            this.picDTSDEC.Size = new System.Drawing.Size(46, 42);
            this.picDTSDEC.TabIndex = 48;
            this.picDTSDEC.TabStop = false;
            this.picDTSDEC.Visible = false;
            // 
            // MessageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(436, 206);
            this.Controls.Add(this.picDTSDEC);
            this.Controls.Add(this.PicEgisBox);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picDTSENC);
            this.Controls.Add(this.picPSD);
            this.Controls.Add(this.picPSDDEC);
            this.Controls.Add(this.picICON);
            this.Controls.Add(this.picKEY);
            this.Controls.Add(this.picPSDENC);
            this.Controls.Add(this.picINFO);
            this.Controls.Add(this.cntlbutton2);
            this.Controls.Add(this.cntlbutton3);
            this.Controls.Add(this.picDecrypt);
            this.Controls.Add(this.picEncrypt);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.picError);
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.cntlbutton1);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbMarketingMsg);
            this.Controls.Add(this.cntllbDescription);
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MessageForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.MessageForm_Shown);
            this.Load += new System.EventHandler(this.MessageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDTSENC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSDDEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPSDENC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picINFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDecrypt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEncrypt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicEgisBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDTSDEC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
