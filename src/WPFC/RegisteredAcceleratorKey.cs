using System.Windows.Input;
using System.Windows.Interop;
using System.Windows;

namespace WPFC
{
    internal struct RegisteredAcceleratorKey
    {
        // Modifier ModifierKeys
        public int mModifierKey;
        // The accelerator key
        public Key mAcceleratorKey;
        // Command to execute when the accelerator is pressed
        public int mCommandID;
        // HWND of the window whose message pump recieves WM_HOTKEY messages
        public unsafe HWND__* mHwnd;

        public unsafe RegisteredAcceleratorKey(int modifier, Key key, int cmd, HWND__* hwnd)
        {
            mModifierKey = modifier;
            mAcceleratorKey = key;
            mCommandID = cmd;
            mHwnd = hwnd;
        }
    }
}
