using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// Base of the library's dialogs: the result message, the language text of the controls, the
    /// online help topic and the position on the screen.
    /// </summary>
    public class Dialog : Form
    {
        /// <summary>The result the callers read through getMESSAGE.</summary>
        protected tagMESSAGE m_MESSAGE;
        /// <summary>When true, the dialog centres itself on the screen once shown.</summary>
        protected bool m_bResetPosition = false;
        protected bool m_bLoadIniSuccess = true;
        /// <summary>When true, the controls' text is read from the language file at Load.</summary>
        protected bool m_bLoadVal = true;
        /// <summary>When not 0, the screen row the dialog moves to after centring.</summary>
        protected int _LocationY = 0;
        protected string m_szOnlineHelpTopic = "";

        private readonly Dictionary<Control, int> designHeights = new Dictionary<Control, int>();
        private int helpOpened;

        public Dialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            HelpButton = true;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(246, 246, 246);
            Icon = PELLELIX.Windows.Forms.Properties.Resources.DialogIcon_app_v3;
        }

        public tagMESSAGE getMESSAGE()
        {
            return m_MESSAGE;
        }

        public void SetHelpTopic(string szOnlineHelpTopic)
        {
            m_szOnlineHelpTopic = szOnlineHelpTopic;
        }

        public void OpenOnlineHelp(string szOnlineHelpTopic)
        {
            helpOpened++;
            try
            {
                CPlatformInvoke.HTOP_OpenOnlineHelp(szOnlineHelpTopic);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The window's help button opens the help topic, unless a handler already did.</summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            int opened = helpOpened;
            base.OnHelpButtonClicked(e);
            if (opened == helpOpened)
            {
                OpenOnlineHelp(m_szOnlineHelpTopic);
            }
            e.Cancel = true;
        }

        public void SetLoadLanguage(bool bLoad)
        {
            m_bLoadVal = bLoad;
        }

        /// <summary>
        /// Gives the form and every control in it its text from the language file: the Name is the
        /// key and the Tag the section (controls without a Tag take the form's, else COMMON). A key
        /// with no text leaves the control as it is. False when no text at all could be read,
        /// which means the language file is missing.
        /// </summary>
        public bool LoadLanguage()
        {
            CReadINI ini = new CReadINI();
            string formSection = (Tag as string) ?? "COMMON";
            int keys = 0, found = 0;
            Stack<Control> pending = new Stack<Control>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                Control control = pending.Pop();
                foreach (Control child in control.Controls)
                {
                    pending.Push(child);
                }
                if (string.IsNullOrEmpty(control.Name))
                {
                    continue;
                }
                keys++;
                string text = ini.iniReadVal((control.Tag as string) ?? formSection, control.Name);
                if (text.Length > 0)
                {
                    found++;
                    control.Text = text;
                }
            }
            return keys == 0 || found > 0;
        }

        public string GetUserDefaultLangString()
        {
            StringBuilder szLang = new StringBuilder(4096);
            CPlatformInvoke.HT_GetUserDefaultLangStringW(szLang);
            return szLang.ToString();
        }

        /// <summary>
        /// Lays the visible controls of parent out again after their text has resized them: each
        /// control moves down by nOffsetY plus the growth of the controls above it, and the form
        /// grows by the largest move, which carries the controls anchored to its bottom.
        /// </summary>
        protected void SetControlLocation(Control parent, int nOffsetY)
        {
            List<Control> controls = new List<Control>();
            foreach (Control control in parent.Controls)
            {
                if (control.Visible && (control.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) != AnchorStyles.Bottom)
                {
                    controls.Add(control);
                }
            }
            controls.Sort(delegate (Control a, Control b) { return a.Top.CompareTo(b.Top); });
            Dictionary<Control, int> shifts = new Dictionary<Control, int>();
            int largest = nOffsetY;
            foreach (Control control in controls)
            {
                int shift = nOffsetY;
                foreach (KeyValuePair<Control, int> above in shifts)
                {
                    if (above.Key.Top + DesignHeight(above.Key) - above.Value <= control.Top)
                    {
                        shift = Math.Max(shift, above.Value + above.Key.Height - DesignHeight(above.Key));
                    }
                }
                control.Top += shift;
                shifts[control] = shift;
                largest = Math.Max(largest, shift + control.Height - DesignHeight(control));
            }
            if (parent == this && largest > 0)
            {
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + largest);
            }
        }

        private int DesignHeight(Control control)
        {
            int height;
            return designHeights.TryGetValue(control, out height) ? height : control.Height;
        }

        private void RecordDesignHeights(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                designHeights[control] = control.Height;
                RecordDesignHeights(control);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            RecordDesignHeights(this);
            if (m_bLoadVal)
            {
                m_bLoadIniSuccess = LoadLanguage();
            }
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (m_bResetPosition)
            {
                CenterToScreen();
                if (_LocationY != 0)
                {
                    Top = _LocationY;
                }
            }
        }

        /// <summary>The window's close box.</summary>
        protected SystemCloseButton CloseButton
        {
            get { return new SystemCloseButton(); }
        }

        public class SystemCloseButton
        {
            /// <summary>Takes the close box away, so the user cannot close the form from it.</summary>
            public void Disable(Form form)
            {
                if (form.ControlBox)
                {
                    form.ControlBox = false;
                }
            }
        }
    }
}
