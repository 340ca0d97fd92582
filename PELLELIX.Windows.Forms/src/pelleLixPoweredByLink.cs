/*
 * A clickable PictureBox that shows an image from the project resources and opens a fixed web
 * address when clicked. The constructor wires up the click handler through InitializeComponent and
 * then sets the picture.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PELLELIX.Windows.Forms.Properties;

namespace PELLELIX.Windows.Forms
{
	public class pelleLixPoweredByLink : System.Windows.Forms.PictureBox
	{
        private const string egisWebSiteAddress = "http://www.securityvendor.example/";
        private System.ComponentModel.IContainer components;

        public pelleLixPoweredByLink()
        {
            InitializeComponent();
            base.Image = Resources.Power_by_egis;
        }

        /// <summary>
        /// Hides the base property and ignores any value assigned to it, so the resource image set
        /// in the constructor stays.
        /// </summary>
        public new System.Drawing.Image Image
        {
            get { return base.Image; }
            set { }
        }

        private void PoweredbyEgis_Click(System.Object sender, System.EventArgs e)
		{
			try 
			{
                // Passes the address to Process.Start. Any failure is swallowed, so a click never
                // raises an error.
                Process.Start(egisWebSiteAddress);
			} 
			catch (Exception) {}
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
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PoweredbyEgis
            // 
            this.Cursor = Cursors.Hand;
            this.Size = new Size(104, 17);
            this.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Click += new EventHandler(this.PoweredbyEgis_Click);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
	}
};
