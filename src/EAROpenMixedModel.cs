/*
 * Holds a native open model pointer, given at construction, behind the managed model interface.
 */
using WindowsUI;

class EAROpenMixedModel : IEAROpenManagedModel
{
    private unsafe IEAROpenNativeModel* m_pEAROpenNativeModel;

    #region Construction and disposal

    public unsafe EAROpenMixedModel(IEAROpenNativeModel* model)
    {
        m_pEAROpenNativeModel = model;
    }
    #endregion // Construction and disposal
}
