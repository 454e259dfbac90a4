/*
 * Holds a pointer to a native color picker model wrapper, given at construction, behind the
 * managed color picker model interface.
 */
using WindowsUI;
using WPFC;

class ColorPickerWPFModelWrapper : IColorPickerManagedModel
{
    private unsafe IColorPickerNativeModelWrapper* m_pNativeModel;

    #region Construction and disposal

    public unsafe ColorPickerWPFModelWrapper(IColorPickerNativeModelWrapper* cppmodelWrapper)
    {
        m_pNativeModel = cppmodelWrapper;
    }

    #endregion // Construction and disposal
}
