/*
 * Covers a GModule's lifecycle. Open yields a module for a faze, and Save, Delete and Rename
 * report through GResult. Rename takes the module by ref, so an implementation may replace the
 * caller's instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GModuleReader")]
	public interface IGModuleReader : IGAppLogic
	{
		GModule Open(GString faze);
		GResult Save(GModule gModule);
		GResult Delete(GModule gModule);
		GResult Rename(ref GModule gModule, GString newRepresentedName, GString newUrl, GString newDescription);
	}
}
