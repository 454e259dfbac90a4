/*
 * Keeps a native text run pointer; GetRun returns that same pointer so native code can work on the
 * run.
 */
using WindowsUI;
using WindowsUI.Scripting;

// ManagedTextRun implements a managed accessor to a unmanaged text run.
internal class ManagedTextRun : WindowsUI.Scripting.ITextRun
{
	public unsafe ManagedTextRun(ITextRun* run)
	{
		m_pRun = run;
	}

	public unsafe ITextRun* GetRun()
	{
		return m_pRun;
	}

	private unsafe ITextRun* m_pRun;
}
