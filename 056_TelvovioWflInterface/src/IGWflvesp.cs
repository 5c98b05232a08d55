/*
 * Reads and saves data for the pair ixp and ixsEsu. NactiDetailPostaveniSubjektuKeSpisu returns a
 * single typed PostSubjNaSpisuRow, while the save call takes every field as a separate argument.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvesp")]
    public interface IGWflvesp : IGAppLogic
    {
        PostSubjNaSpisuDataSet.PostSubjNaSpisuRow NactiDetailPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu);

        /// <summary>
        /// Flags such as sSvedek or sPolicista are GInt16, not bool; date ranges arrive as separate
        /// Od and Do pairs, and datZmena is passed last.
        /// </summary>
        void UlozeniPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu, GInt16 sOznamovatel, GInt16 sSvedek, GInt16 sOmezNaSvob,
            GString omezeniDuvod, GDateTime datOmezeniOd, GDateTime datOmezeniDo, GInt16 sCela, GInt16 sPoskozeny, GInt16 sMrtvola,
            GInt16 sPohresovany, GInt16 sOstatni, GInt16 sPodezrely, GInt16 sPolicista, GInt16 sStezovatel, GDateTime datUPcrOd,
            GDateTime datUPcrDo, GInt16 hodnost, GString osobniEvCislo, GInt16 sluzebneZaraz, GInt16 sVedouciFunkce, GString utvar,
            GString mvokr, GInt16 aktivita, GString poznamka, GInt16 sZamPolicie, GInt16 byvalyPolicista, GDateTime datZkusOd,
            GDateTime datZkusDo, GInt16 sCinVeSluzbe, GDateTime datZmena);
    }
}
