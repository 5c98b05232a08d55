using System;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// A module opened by its faze (IGModule.Open, IGModuleReader): its faze, description, url and names.
	/// </summary>
	[Serializable]
	public class GModule : GModuleDto
	{
	}
}
