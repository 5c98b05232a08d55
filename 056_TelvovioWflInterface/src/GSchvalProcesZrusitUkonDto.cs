/*
 * Pairs an Ixp string with a GInt32 SerCislo in one IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GSchvalProcesZrusitUkonDto : IGDto
{
    public GString Ixp { get; set; }

    public GInt32 SerCislo { get; set; }
}
