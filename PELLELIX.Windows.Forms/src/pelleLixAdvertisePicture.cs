/*
 * Shows a banner that switches between a normal and a highlighted image resource as the mouse
 * enters and leaves it. The constructor runs InitializeComponent, which sets the normal image and
 * wires the mouse handlers, and GoToTry calls CPlatformInvoke.GoToManagerPage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// 广告图示
    /// </summary>
    public class pelleLixAdvertisePicture : System.Windows.Forms.PictureBox
    {
        private System.ComponentModel.IContainer components;

        #region
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        /// <returns>void</returns>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, and it is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MouseEnter and MouseHover both use the hover handler, so the highlighted image appears
        /// as soon as the pointer enters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PELLELIXAdvertisePicture
            // 
            this.Image = global::PELLELIX.Windows.Forms.Properties.Resources.banner_encrypt_n;

            this.MouseLeave += new System.EventHandler(this.pelleLixAdvertisePicture_MouseLeave);
            this.MouseHover += new System.EventHandler(this.pelleLixAdvertisePicture_MouseHover);
            this.MouseEnter += new System.EventHandler(this.pelleLixAdvertisePicture_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public pelleLixAdvertisePicture()
        {
            InitializeComponent();
        }

        private void pelleLixAdvertisePicture_MouseHover(object sender, EventArgs e)
        {
            this.Image = global::PELLELIX.Windows.Forms.Properties.Resources.banner_encrypt_h;
        }

        private void pelleLixAdvertisePicture_MouseLeave(object sender, EventArgs e)
        {
            this.Image = global::PELLELIX.Windows.Forms.Properties.Resources.banner_encrypt_n;
        }
       
        public void GoToTry()
        {
            CPlatformInvoke.GoToManagerPage();            
        }
       
    }
}
