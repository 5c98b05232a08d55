/*
 * Declares the server-bound contract for help lookup and name texts over account rows built from
 * the uea to uej and te0 to te4 fields. Newer overloads extend these with uek to uen and te5 to
 * te9. Each older overload is marked Obsolete and kept beside its wider replacement. Two further
 * calls resolve an ixsRoz value and check a type against uea and ueb.
 */
using System;
using Telvovio.General;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GDatovaVeta")]
    public interface IGDatovaVeta : IGAppLogic
    {
        /// <summary>
        /// The Obsolete flag has no error argument, so existing calls still compile and only raise
        /// a warning. The message points callers to the overload with uek through te9.
        /// </summary>
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        DataTable NapovedaDatoveVety(GString val, GString ico, GInt16 rok, GString ixsRoz, GInt16 drd, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, GString te3, GString te4, GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, GInt16 obstr, GInt16 kontrol_typ, TypVetyEnum typVety, GInt16 uroven_num, GInt16 rezim, GEkoCfuSet ekoCfuSet, GPlusDatovaVeta gplus, out GInt16 aktZd, out GString bupSrr, out GInt16 prizNekumul);
        
        /// <summary>
        /// Inserts uek to uen and te5 to te9, nine arguments in all, right after te4. Everything
        /// else keeps the older order, including the three out values. Moving a call to this
        /// overload therefore means adding those nine arguments after te4.
        /// </summary>
        DataTable NapovedaDatoveVety(GString val, GString ico, GInt16 rok, GString ixsRoz, GInt16 drd, 
                                GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej
                                , GString te0, GString te1, GString te2, GString te3, GString te4
                                , GString uek, GString uel, GString uem, GString uen
                                , GString te5, GString te6, GString te7, GString te8, GString te9
                                , GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, GInt16 obstr, GInt16 kontrol_typ, TypVetyEnum typVety,
                                GInt16 uroven_num, GInt16 rezim, GEkoCfuSet ekoCfuSet, GPlusDatovaVeta gplus,
                                out GInt16 aktZd, out GString bupSrr, out GInt16 prizNekumul);

        /// <summary>
        /// Returns one nazev_ out value per input code field, fifteen in all for uea to uej and te0
        /// to te4. Unlike the help call, it takes no val, obstr or mode.
        /// </summary>
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        void TextyRozvrhu(GString ico, GInt16 rok, GString ixsRoz, GInt16 drd,
                                GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej,
                                GString te0, GString te1, GString te2, GString te3, GString te4,
                                GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, TypVetyEnum typVety,
                                out GString nazev_uea, out GString nazev_ueb, out GString nazev_uec, out GString nazev_ued, out GString nazev_uee, out GString nazev_uef, out GString nazev_ueg, out GString nazev_ueh, out GString nazev_uei, out GString nazev_uej,
                                out GString nazev_te0, out GString nazev_te1, out GString nazev_te2, out GString nazev_te3, out GString nazev_te4);

        /// <summary>
        /// The current overload returns twenty-four names. The nine extra names follow the same
        /// order as the nine added inputs.
        /// </summary>
        void TextyRozvrhu(GString ico, GInt16 rok, GString ixsRoz, GInt16 drd,
                                GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej,
                                GString te0, GString te1, GString te2, GString te3, GString te4,
                                GString uek, GString uel, GString uem, GString uen,
                                GString te5, GString te6, GString te7, GString te8, GString te9,
                                GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, TypVetyEnum typVety,
                                out GString nazev_uea, out GString nazev_ueb, out GString nazev_uec, out GString nazev_ued, out GString nazev_uee, out GString nazev_uef, out GString nazev_ueg, out GString nazev_ueh, out GString nazev_uei, out GString nazev_uej,
                                out GString nazev_te0, out GString nazev_te1, out GString nazev_te2, out GString nazev_te3, out GString nazev_te4,
                                out GString nazev_uek, out GString nazev_uel, out GString nazev_uem, out GString nazev_uen,
                                out GString nazev_te5, out GString nazev_te6, out GString nazev_te7, out GString nazev_te8, out GString nazev_te9);

        /// <summary>
        /// The GString result has the type of the ixsRoz argument that the help and text calls
        /// expect, so a caller can resolve it here first.
        /// </summary>
        GString UrciIxsRoz(GString ico, GString ucs, GString nks, GInt16 rok);

        /// <summary>
        /// Returns void, so an outcome can reach the caller only through an exception or a side
        /// effect, not a return value.
        /// </summary>
        void CheckTypRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb);
    }
}
