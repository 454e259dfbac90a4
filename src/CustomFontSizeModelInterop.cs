/*
 * Holds the native custom font size model pointer, set once at construction, behind the managed
 * wrapper interface.
 */
using WindowsUI;


class CustomFontSizeModelInterop : ICustomFontSizeManagedModelWrapper
{
    private unsafe ICustomFontSizeModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe CustomFontSizeModelInterop(ICustomFontSizeModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
