/*
 * Holds a pointer to a mixed field picker model, given at construction, behind the managed model
 * interface.
 */
using WindowsUI;
using PDFControlWPF;

class FieldPickerManagedModel : IFieldPickerManagedModel
{
    private unsafe IFieldPickerMixedModel* m_pFieldPickerMixedModel;

    #region Construction and disposal

    public unsafe FieldPickerManagedModel(IFieldPickerMixedModel* model)
    {
        m_pFieldPickerMixedModel = model;
    }
    #endregion // Construction and disposal
}
