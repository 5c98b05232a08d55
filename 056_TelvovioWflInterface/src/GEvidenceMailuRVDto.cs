/*
 * Pairs an Ixp value with an Err string in one IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GEvidenceMailuRVDto : IGDto
{
    public GString Ixp { get; set; }

    public GString Err { get; set; }
}
