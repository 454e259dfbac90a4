/*
 * Managed event handler for a native field picker window. ResizeWindow forwards its grow flag to
 * native code along with the window pointer, not the native event handler pointer; both pointers
 * come from the constructor.
 */
using System.Runtime.InteropServices;


using WindowsUI;



class FieldPickerEventHandler : IFieldPickerEventHandler, IManagedEventHandler
{
    private unsafe FieldPickerWnd* m_pFieldPickerWnd;
    private unsafe INativeEventHandler* m_pNativeEventHandler;

    public virtual unsafe void ResizeWindow([MarshalAs(UnmanagedType.U1)] bool grow)
    {
        NativeMethods.CPPResizeWindow(m_pFieldPickerWnd, grow);
    }

    #region Implementation

    public unsafe FieldPickerEventHandler(FieldPickerWnd* window, INativeEventHandler* nativeHandler)
    {
        m_pFieldPickerWnd = window;
        m_pNativeEventHandler = nativeHandler;
    }
    #endregion // Implementation
}
