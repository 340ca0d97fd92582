using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLELIX.WinAPIs;
using PELLELIX.Windows.Forms.Properties;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Represents a separation line.
    /// </summary>
    public class pelleLixSeparation : PictureBox
    {
        #region Consts and Fields
        /// <summary>
        /// Enforce the height of the separation to 2.
        /// </summary>
        private const int EnforceHeight = 2;
        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // HT_Separation
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ParentChanged += new System.EventHandler(this.HT_Separation_ParentChanged);
            this.SizeChanged += new System.EventHandler(this.HT_Separation_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
       
        public pelleLixSeparation()
        {
            InitializeComponent();

            // The separator image depends on the device series and is fixed at construction.
            if (AlririoModel.CurrentSeries==SeriesType.TravelMate)
            {
                base.BackgroundImage = Resources.Separation_TravelMate;
            }
            else
            {
                base.BackgroundImage = Resources.Separation_Aspire;
            }

            // These go through base because the public setters below discard every value.
            base.BackColor = Color.Transparent;
            base.BackgroundImageLayout = ImageLayout.Stretch;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the background image of the separation.
        /// </summary>
        [Browsable(false)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                // The setter ignores the value. Because the property is hidden with new rather
                // than overridden, code holding a PictureBox or Control reference still reaches
                // the base setter.
                ;// Not allow any other images !
            }
        }

        /// <summary>
        /// Gets or sets the background color of the separation.
        /// </summary>
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                ;// Not allow any other colors !
            }
        }

        /// <summary>
        /// Gets or sets the background image layout of the separation.
        /// </summary>
        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                ; // Not allow any other layouts !
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Height is held at 2. Setting it raises SizeChanged again, but the check then finds 2 and
        /// stops.
        /// </summary>
        private void HT_Separation_SizeChanged(object sender, System.EventArgs e)
        {
            if (Height != EnforceHeight)
            {
                Height = EnforceHeight;
            }
        }

        private void HT_Separation_ParentChanged(object sender, System.EventArgs e)
        {
            // Re-applies the fixed height when the control is moved into a container. The handler
            // ignores its arguments, so null is passed.
            HT_Separation_SizeChanged(null, null);
        }
        #endregion
    }
}
