/*
 * Holds nine GInt64 values as public fields rather than properties, with no initializers, so each
 * starts at its type's default.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GDokumentWflEpkPriznakyDto : IGDto
{
    public GInt64 PosNevyrizena;

    public GInt64 PosKladna;

    public GInt64 PosZaporna;

    public GInt64 Epk;

    public GInt64 Pri;

    public GInt64 Vrac;

    public GInt64 StavVyriz;

    public GInt64 StavVyrizPrim;

    public GInt64 Moje;
}
