using WindowsUI;

class IClearTagManagedSetter : IClearTagSetter
{
    private unsafe IClearTagNativeSetter* m_pUploadNativeSetter;

    #region Construction and disposal

    public unsafe IClearTagManagedSetter(IClearTagNativeSetter* setter)
    {
        m_pUploadNativeSetter = setter;
    }
    #endregion // Construction and disposal
}
