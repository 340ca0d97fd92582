using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Lets the user choose whether the keys are kept with the security chip (TPM). The choice
    /// clicked comes back as WithTPM or WithoutTPM; Cancel hands back CANCEL.
    /// </summary>
    public class TPMConfirmForm : Dialog
    {
        private System.ComponentModel.IContainer components;
        private pelleLixLabel lbTPMConfirmTitle;
        private pelleLixLabel lbTPMConfirmNote;
        private pelleLixLabel lbWithTPMNote;
        private pelleLixLabel lbWithoutTPMNote;
        private pelleLixButton lbWithTPM;
        private pelleLixButton lbWithoutTPM;
        private pelleLixButton lbCancel;
        private System.Windows.Forms.PictureBox picWithTPM;
        private System.Windows.Forms.PictureBox picWithoutTPM;
        private pelleLixSeparation pictureBox1;

        public TPMConfirmForm()
        {
            InitializeComponent();
            m_bResetPosition = true;
        }

        /// <summary>
        /// Each choice closes the form at once, and the caller reads ACTION to tell which one was
        /// picked.
        /// </summary>
        private void lbWithTPM_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.WithTPM;
            this.Close();
        }

        private void lbWithoutTPM_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.WithoutTPM;
            this.Close();
        }

        /// <summary>
        /// Cancel is a third outcome, neither WithTPM nor WithoutTPM.
        /// </summary>
        private void lbCancel_Click(object sender, EventArgs e)
        {
            m_MESSAGE.ACTION = tagACTION.CANCEL;
            this.Close();
        }

        private void TPMConfirmForm_Shown(object sender, EventArgs e)
        {
            // The notes may wrap, so the choices below them follow their real heights.
            SetControlLocation(this, 0);
            // The title wraps at 420 px here, wider than on the other TPM forms. The separator
            // still sits 5 px below it, at 47 for a 15 px title at y 27.
            pictureBox1.Location = new Point(pictureBox1.Location.X, lbTPMConfirmTitle.Location.Y + lbTPMConfirmTitle.Height + 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbTPMConfirmTitle = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbTPMConfirmNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbWithTPMNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbWithoutTPMNote = new PELLELIX.Windows.Forms.pelleLixLabel();
            this.lbWithTPM = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbWithoutTPM = new PELLELIX.Windows.Forms.pelleLixButton();
            this.lbCancel = new PELLELIX.Windows.Forms.pelleLixButton();
            this.picWithTPM = new System.Windows.Forms.PictureBox();
            this.picWithoutTPM = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new PELLELIX.Windows.Forms.pelleLixSeparation();
            ((System.ComponentModel.ISupportInitialize)(this.picWithTPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWithoutTPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTPMConfirmTitle
            // 
            this.lbTPMConfirmTitle.AutoSize = true;
            this.lbTPMConfirmTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMConfirmTitle.Location = new System.Drawing.Point(26, 27);
            this.lbTPMConfirmTitle.MaximumSize = new System.Drawing.Size(420, 0);
            this.lbTPMConfirmTitle.Name = "lbTPMConfirmTitle";
            this.lbTPMConfirmTitle.Size = new System.Drawing.Size(100, 15);
            this.lbTPMConfirmTitle.TabIndex = 3;
            this.lbTPMConfirmTitle.Tag = "eDSmanager";
            this.lbTPMConfirmTitle.Text = "lbTPMConfirmTitle";
            this.lbTPMConfirmTitle.UseMnemonic = false;
            // 
            // lbTPMConfirmNote
            // 
            this.lbTPMConfirmNote.AutoSize = true;
            this.lbTPMConfirmNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTPMConfirmNote.Location = new System.Drawing.Point(26, 61);
            this.lbTPMConfirmNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 14);
            this.lbTPMConfirmNote.MaximumSize = new System.Drawing.Size(420, 0);
            this.lbTPMConfirmNote.Name = "lbTPMConfirmNote";
            this.lbTPMConfirmNote.Size = new System.Drawing.Size(100, 15);
            this.lbTPMConfirmNote.TabIndex = 4;
            this.lbTPMConfirmNote.Tag = "eDSmanager";
            this.lbTPMConfirmNote.Text = "lbTPMConfirmNote";
            this.lbTPMConfirmNote.UseMnemonic = false;
            // 
            // picWithTPM
            // 
            this.picWithTPM.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Management_TPM_with_N;
            this.picWithTPM.Location = new System.Drawing.Point(29, 95);
            this.picWithTPM.Name = "picWithTPM";
            this.picWithTPM.Size = new System.Drawing.Size(48, 48);
            this.picWithTPM.TabStop = false;
            // 
            // lbWithTPMNote
            // 
            this.lbWithTPMNote.AutoSize = true;
            this.lbWithTPMNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbWithTPMNote.Location = new System.Drawing.Point(86, 95);
            this.lbWithTPMNote.MaximumSize = new System.Drawing.Size(240, 0);
            this.lbWithTPMNote.Name = "lbWithTPMNote";
            this.lbWithTPMNote.Size = new System.Drawing.Size(100, 15);
            this.lbWithTPMNote.TabIndex = 5;
            this.lbWithTPMNote.Tag = "eDSmanager";
            this.lbWithTPMNote.Text = "lbWithTPMNote";
            this.lbWithTPMNote.UseMnemonic = false;
            // 
            // lbWithTPM
            // 
            this.lbWithTPM.AutoResizeWithText = true;
            this.lbWithTPM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbWithTPM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbWithTPM.Location = new System.Drawing.Point(342, 95);
            this.lbWithTPM.Name = "lbWithTPM";
            this.lbWithTPM.Size = new System.Drawing.Size(105, 26);
            this.lbWithTPM.TabIndex = 0;
            this.lbWithTPM.Tag = "eDSmanager";
            this.lbWithTPM.Text = "With TPM";
            this.lbWithTPM.UseVisualStyleBackColor = true;
            this.lbWithTPM.Click += new System.EventHandler(this.lbWithTPM_Click);
            // 
            // picWithoutTPM
            // 
            this.picWithoutTPM.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Management_TPM_without_N;
            this.picWithoutTPM.Location = new System.Drawing.Point(29, 160);
            this.picWithoutTPM.Name = "picWithoutTPM";
            this.picWithoutTPM.Size = new System.Drawing.Size(48, 48);
            this.picWithoutTPM.TabStop = false;
            // 
            // lbWithoutTPMNote
            // 
            this.lbWithoutTPMNote.AutoSize = true;
            this.lbWithoutTPMNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbWithoutTPMNote.Location = new System.Drawing.Point(86, 160);
            this.lbWithoutTPMNote.MaximumSize = new System.Drawing.Size(240, 0);
            this.lbWithoutTPMNote.Name = "lbWithoutTPMNote";
            this.lbWithoutTPMNote.Size = new System.Drawing.Size(100, 15);
            this.lbWithoutTPMNote.TabIndex = 6;
            this.lbWithoutTPMNote.Tag = "eDSmanager";
            this.lbWithoutTPMNote.Text = "lbWithoutTPMNote";
            this.lbWithoutTPMNote.UseMnemonic = false;
            // 
            // lbWithoutTPM
            // 
            this.lbWithoutTPM.AutoResizeWithText = true;
            this.lbWithoutTPM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbWithoutTPM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbWithoutTPM.Location = new System.Drawing.Point(342, 160);
            this.lbWithoutTPM.Name = "lbWithoutTPM";
            this.lbWithoutTPM.Size = new System.Drawing.Size(105, 26);
            this.lbWithoutTPM.TabIndex = 1;
            this.lbWithoutTPM.Tag = "eDSmanager";
            this.lbWithoutTPM.Text = "Without TPM";
            this.lbWithoutTPM.UseVisualStyleBackColor = true;
            this.lbWithoutTPM.Click += new System.EventHandler(this.lbWithoutTPM_Click);
            // 
            // lbCancel
            // 
            this.lbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCancel.AutoResizeWithText = true;
            this.lbCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbCancel.Location = new System.Drawing.Point(342, 230);
            this.lbCancel.Name = "lbCancel";
            this.lbCancel.Size = new System.Drawing.Size(105, 26);
            this.lbCancel.TabIndex = 2;
            this.lbCancel.Tag = "COMMON";
            this.lbCancel.Text = "Cancel";
            this.lbCancel.UseVisualStyleBackColor = true;
            this.lbCancel.Click += new System.EventHandler(this.lbCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(29, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(418, 2);
            this.pictureBox1.TabStop = false;
            // 
            // TPMConfirmForm
            // 
            this.ClientSize = new System.Drawing.Size(476, 275);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbCancel);
            this.Controls.Add(this.lbWithoutTPM);
            this.Controls.Add(this.lbWithoutTPMNote);
            this.Controls.Add(this.picWithoutTPM);
            this.Controls.Add(this.lbWithTPM);
            this.Controls.Add(this.lbWithTPMNote);
            this.Controls.Add(this.picWithTPM);
            this.Controls.Add(this.lbTPMConfirmNote);
            this.Controls.Add(this.lbTPMConfirmTitle);
            this.Name = "TPMConfirmForm";
            this.Text = "Alririo eDataSecurity Management";
            this.Shown += new System.EventHandler(this.TPMConfirmForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picWithTPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWithoutTPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
