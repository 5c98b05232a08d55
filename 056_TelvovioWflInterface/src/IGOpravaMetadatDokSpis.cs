/*
 * Declares void write operations keyed by an _ixp string. Each Doplnit call takes the target _ixp
 * first and a _datZmena value last, with the values to set between them. VyjmoutPrazdnySpisZBaliku
 * also takes _ixsZup, _ixsSpi and two GInt16 mode values, and ZmenaPevneVazbyNaVolnou takes a
 * single request DTO.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GOpravaMetadatDokSpis")]
    public interface IGOpravaMetadatDokSpis : IGAppLogic
    {
        void DoplnitVecDokumentu(GString _ixp, GString _vec, GDateTime _datZmena);

        void DoplnitOdesilateleDokumentu(GString _ixp, GEsuIxsStruktura _odesilatel, GDateTime _datZmena);

        void DoplnitPocetListu(GString _ixp, GString _pocListu, GDateTime _datZmena);

        void DoplnitPocetPriloh(GString _ixp, GInt16 _pocet, GDateTime _datZmena);

        void DoplnitAutoraNeevidDokSpis(GString _ixp, GString _ixsSuOd, GString _ixsZmpOd, GDateTime _datZmena);

        void DoplnitDatumVytvoreniNeevidDokSpis(GString _ixp, GDateTime _datPod, GDateTime _datZmena);

        void VyjmoutPrazdnySpisZBaliku(GString _ixsZup, GString _ixp, GString _ixsSpi, GInt16 _modPrepoctu, GInt16 _rezimSkartace);

        // zmena pevne vazby na volnou
        void ZmenaPevneVazbyNaVolnou(GZmenaVazbyReguestDto _rg);
    }
}
