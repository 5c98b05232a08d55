/*
 * Exit returns a bool and also hands back obsah; C# makes an implementation assign obsah before
 * every normal return.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GReaderGincky")]
	public interface IGReaderGincky : IGAppLogic
	{
		bool Exit(GString reki, out GString obsah);
	}
}
