using System;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Result of a write through a contract (IGWflcallevt.Execute, IGModuleReader.Save …); no caller reads more of it.
	/// </summary>
	[Serializable]
	public class GResult
	{
	}
}
