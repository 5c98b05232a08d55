/*
 * Empty response DTO implementing IGDto; it carries no data members.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaOpravZasilovouAdresunResponseDto : IGDto
    {
    }
}
