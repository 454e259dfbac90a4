/*
 * Holds a native clear-tag setter pointer, given at construction, behind the managed setter
 * interface.
 */
using WindowsUI;

class IClearTagManagedSetter : IClearTagSetter
{
    private unsafe IClearTagNativeSetter* m_pClearTagNativeSetter;

    #region Construction and disposal

    public unsafe IClearTagManagedSetter(IClearTagNativeSetter* setter)
    {
        m_pClearTagNativeSetter = setter;
    }
    #endregion // Construction and disposal
}
