using System.Runtime.InteropServices;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// The COM event interface of CCW, the source named in its ComSourceInterfaces attribute. CCW
    /// raises no events, so it declares none.
    /// </summary>
    [ComVisible(true)]
    [Guid("3C1F8B52-7A4E-4D1B-9C60-2E5D8A7F4B13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CCWEvents
    {
    }
}
