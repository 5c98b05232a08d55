using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Interface, do kterého se mají zkopírovat vedle interface podle GObjects.docx všechny sdílené proměnné.
	/// </summary>
	public partial interface IGGrndSharedGlobalVariables
	{
	}
}
