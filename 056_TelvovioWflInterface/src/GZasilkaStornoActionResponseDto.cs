/*
 * Empty response DTO implementing IGDto with no data members.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaStornoActionResponseDto : IGDto
    {
    }
}
