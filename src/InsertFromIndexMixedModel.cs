/*
 * Holds a native insert-from-index model pointer, given at construction, behind the managed model
 * interface.
 */
using WindowsUI;


class InsertFromIndexMixedModel : IInsertFromIndexManagedModel
{
    private unsafe InsertFromIndexModel* mNativeModel;

    #region Construction and disposal

    public unsafe InsertFromIndexMixedModel(InsertFromIndexModel* model)
    {
        mNativeModel = model;
    }
    #endregion // Construction and disposal
}
