/*
 * Lets a request type expose one settable GBoolean flag, IsRezimSpisovna.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
	public interface IGIsRezimSpisovnaRequest {
		GBoolean IsRezimSpisovna { get; set; }
	}
}
