/*
 * Read-only managed view of a native data transfer summary: each method queries the stored native
 * model through NativeMethods. Text results pass through TypeConverter.ConvertFromUnistring to
 * become managed strings, and flag results are marshaled as one-byte booleans. Nothing is cached,
 * so every call reads the native state afresh.
 */
using System.Runtime.InteropServices;


using WindowsUI;


class DataTransferSummaryMixedModel : IDataTransferSummaryManagedModel
{
    private unsafe DataTransferSummaryModel* m_pDataTransferSummaryNativeModel;

    /// <summary>
    /// All the string getters share one pattern: the native call runs first, then its result is
    /// converted.
    /// </summary>
    public virtual unsafe string GetDialogPreface()
    {
        return TypeConverter.ConvertFromUnistring(NativeMethods.getDialogPreface(m_pDataTransferSummaryNativeModel));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool IsSuccess()
    {
        return NativeMethods.isSuccess(m_pDataTransferSummaryNativeModel);
    }

    public virtual unsafe string GetStatusValue()
    {
        return TypeConverter.ConvertFromUnistring(NativeMethods.getStatusValue(m_pDataTransferSummaryNativeModel));
    }

    public virtual unsafe string GetTransferredValue()
    {
        return TypeConverter.ConvertFromUnistring(NativeMethods.getTransferredValue(m_pDataTransferSummaryNativeModel));
    }

    public virtual unsafe string GetSkippedValue()
    {
        return TypeConverter.ConvertFromUnistring(NativeMethods.getSkippedValue(m_pDataTransferSummaryNativeModel));
    }

    public virtual unsafe string GetDialogEpilogue()
    {
        return TypeConverter.ConvertFromUnistring(NativeMethods.getDialogEpilogue(m_pDataTransferSummaryNativeModel));
    }

    /// <summary>
    /// Reports whether the native summary has a log file attached; no file path is exposed through
    /// this class.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool HasAssociatedLogFile()
    {
        return NativeMethods.hasAssociatedLogFile(m_pDataTransferSummaryNativeModel);
    }

    #region Construction and disposal

    public unsafe DataTransferSummaryMixedModel(DataTransferSummaryModel* model)
    {
        m_pDataTransferSummaryNativeModel = model;
    }
    #endregion // Construction and disposal
}
