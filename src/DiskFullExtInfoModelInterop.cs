/*
 * Holds the native pointer for the disk-full extended information model behind the managed wrapper
 * interface.
 */
using WindowsUI;


class DiskFullExtInfoModelInterop : IDiskFullExtInfoManagedModelWrapper
{
    private unsafe IDiskFullExtInfoModelWrapper* mNativeModel;

    #region Construction and disposal

    public unsafe DiskFullExtInfoModelInterop(IDiskFullExtInfoModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
