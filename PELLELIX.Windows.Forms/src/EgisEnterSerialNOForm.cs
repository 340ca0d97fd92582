/*
 * A dialog that takes a serial number typed by the user, checks it through native calls on
 * CPlatformInvoke, and reacts to each result code. On Load, LoadVerifySerialNum runs with a fixed
 * code, and any exception it throws is swallowed. Apply disables the form, shows the activefrm
 * progress window, and starts a worker thread running MyActiveformThread. It then pumps messages
 * until that method sets bMyActiveformThreadFinished. MyActiveformThread moves itself onto the UI
 * thread with Invoke and calls VerifySerialNum, which reports known failures with its own message
 * and returns false, or throws, which the caller's catch turns into an invalid-serial message.
 */
using System;
using System.Drawing;
using Framework.Data;
using System.Windows.Forms;
using System.Threading;
using PELLELIX.ApplicationLogic;
using System.Runtime.InteropServices;

namespace PELLELIX.Windows.Forms
{
    public class EgisEnterSerialNOForm : Dialog
    {

        /// <summary>
        /// Product bits filled in by the last HTOP_VerifySerialNumber call; MainFormThread later
        /// passes them to SetOptionPackApEnable.
        /// </summary>
        CPlatformInvoke.OPAp Apptype;
        /// <summary>
        /// Static, so it is shared by every instance of this form; each message path replaces it
        /// with a new MessageForm before showing it modally.
        /// </summary>
        static MessageForm message;
        /// <summary>
        /// Progress window created once with the form and shown and hidden again on every Apply
        /// click.
        /// </summary>
        private ActiveSNProcess activefrm = new ActiveSNProcess();
        /// <summary>
        /// Handshake between btnApply_Click's wait loop and MyActiveformThread; the UI-thread
        /// branch sets it true on the success path and in both catch blocks.
        /// </summary>
        private bool bMyActiveformThreadFinished;
        /// <summary>
        /// Status values that VerifySerialNum compares against HTOP_GetStatus results; they are not
        /// changed anywhere in this class.
        /// </summary>
        private uint OP_ON_TRIAL = 3201;
        private uint OP_ACTIVED = 3203;

        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbEgisOPLicense;
        private pelleLixLabel lbEnterSerialNoInfo;
        private pelleLixLabel lbSerialNo;
        private pelleLixTextBox txtSerialNO;
        private pelleLixButton lbApply;
        private pelleLixButton lbExit;
        private pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private pelleLixSeparation pictureBox1;
        
        public EgisEnterSerialNOForm()
        {

            //
            // Necessary for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Notify base class so reset picture tate
            base.m_bResetPosition = true;
        }
        /// <summary>
        /// Native status query for one product type; VerifySerialNum compares its result with
        /// OP_ACTIVED and OP_ON_TRIAL.
        /// </summary>
        [DllImport("edsop.dll", EntryPoint = "HTOP_GetStatus")]
        private static extern uint HTOP_GetStatus(
           CPlatformInvoke.OPAp nApType
       );
        //************************************
        // Name:MyActiveformThread
        // Return:VOID
        void MyActiveformThread()
        {
            bMyActiveformThreadFinished = false;
            if (activefrm != null)
            {
                // Started on a worker thread by btnApply_Click, so this first pass re-enters the
                // same method on the UI thread through Invoke and blocks until that pass finishes.
                // The Invoke is serviced while btnApply_Click pumps messages with
                // Application.DoEvents.
                if (activefrm.InvokeRequired)
                {

                    ThreadCallback d = new ThreadCallback(MyActiveformThread);
                    this.Invoke(d);
                }
                else
                {
                    try
                    {
                        // The boolean result is ignored, and only an exception reaches a catch.
                        // MainFormThread therefore also runs after the false returns that already
                        // showed their own message.
                        VerifySerialNum(txtSerialNO.Text.Trim(),false);
                        activefrm.Hide();
                        bMyActiveformThreadFinished = true;
                        MainFormThread();
                    }
                    catch (InvalidOperationException)
                    {
                        activefrm.Hide();
                        bMyActiveformThreadFinished = true;
                        MessageBox.Show("InvalidOperationException");
                    }
                    catch
                    {
                        // Any other exception ends here, including the NullReferenceException that
                        // VerifySerialNum throws for an invalid serial or a zero product value,
                        // and the user sees the invalid-serial error.
                        activefrm.Hide();
                        bMyActiveformThreadFinished = true;
                        message = new MessageForm(CErrorCode.strEgisTitleForAlririo, "lbError", "COMMON", "lbInvalidSerialNo", "EGIS", tagICONTYPE.ERROR, tagBUTTON.OK);
                        message.TopMost = true;
                        message.ShowInTaskbar = false;
                        message.ShowDialog();
                    }
                }
            }
        }
        //************************************
        // Name:btnApply_Click
        // Parameter:object:sender
        // Parameter:EventArgs:e
        // Return:VOID
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form keeps Apply from being pressed again while the loops below
                // pump messages; finally re-enables it even if something throws.
                this.Enabled = false;
                this.activefrm.Show();
                this.activefrm.Refresh();
                Application.DoEvents();
                // Pumps messages 100 times with 20 ms sleeps, about 2000 ms in all, after
                // activefrm is shown and before the verification thread starts.
                for (int i = 0; i < 100; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                new Thread(new ThreadStart(this.MyActiveformThread)).Start();
                txtSerialNO.Focus();
                // Polls every 50 ms until bMyActiveformThreadFinished is true. This pumping is
                // also what lets the worker's Invoke run on this thread, so a blocking wait here
                // would stall both threads.
                do
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                while (!bMyActiveformThreadFinished);
            }
            catch (Exception)
            {
                txtSerialNO.Focus();
            }
            finally
            {
                this.Enabled = true;
                txtSerialNO.Focus();
            }
        }
        //************************************
        // Name:VerifySerialNum
        // Parameter:string:Code
        // Parameter:bool:GetStatus
        // Return:bool
        private bool VerifySerialNum(string Code, bool GetStatus)
        {
            // HTOP_VerifySerialNumber fills AP with product bits. The order of checks matters:
            // known failure codes are handled first, then a zero AP throws, then success. Any
            // other return code with a non-zero AP falls through to return true.
            CPlatformInvoke.OPAp AP = CPlatformInvoke.OPAp.OAT_UNKNOW;
            uint nRtn = CPlatformInvoke.HTOP_VerifySerialNumber(Code, ref AP,GetStatus);
            Apptype = AP;
            if (nRtn == CPlatformInvoke.OP_SN_ALREADY_EXIST)
            {
                message = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "lbOPActivated", "EGIS", tagICONTYPE.INFO, tagBUTTON.OK);
                message.TopMost = true;
                message.ShowDialog();
                return false;
            }
            else if (nRtn == CPlatformInvoke.HT_NetworkConnectionFault)//no internet
            {
                message = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "err_0012", "ERROR", tagICONTYPE.WARNING, tagBUTTON.OK);
                message.TopMost = true;
                message.ShowDialog();
                return false;
            }
            else if (nRtn == CPlatformInvoke.HT_RemoteServiceUnavailable)//can not connect to license web service
            {
                message = new MessageForm(CErrorCode.strEgisTitle, "err_title_info", "ERROR", "err_0013", "EGIS", tagICONTYPE.WARNING, tagBUTTON.OK);
                message.TopMost = true;
                message.ShowDialog();
                return false;
            }
            else if (nRtn == CPlatformInvoke.OP_INVALID_SERIAL_NUMBER)
            {
                // Thrown rather than returned so that MyActiveformThread's general catch shows the
                // invalid-serial message.
                throw new NullReferenceException(); 
            }
            else if (nRtn == CPlatformInvoke.OP_TRIAL_SN_ALREADY_EXIRED)
            {
                MessageForm expiredMessage = new MessageForm(CErrorCode.strEgisTitleForAlririo, "err_title_info", "ERROR", "lbOptionPackExpired", "OptionPack", tagICONTYPE.INFO, tagBUTTON.CANCEL | tagBUTTON.BUYNOW);
                expiredMessage.SetHelpTopic("html\\eDSmanager.htm#BuyProduct");
                expiredMessage.TopMost = true;
                expiredMessage.ShowDialog();
                // m_MESSAGE is not declared in this class; copying the expired dialog's message
                // into it lets the BUYNOW choice be checked next.
                m_MESSAGE = expiredMessage.getMESSAGE();
                if (m_MESSAGE.ACTION == tagACTION.BUYNOW)
                {
                    CPlatformInvoke.HTOP_VisitEgisBuySerivce(this.Handle, CPlatformInvoke.OPAp.OAT_DTS, CPlatformInvoke.ServiceOperation.BUY);
                }
                return false;
            }
            else if (AP == 0)
            {
                throw new NullReferenceException(); 
            }
            else if (nRtn == CPlatformInvoke.HT_Success)
            {
                // Status is queried for each of the four products. If any is OP_ACTIVED, the
                // activated form is shown for AP. The next block queries again, and if any product
                // is OP_ON_TRIAL the dialog hides, waits one second and closes, so both blocks can
                // run for the same serial.
                if ((HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_DTS) == this.OP_ACTIVED) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WEB_MAIL) == this.OP_ACTIVED) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_LIVE_MSG) == this.OP_ACTIVED) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_MAIL) == this.OP_ACTIVED))
                {
                    activefrm.Hide();
                    CCW cw = new CCW();
                    cw.ShowEgisForOPActivatedForm(AP, false, false);
                }
                if ((HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_DTS) == this.OP_ON_TRIAL) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WEB_MAIL) == this.OP_ON_TRIAL) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_LIVE_MSG) == this.OP_ON_TRIAL) ||
                    (HTOP_GetStatus(CPlatformInvoke.OPAp.OAT_WIN_MAIL) == this.OP_ON_TRIAL))
                {
                    this.Hide();
                    System.Threading.Thread.Sleep(1000);
                    this.Close();
                }
                
            }
            return true;
        }
        /// <summary>
        /// Stricter check used on Load: any non-zero return code or a zero AP throws. On success,
        /// each of the four product bits set in AP gets its own SetOptionPackApEnable call; for
        /// example, AP with OAT_DTS and OAT_WIN_MAIL set produces two calls.
        /// </summary>
        private bool LoadVerifySerialNum(string Code, bool GetStatus)
        {
            CPlatformInvoke.OPAp AP = CPlatformInvoke.OPAp.OAT_UNKNOW;
            uint nRtn = CPlatformInvoke.HTOP_VerifySerialNumber(Code, ref AP, GetStatus);
            Apptype = AP;
            if (nRtn != 0)
            {
                throw new NullReferenceException();
            }
            else if (AP == 0)
            {
                throw new NullReferenceException();
            }
            if ((AP & CPlatformInvoke.OPAp.OAT_DTS) != 0)
            {
                SetOptionPackApEnable(CPlatformInvoke.OPAp.OAT_DTS, true);
            }

            if ((AP & CPlatformInvoke.OPAp.OAT_WEB_MAIL) != 0)
            {
                SetOptionPackApEnable(CPlatformInvoke.OPAp.OAT_WEB_MAIL, true);
            }

            if ((AP & CPlatformInvoke.OPAp.OAT_WIN_LIVE_MSG) != 0)
            {
                SetOptionPackApEnable(CPlatformInvoke.OPAp.OAT_WIN_LIVE_MSG, true);
            }

            if ((AP & CPlatformInvoke.OPAp.OAT_WIN_MAIL) != 0)
            {
                SetOptionPackApEnable(CPlatformInvoke.OPAp.OAT_WIN_MAIL, true);
            }

            return true;
        }
        private void SetOptionPackApEnable(CPlatformInvoke.OPAp Ap, bool Enable)
        {
           
        }

        /// <summary>
        /// Off the UI thread it marshals txtSerialNOThread, which clears and focuses the serial
        /// box. On the UI thread, where MyActiveformThread calls it, it calls SetOptionPackApEnable
        /// with Apptype instead.
        /// </summary>
        void MainFormThread()
        {
            if (this.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(txtSerialNOThread);
                Invoke(d);
            }
            else
            {
                SetOptionPackApEnable(Apptype, true);
            }
        }

        /// <summary>
        /// Re-enters itself on the UI thread through Invoke when needed, then empties the box,
        /// which through txtSerialNO_TextChanged disables Apply.
        /// </summary>
        void txtSerialNOThread()
        {
            if (txtSerialNO.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(txtSerialNOThread);
                Invoke(d);
            }
            else
            {
                txtSerialNO.Text = "";
                txtSerialNO.Focus();
            }
        }
        /// <summary>
        /// Parameterless delegate used to marshal these methods onto the UI thread with Invoke.
        /// </summary>
        private delegate void ThreadCallback();

        #region Windows Form Designer generated code
        private void lbExit_Click(object sender, EventArgs e)
        {
            // Records EXIT in the inherited m_MESSAGE before closing the dialog.
            m_MESSAGE.ACTION = tagACTION.EXIT;
            this.Close();
        }
        /// <summary>
        /// Places the separator 5 pixels under the title label; with the designer values (label at
        /// Y 27, height 15) it lands at Y 47, and a label that auto-sizes to a different height
        /// moves it to match.
        /// </summary>
        private void EgisEnterSerialNOForm_Shown(object sender, EventArgs e)
        {
            //
            // Set the gadget picture back to original.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbEgisOPLicense.Location.Y + lbEgisOPLicense.Height + 5);
            this.txtSerialNO.Focus();
        }

        private void EgisEnterSerialNOForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OpenOnlineHelp(@"html\eDSmanager.htm#ActivateOne");
        }

        private void txtSerialNO_TextChanged(object sender, EventArgs e)
        {
            // Apply is enabled only when the box holds non-whitespace text, so "   " keeps it
            // disabled; the designer also starts it disabled.
            if (txtSerialNO.Text.Trim().Length == 0)
            {
                this.lbApply.Enabled = false;
            }
            else
            {
                this.lbApply.Enabled = true;
            }

        }

        private void EgisEnterSerialNOForm_Load(object sender, EventArgs e)
        {
            
            try
            {
                // The fixed code and true flag are passed unchanged, and any exception, including
                // those LoadVerifySerialNum throws on failure, is swallowed so the form still
                // opens.
                LoadVerifySerialNum("4928", true);
            }
            catch
            {
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items such as the powered-by logo; they are
            // released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Apply is the AcceptButton and starts disabled, Exit is the CancelButton
        /// with DialogResult.Cancel, and the serial box accepts at most 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgisEnterSerialNOForm));
            this.lbEgisOPLicense = new pelleLixLabel();
            this.lbEnterSerialNoInfo = new pelleLixLabel();
            this.lbSerialNo = new pelleLixLabel();
            this.txtSerialNO = new pelleLixTextBox();
            this.lbApply = new pelleLixButton();
            this.lbExit = new pelleLixButton();
            this.pictureBox1 = new pelleLixSeparation();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbEgisOPLicense
            // 
            this.lbEgisOPLicense.AutoSize = true;
            this.lbEgisOPLicense.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbEgisOPLicense.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbEgisOPLicense.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbEgisOPLicense.Location = new System.Drawing.Point(26, 27);
            this.lbEgisOPLicense.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbEgisOPLicense.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbEgisOPLicense.Name = "lbEgisOPLicense";
            this.lbEgisOPLicense.Size = new System.Drawing.Size(120, 15);
            this.lbEgisOPLicense.TabIndex = 2;
            this.lbEgisOPLicense.Tag = "EGIS";
            this.lbEgisOPLicense.Text = "lbMailCollectionTitle";
            this.lbEgisOPLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEgisOPLicense.UseMnemonic = false;
            // 
            // lbEnterSerialNoInfo
            // 
            this.lbEnterSerialNoInfo.AutoSize = true;
            this.lbEnterSerialNoInfo.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbEnterSerialNoInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbEnterSerialNoInfo.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbEnterSerialNoInfo.Location = new System.Drawing.Point(26, 60);
            this.lbEnterSerialNoInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 13);
            this.lbEnterSerialNoInfo.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbEnterSerialNoInfo.Name = "lbEnterSerialNoInfo";
            this.lbEnterSerialNoInfo.Size = new System.Drawing.Size(377, 60);
            this.lbEnterSerialNoInfo.TabIndex = 3;
            this.lbEnterSerialNoInfo.Tag = "EGIS";
            this.lbEnterSerialNoInfo.Text = resources.GetString("lbEnterSerialNoInfo.Text");
            this.lbEnterSerialNoInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.AutoSize = true;
            this.lbSerialNo.BackColor = System.Drawing.Color.FromArgb(194, 207, 218);
            this.lbSerialNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSerialNo.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.lbSerialNo.Location = new System.Drawing.Point(26, 138);
            this.lbSerialNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbSerialNo.MaximumSize = new System.Drawing.Size(385, 0);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(104, 15);
            this.lbSerialNo.TabIndex = 4;
            this.lbSerialNo.Tag = "EGIS";
            this.lbSerialNo.Text = "lbMailCollectionfo";
            this.lbSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialNO
            // 
            this.txtSerialNO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSerialNO.ForeColor = System.Drawing.Color.FromArgb(3, 62, 104);
            this.txtSerialNO.Location = new System.Drawing.Point(29, 156);
            this.txtSerialNO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 17);
            this.txtSerialNO.MaxLength = 30;
            this.txtSerialNO.Name = "txtSerialNO";
            this.txtSerialNO.Size = new System.Drawing.Size(379, 21);
            this.txtSerialNO.TabIndex = 5;
            this.txtSerialNO.TextChanged += new System.EventHandler(this.txtSerialNO_TextChanged);
            // 
            // lbApply
            // 
            this.lbApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbApply.AutoResizeWithText = true;
            this.lbApply.ButtonIcon = null;
            this.lbApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbApply.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.lbApply.Enabled = false;
            this.lbApply.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbApply.ForeColor = System.Drawing.Color.White;
            this.lbApply.Location = new System.Drawing.Point(191, 212);
            this.lbApply.Name = "lbApply";
            this.lbApply.Size = new System.Drawing.Size(105, 26);
            this.lbApply.TabIndex = 0;
            this.lbApply.Tag = "COMMON";
            this.lbApply.Text = "Apply";
            this.lbApply.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbApply.UseVisualStyleBackColor = true;
            this.lbApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lbExit
            // 
            this.lbExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbExit.AutoResizeWithText = true;
            this.lbExit.ButtonIcon = null;
            this.lbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lbExit.DisableTextColor = System.Drawing.Color.FromArgb(168, 168, 168);
            this.lbExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbExit.ForeColor = System.Drawing.Color.White;
            this.lbExit.Location = new System.Drawing.Point(302, 212);
            this.lbExit.Name = "lbExit";
            this.lbExit.Size = new System.Drawing.Size(105, 26);
            this.lbExit.TabIndex = 1;
            this.lbExit.Tag = "COMMON";
            this.lbExit.Text = "Exit";
            this.lbExit.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbExit.UseVisualStyleBackColor = true;
            this.lbExit.Click += new System.EventHandler(this.lbExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(29, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(378, 2);
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 217);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(104, 17);
            this.poweredbyLogoPictureBox1.TabIndex = 67;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // EgisEnterSerialNOForm
            // 
            this.AcceptButton = this.lbApply;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.lbExit;
            this.ClientSize = new System.Drawing.Size(436, 257);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbApply);
            this.Controls.Add(this.lbExit);
            this.Controls.Add(this.txtSerialNO);
            this.Controls.Add(this.lbSerialNo);
            this.Controls.Add(this.lbEgisOPLicense);
            this.Controls.Add(this.lbEnterSerialNoInfo);
            this.MinimizeBox = false;
            this.Name = "EgisEnterSerialNOForm";
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisEnterSerialNOForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.EgisEnterSerialNOForm_Shown);
            this.Load += new System.EventHandler(this.EgisEnterSerialNOForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
