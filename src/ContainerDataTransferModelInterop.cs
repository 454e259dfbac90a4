/*
 * Exposes a native container data transfer model to managed callers; DoTransfer hands the stored
 * pointer to NativeMethods.doTransfer, so the transfer itself runs in native code.
 */
using WindowsUI;


class ContainerDataTransferModelInterop : IContainerDataTransferManagedModelWrapper
{
    private unsafe IContainerDataTransferModelWrapper* mNativeModel;

    #region IContainerDataTransferManagedModel interface

    public virtual unsafe void DoTransfer()
    {
        NativeMethods.doTransfer(mNativeModel);
    }

    #endregion // IContainerDataTransferManagedModel interface

    #region Construction and disposal

    public unsafe ContainerDataTransferModelInterop(IContainerDataTransferModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
