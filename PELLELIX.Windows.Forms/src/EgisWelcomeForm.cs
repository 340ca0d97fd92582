/*
 * Shows a fixed-size welcome dialog that plays a tutorial movie with localized text and lets the
 * user start a setup program or cancel. On Load the movie is set and its text variables are filled
 * from an INI file, then the client area is sized to 420 by 418 and centered. Shown brings the
 * window to the front. Next tries to launch the setup program and Cancel records a cancel, and
 * both close the form. A caller then reads the outcome through getMESSAGE, and can call
 * ResetEgisButton first to make Cancel available.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLELIX.Logs;
using PELLELIX.Windows.Forms;
using PELLELIX.WinAPIs;

namespace PELLELIX.Windows.Forms
{
    public class EgisWelcomeForm : System.Windows.Forms.Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private PELLELIX.Windows.Forms.pelleLixButton lbNext;
        private PELLELIX.Windows.Forms.pelleLixPoweredByLogo poweredbyLogoPictureBox1;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private PELLELIX.Windows.Forms.pelleLixButton lbCancel;
        /// <summary>
        /// Holds the outcome of the dialog. ACTION is set to STARTNOW only on a successful launch
        /// and to CANCEL only by the Cancel button; otherwise it keeps its initial value.
        /// </summary>
        protected tagMESSAGE m_MESSAGE = new tagMESSAGE();
        #endregion

        #region Constructors and Destructors

        public EgisWelcomeForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        private void lbStartNow_Click(object sender, System.EventArgs e)
        {
            // The setup program is looked up in the first-setup directory, not in the base
            // directory that the movie is loaded from.
            string szeDSfsuPath = CPlatformInvoke.GetFirstSetupDir() + "\\eDSfsu.exe";

            // If the program is missing, the form is hidden before the error box appears, so the
            // box is not shown over the dialog. ACTION is left unchanged.
            if (System.IO.File.Exists(szeDSfsuPath) == false)
            {
                this.Hide();
                CPlatformInvoke.ShowErrorMessage(IntPtr.Zero, 3u, 0L, 0);
            }
            else
            {
                try
                {
                    // ShellExecute returns a value greater than 32 on success, so any lower value
                    // leaves ACTION unchanged. The form still closes below.
                    int result = CPlatformInvoke.ShellExecute(Handle, "", szeDSfsuPath, "", "", 5);
                    if (result > 32) // for success
                    {
                        m_MESSAGE.ACTION = tagACTION.STARTNOW;
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // The setup application could not be started; the form closes anyway.
                }

            }
            // Runs on every path: missing file, failed launch, thrown exception or success.
            Close();
        }

        private void EgisWelcomeForm_Shown(object sender, EventArgs e)
        {
            // Brings the dialog to the foreground once it is first displayed, so it is not left
            // behind other windows.
            CPlatformInvoke.SetForegroundWindow(Handle);
        }

        private void EgisWelcomeForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            CCW ccw = new CCW();
            // Opens the help page at its password-setup anchor.
            ccw.OpenOnlineHelp(@"html\eDSmanager.htm#InitPswd");
        }

        private void EgisWelcomeForm_Load(object sender, EventArgs e)
        {
            try
            {
                CReadINI inifile = new CReadINI();

                // The movie must be assigned before the SetVariable calls below, which address
                // named text fields inside it.
                axShockwaveFlash1.Movie = CPlatformInvoke.GetBaseDir() + @"\tutorial" + "\\Egis_welcome.swf";
                axShockwaveFlash1.Play();

                // Each value read from the INI file replaces designer text. Section-qualified
                // reads use the COMMON, Flash or OptionPack sections.
                lbNext.Text = inifile.iniReadVal("COMMON", "lbNext"); 

                axShockwaveFlash1.SetVariable("Monitor_Intro.flbEgisIntroduction",    inifile.iniReadVal("Flash", "flbEgisIntroduction")); 
                axShockwaveFlash1.SetVariable("Monitor_Feat.lbInitialSetupTitle", inifile.iniReadVal("lbInitialSetupTitle"));
                axShockwaveFlash1.SetVariable("Monitor_Welc.flbEIWelcomeToPELLELIX", inifile.iniReadVal("Flash", "flbEIWelcomeToPELLELIX"));
                axShockwaveFlash1.SetVariable("Monitor_Prov.flbEIEDSProvideSecuredifferentData", inifile.iniReadVal("Flash", "flbEIEDSProvideSecuredifferentData"));
                axShockwaveFlash1.SetVariable("Monitor_FF.lbFileFolderDec", inifile.iniReadVal("lbFileFolderDec"));
                axShockwaveFlash1.SetVariable("Monitor_SecFF.flbSecureEIFileFolder", inifile.iniReadVal("Flash", "flbSecureEIFileFolder"));
                axShockwaveFlash1.SetVariable("Monitor_PSD.lbPSD", inifile.iniReadVal("lbPSD"));
                axShockwaveFlash1.SetVariable("Monitor_SecPSD.flbEISecurePSD", inifile.iniReadVal("Flash", "flbEISecurePSD"));
                axShockwaveFlash1.SetVariable("Monitor_Outlook.flbEIOutlook",      inifile.iniReadVal("Flash", "flbEIOutlook"));
                axShockwaveFlash1.SetVariable("Monitor_SecOutlook.flbEISecureOutlook",      inifile.iniReadVal("Flash", "flbEISecureOutlook"));
                axShockwaveFlash1.SetVariable("Monitor_IM.lbIMProduct",      inifile.iniReadVal("lbIMProduct"));
                axShockwaveFlash1.SetVariable("Monitor_SecIM.flbEISecureIM",      inifile.iniReadVal("Flash", "flbEISecureIM"));
                axShockwaveFlash1.SetVariable("Monitor_WebMail.lbWebMailProduct",      inifile.iniReadVal("lbWebMailProduct"));
                axShockwaveFlash1.SetVariable("Monitor_SecWebMail.flbEISecureWebMail",      inifile.iniReadVal("Flash", "flbEISecureWebMail"));
                axShockwaveFlash1.SetVariable("Monitor_DEM.lbDesktopMailProduct",      inifile.iniReadVal("lbDesktopMailProduct"));
                axShockwaveFlash1.SetVariable("Monitor_SecDEM.flbEISecureDesktopEmail",      inifile.iniReadVal("Flash", "flbEISecureDesktopEmail"));
                axShockwaveFlash1.SetVariable("Monitor_DST.lbDesktopSearchProduct",      inifile.iniReadVal("lbDesktopSearchProduct"));
                axShockwaveFlash1.SetVariable("Monitor_SecDST.flbEISecureDST",      inifile.iniReadVal("Flash", "flbEISecureDST"));
                axShockwaveFlash1.SetVariable("Monitor_Replay.flbEIReplay",     inifile.iniReadVal("Flash", "flbEIReplay"));
                axShockwaveFlash1.SetVariable("Monitor_PELLELIXProduct.lbPELLELIXProduct", inifile.iniReadVal("COMMON", "lbPELLELIXProduct"));
                axShockwaveFlash1.SetVariable("Monitor_EgisOP.lbEgisOP",     inifile.iniReadVal("OptionPack", "lbEgisOP"));
                axShockwaveFlash1.SetVariable("Monitor_FreeTrial.lbFreeTrial", inifile.iniReadVal("OptionPack", "lbFreeTrial"));

                System.Drawing.Size size = this.ClientSize;
                // Adds the gap between the outer size and the client size so the client area
                // becomes exactly 420 by 418. For example, an outer width of 426 with a client
                // width of 400 gives 426 + 420 - 400 = 446.
                this.Width = this.Width + 420 - size.Width;
                this.Height = this.Height + 418 - size.Height;

                this.CenterToScreen();
            }
            catch (System.Exception ex) 
            {
                // Any failure in loading, including a missing movie or INI value, is shown as
                // text. The resize and centering after the failing line are then skipped.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Returns the same object the form writes into. Read it after the form closes to get the
        /// final ACTION.
        /// </summary>
        public tagMESSAGE getMESSAGE()
        {
            return m_MESSAGE;
        }

        /// <summary>
        /// Cancel is hidden by default. This makes it visible at its designer spot, left of Next on
        /// the same row (Cancel at x = 175, Next at x = 286, both 105 wide).
        /// </summary>
        public void ResetEgisButton()
        {
            lbCancel.Visible = true;
        }


        private void lbCancel_Click(object sender, EventArgs e)
        {
            // Cancel can only be clicked after ResetEgisButton has made it visible.
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Flash control fills the form at 420 by 418, matching the client size enforced on
        /// Load. Both buttons are anchored bottom-right and the logo bottom-left, so they stay in
        /// place if the form's size changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgisWelcomeForm));
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.lbCancel = new pelleLixButton();
            this.poweredbyLogoPictureBox1 = new pelleLixPoweredByLogo(this.components);
            this.lbNext = new pelleLixButton();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(0, 0);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash1.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(420, 418);
            this.axShockwaveFlash1.TabIndex = 38;
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.ButtonIcon = null;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbCancel.EnabledTextColor = System.Drawing.Color.White;
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.ForeColor = System.Drawing.Color.White;
            this.lbCancel.Location = new System.Drawing.Point(175, 373);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.SetTransparency = false;
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 39;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Visible = false;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // poweredbyLogoPictureBox1
            // 
            this.poweredbyLogoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.poweredbyLogoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poweredbyLogoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("poweredbyLogoPictureBox1.Image")));
            this.poweredbyLogoPictureBox1.Location = new System.Drawing.Point(29, 378);
            this.poweredbyLogoPictureBox1.Name = "poweredbyLogoPictureBox1";
            this.poweredbyLogoPictureBox1.Size = new System.Drawing.Size(94, 15);
            this.poweredbyLogoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.poweredbyLogoPictureBox1.TabIndex = 37;
            this.poweredbyLogoPictureBox1.TabStop = false;
            // 
            // lbNext
            // 
            this.lbNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNext.AutoResizeWithText = true;
            this.lbNext.ButtonIcon = null;
            this.lbNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNext.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.lbNext.EnabledTextColor = System.Drawing.Color.White;
            this.lbNext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbNext.ForeColor = System.Drawing.Color.White;
            this.lbNext.Location = new System.Drawing.Point(286, 373);
            this.lbNext.Name = "lbNext";
            this.lbNext.SetTransparency = false;
            this.lbNext.Size = new System.Drawing.Size(105, 26);
            this.lbNext.TabIndex = 24;
            this.lbNext.Tag = "COMMON";
            this.lbNext.Text = "Next";
            this.lbNext.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lbNext.UseVisualStyleBackColor = true;
            this.lbNext.Click += new System.EventHandler(this.lbStartNow_Click);
            // 
            // EgisWelcomeForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 418);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.poweredbyLogoPictureBox1);
            this.Controls.Add(this.lbNext);
            this.Controls.Add(this.axShockwaveFlash1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EgisWelcomeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Egis™ for Alririo eDataSecurity Management";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EgisWelcomeForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.EgisWelcomeForm_Shown);
            this.Load += new System.EventHandler(this.EgisWelcomeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poweredbyLogoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
