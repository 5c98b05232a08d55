/*
 * Groups three public fields into one IGDto, with none initialized.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GPredavaciProtokolPrintParamsDto : IGDto
{
    public GInt32 LogPorCislo;

    public GString IxsFunPredavajici;

    public GString IxsFunPrebirajici;
}
