// Stand-in for the Flash ActiveX control wrapper (AxShockwaveFlashObjects.AxShockwaveFlash, made
// by aximp from Flash.ocx). No Flash renderer exists on these machines: this plain control keeps
// the movie path and the variables it is given, plays nothing and draws a blank area.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private readonly Dictionary<string, string> variables = new Dictionary<string, string>();

        public string Movie { get; set; }

        public AxHost.State OcxState { get; set; }

        public void Play()
        {
        }

        public void SetVariable(string name, string value)
        {
            variables[name] = value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
