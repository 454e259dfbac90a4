/*
 * Wraps the native calculation model pointer so scripting UI can reach it through ICalcModel.
 */
using WindowsUI;
using WindowsUI.Scripting;

// CalcModelInterop implements the mixed mode interop for the calc model.
internal class CalcModelInterop : WindowsUI.Scripting.ICalcModel
{
	public unsafe CalcModelInterop(ICalculationModel* model)
	{
		m_pCalcMixedModel = model;
	}

	private unsafe ICalculationModel* m_pCalcMixedModel;
}
