/*
 * Holds four GInt32 values as public fields, each left at its default until assigned.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GOpravneniElCteniDto : IGDto
{
    public GInt32 OpravneniElCteni;

    public GInt32 OpravneniElZapis;

    public GInt32 OpravneniElZmena;

    public GInt32 OpravneniElTypPristupu;
}
