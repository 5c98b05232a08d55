using System;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Event record handed to IGWflcallevt.Execute; no caller sets or reads its columns.
	/// </summary>
	[Serializable]
	public class Wflcallevt
	{
	}
}
