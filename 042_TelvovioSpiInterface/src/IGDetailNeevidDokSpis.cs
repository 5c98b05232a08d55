/*
 * Declares read, create and update calls for a GNeevidDokSpisDto keyed by a GString ixp, plus a
 * getter and setter pair for a second GString stored per ixp. GenerateIxpDokSpis takes no
 * arguments and returns a GString.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GDetailNeevidDokSpis")]
    public interface IGDetailNeevidDokSpis : IGAppLogic, IGObject
    {
        GNeevidDokSpisDto Detail( GString ixp);

        void Novy(GNeevidDokSpisDto neevidDokSpisRow);

        void Oprava(GNeevidDokSpisDto neevidDokSpisRow);

        GString GenerateIxpDokSpis();

        void SetIxbElPrilohy(GString _ixp, GString _ixbElPrilohy);

        GString GetIxbElPrilohy(GString _ixp);
	}
}
