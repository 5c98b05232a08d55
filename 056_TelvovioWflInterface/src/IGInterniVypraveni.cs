/*
 * Declares operations on an item identified by a GSxs value or by an _idDorucenky string, plus a
 * per-document check by _ixp. The processing call returns a GString and hands three further
 * results back through out parameters, so callers must supply variables for all of them. Each of
 * the three bool checks also returns its GZasilkaDto array through an out parameter. This
 * interface does not extend IGAppLogic.
 */
using Telvovio.General;
using Telvovio.Gin;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
// using Telvovio.Ginis.DbModel.GinisDs.ZasilkyTableAdapters;
// using Telvovio.Ginis.DbModel.GinisDs.AttachTableAdapters;
// using Telvovio.Ginis.DbModel.GinisDs.SpisyTableAdapters;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GInterniVypraveni")]
    public interface IGInterniVypraveni 
    {
        /// <summary>
        /// Provede zpracování interního vypravení zásilky.
        /// </summary>
        /// <param name="_sxs"></param>
        GString ZpracujInterniVypraveni(GSxs _sxs, GString _ixpNew, out bool ulozitElDok, out GSuFunRefDto _prideleni, out GString _ixsEsuOdesilatel);

        bool JeZasilkaInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto);
        bool LzeZasilkuZpracovatJakoAnalogoveInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto);

        bool LzeZasilkyDokumentuZpracovatJakoAnalogoveInterniVypraveni(GString _ixp, out GZasilkaDto[] _zasilkaDto);


        SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable SeznamPrilohZasilky(GSxs _sxs);

    }
}
