/*
 * Records are addressed by ixp, ixsEsu and typVazby, and each of the four write calls also takes
 * licZast and porZast. The writes cover creating, deleting and two kinds of update. The reads
 * return typed DotceneSubjekty or DotceneDokumenty tables, or fill ref arguments with the detail
 * of one record.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvspe")]
    public interface IGWflvspe : IGAppLogic
    {
        /// <summary>
        /// Odstraní dotčený subjekt a všechny ostatní údaje v GWflvspe,
        /// GZdbaadr, GWflspad, GWflvsad, GWflvfoe
        /// v transakci
        /// </summary>
        void OdstranDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast);

        /// <summary>
        /// Besides the key, this call takes the initEsu and vyrizEsu flags, a poznamka and an
        /// ixsDva.
        /// </summary>
        void NovyDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString poznamka, GString ixsDva);

        /// <summary>
        /// Receives the ixsEsu part of the key twice, as ixsEsuOld and ixsEsuNew, and has no
        /// poznamka or aktivita arguments, unlike OpravDotcenySubjekt.
        /// </summary>
        void OpravaDotcenehoSubjektu(GString ixp, GString ixsEsuOld, GString ixsEsuNew, GInt16 typVazby, GString licZast, GInt16 porZast, GInt16 initEsu, GInt16 vyrizEsu, GString ixsDva);

        /// <summary>
        /// Takes a single ixsEsu plus aktivita and poznamka, but no initEsu or vyrizEsu flags.
        /// </summary>
        void OpravDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, GString licZast, GInt16 porZast,
            GInt16 aktivita, GString poznamka, GString ixsDva);

        /// <summary>
        /// Takes no licZast or porZast; jenAktivni is a plain bool, as in PocetDotcenychSubjektu.
        /// </summary>
        System.Boolean ExistujeDotcenySubjekt(GString ixp, GString ixsEsu, GInt16 typVazby, bool jenAktivni);

        /// <summary>
        /// First of three SeznamDotcenychDokumentu overloads: this one takes only filters, the next
        /// adds DohledatAktTvarEsu, and the third is keyed by ixsEsu and returns
        /// DotceneDokumentyDataTable.
        /// </summary>
        DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychDokumentu(params GFilter<ColWflvspe>[] filters);

        DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychDokumentu(bool DohledatAktTvarEsu, params GFilter<ColWflvspe>[] filters);

        //razeno podle subjektu
        DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychSubjektu(bool DohledatAktTvarEsu, bool logovatGdpr, params GFilter<ColWflvspe>[] filters);

        /// <summary>
        /// Takes ixp and four bool switches instead of filters, ending with logovatGdpr as in the
        /// filter-based overload above it.
        /// </summary>
        DotceneSubjektyDataSet.DotceneSubjektyDataTable SeznamDotcenychSubjektu(GString Ixp, bool IVlozeneVeSpisu, bool INeaktivni, bool DohledatAktTvarEsu, bool logovatGdpr);

        DotceneDokumentyDataSet.DotceneDokumentyDataTable SeznamDotcenychDokumentu(GString ixsEsu, bool iNeakt, bool iOdesilatele);

        /// <summary>
        /// typVazby, licZast and porZast go in by value, while the detail fields, ixsDva included,
        /// come back through ref parameters, which C# requires the caller to assign before the
        /// call.
        /// </summary>
        void ReadWflvspeDetail(GString ixp, GString ixsEsu, GInt16 typVazby, ref GInt16 sInitEsu, ref GInt16 sVyrizEsu, ref GString poznamka,
            ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita, ref GInt16 porCislo, GString licZast, GInt16 porZast, ref GString ixsDva);

        /// <summary>
        /// Vrátí počet dotčených subjektů u spisu
        /// </summary>
        int PocetDotcenychSubjektu(GString ixp, bool jenAktivni);

        /// <summary>
        /// Returns a GString ixsDva found from typVazby alone, the same type that the write calls
        /// accept as ixsDva.
        /// </summary>
        GString GetIxsDvaDleTypuVazby(GInt16 typVazby, bool jenAktivni);
    }
}
