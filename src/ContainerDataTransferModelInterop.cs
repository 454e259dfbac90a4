using WindowsUI;


class ContainerDataTransferModelInterop : IContainerDataTransferManagedModelWrapper
{
    private unsafe IContainerDataTransferModelWrapper* mNativeModel;

    #region IContainerDataTransferManagedModel interface

    public virtual void DoTransfer()
    {
    }

    #endregion // IContainerDataTransferManagedModel interface

    #region Construction and disposal

    public unsafe ContainerDataTransferModelInterop(IContainerDataTransferModelWrapper* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
