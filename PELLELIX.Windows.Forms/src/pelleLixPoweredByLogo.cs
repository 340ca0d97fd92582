/*
 * Shows a fixed logo image with a hand cursor. Clicking it asks the OS to open a constant web
 * address. Any exception from that launch is swallowed. Because the public Image setter is hidden
 * and discards values, the picture can only be set internally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
namespace PELLELIX.Windows.Forms
{    
    public class pelleLixPoweredByLogo : PictureBox
    {
        const string egisWebSiteAddress = "http://www.logo-vendor.example/";

        private System.ComponentModel.IContainer components;

        void LoadImg()
        {            
                // This writes base.Image directly, because assigning this.Image, as
                // InitializeComponent does, goes to the empty setter below.
                base.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Power_by_egis;
        }


        public pelleLixPoweredByLogo()
        {
            InitializeComponent();
            LoadImg();
        }
        public pelleLixPoweredByLogo(IContainer container)
        {
            // The component registers with the container before initializing.
            container.Add(this);
            InitializeComponent();
            LoadImg();
        }
        private void PoweredbyLogoPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(egisWebSiteAddress);
            }
            catch
            {
                // Do nothing
            }
        }





        new public Image Image
        {
            get
            {
                return base.Image;
            }
            // Assignments made through this type are dropped; a reference typed as PictureBox
            // still reaches the base setter.
            set { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Cursor = Cursors.Hand;
            this.Image = global::PELLELIX.Windows.Forms.Properties.Resources.Power_by_egis;
            this.Size = new Size(105, 20);
            this.Click += new EventHandler(this.PoweredbyLogoPictureBox_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
