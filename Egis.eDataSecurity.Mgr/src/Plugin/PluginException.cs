using System;
using System.Windows.Forms;
using PELLELIX.Windows.Forms;

namespace Egis.eDataSecurity.Plugin
{
    /// <summary>
    /// An error of the manager, and the messages it shows: the title is the language text of the
    /// ErrType member and the description that of the MsgMap member (section eDSmanager).
    /// </summary>
    public class PluginException : Exception
    {
        public enum MsgMap
        {
            Http_InvalidRequest,
            Err_Unknown
        }

        public enum ErrType
        {
            EMngr_Start
        }

        public static void ShowErrMsg(IntPtr Owner, MsgMap Msg, ErrType Type)
        {
            MessageForm message = new MessageForm(CErrorCode.strAlririoTitle, Type.ToString(), "eDSmanager", Msg.ToString(), "eDSmanager", tagICONTYPE.ERROR, tagBUTTON.OK);
            message.SetHelpTopic("html\\eDSmanager.htm#Starting");
            message.ShowDialog(Owner == IntPtr.Zero ? null : Control.FromHandle(Owner));
        }
    }
}
