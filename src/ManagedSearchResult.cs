/*
 * Stores a native search result pointer and returns it unchanged from GetResult, so callers can
 * unwrap the managed result back to native.
 */
using WindowsUI;
using WindowsUI.Scripting;
// ManagedSearchResult implements a managed accessor for a unmanaged search result.
internal class ManagedSearchResult : WindowsUI.Scripting.ISearchResult
{
	public unsafe ManagedSearchResult(ISearchResult* result)
	{
		m_pResult = result;
	}

	public unsafe ISearchResult* GetResult()
	{
		return m_pResult;
	}

	private unsafe ISearchResult* m_pResult;
}
