/*
 * Has no members of its own and takes part only by implementing IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GDokumentEpkDto : IGDto
{
}
