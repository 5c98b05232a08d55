/*
 * A single public GInt32 field carried as an IGDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GTiskDokumentuPrintParamsDto : IGDto
{
    public GInt32 LogPorCislo;
}
