/*
 * Pairs Guid and Filename strings in one IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GTransakcniProtokolListACGuidDto : IGDto
{
    public GString Guid { get; set; }

    public GString Filename { get; set; }
}
