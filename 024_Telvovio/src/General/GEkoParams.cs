/*
 * Holds the user's economic context as typed values and copies it between instances. LoadFrom
 * writes each value of another instance into this instance's own value objects, including the
 * flags and the budget-structure levels. SortedEkoCfuSet and SortEkoCfuSet return the levels in
 * display order. They build a new set each time and leave EkoCfuSet in read order.
 */
using System;
using System.Linq;
using Telvovio.General;

namespace Telvovio.General
{
    /// <summary>
    /// The economic context the user works in: organisation (IČO), year and month, accounting unit,
    /// book (deník), budget structure (CFU) and the switches read with them.
    /// </summary>
    [Serializable]
    public class GEkoParams
    {
        /// <summary>
        /// Every value starts as a new empty instance, and LoadFrom depends on that. It assigns
        /// DbValue on these instances without null checks, so setting one of these properties to
        /// null would make LoadFrom throw.
        /// </summary>
        public GString Ico { get; set; } = new GString();
        public GString IcoPopis { get; set; } = new GString();
        public GString Ucs { get; set; } = new GString();
        public GString UcsPopis { get; set; } = new GString();
        public GString Nks { get; set; } = new GString();
        public GString NksVl { get; set; } = new GString();
        public GString NksPopis { get; set; } = new GString();
        public GString Uus { get; set; } = new GString();
        public GString UusPopis { get; set; } = new GString();
        public GString IxpDen { get; set; } = new GString();
        public GString Kniha { get; set; } = new GString();
        public GString ZkratkaDen { get; set; } = new GString();
        public GString Cfu { get; set; } = new GString();
        public GString IxsRoz { get; set; } = new GString();
        public GString IxsVpk { get; set; } = new GString();
        public GString IxsSax { get; set; } = new GString();
        public GString IxsTyp { get; set; } = new GString();
        public GString IxsSor { get; set; } = new GString();
        public GString TypFun { get; set; } = new GString();
        public GString TypPhl { get; set; } = new GString();
        public GString CisSpr { get; set; } = new GString();
        public GString DphPlatceText { get; set; } = new GString();
        public GString DphText { get; set; } = new GString();
        public GInt16 Rok { get; set; } = new GInt16();
        public GInt16 Mesic { get; set; } = new GInt16();
        public GInt16 Drd { get; set; } = new GInt16();
        public GInt16 RokDen { get; set; } = new GInt16();
        public GInt16 TypDen { get; set; } = new GInt16();
        public GInt16 KtgDen { get; set; } = new GInt16();
        public GInt16 AktDen { get; set; } = new GInt16();
        public GInt16 Subrada { get; set; } = new GInt16();
        public GInt16 AktSubrady { get; set; } = new GInt16();
        public GInt16 PrizRoz { get; set; } = new GInt16();
        public GInt16 PrizIsl { get; set; } = new GInt16();
        public GInt16 PrizIissp { get; set; } = new GInt16();
        public GInt16 PrizNpv { get; set; } = new GInt16();
        public GInt16 PrizKons { get; set; } = new GInt16();
        public GInt16 PrizCheckUete { get; set; } = new GInt16();
        public GInt16 BlockIissp { get; set; } = new GInt16();
        public GInt16 RokPhl { get; set; } = new GInt16();
        public GInt16 RokStavUzo { get; set; } = new GInt16();
        public GInt16 DphPlatce { get; set; } = new GInt16();
        public GInt16 KtgSax { get; set; } = new GInt16();
        public GInt16 KtgSaxVerze { get; set; } = new GInt16();
        public GDateTime DphDatOd { get; set; } = new GDateTime();
        public GDateTime DphDdatDo { get; set; } = new GDateTime();

        /// <summary>
        /// True once the context has been read (from ekonini/ekotgpr or chosen by the user).
        /// </summary>
        public bool Loaded { get; set; }
        /// <summary>True when the current journal has been archived (its entries are in the archive tables).</summary>
        public bool AktDenArchivovano { get; set; }

        /// <summary>
        /// The levels of the budget structure in the order they were read (by uroven_num).
        /// </summary>
        public GEkoCfuSet EkoCfuSet { get; set; } = new GEkoCfuSet();

        /// <summary>
        /// The levels of the budget structure in their display order (poradi).
        /// </summary>
        public GEkoCfuSet SortedEkoCfuSet
        {
            // Sorts on every read. Adding or removing levels in the returned set does not change
            // EkoCfuSet, though the level objects themselves are shared.
            get { return SortEkoCfuSet(EkoCfuSet); }
        }

        /// <summary>
        /// Takes every value of another context (a copy, the source stays as it is).
        /// </summary>
        public void LoadFrom(GEkoParams source)
        {
            // A null source leaves every value as it was, with no error.
            if (source == null)
                return;
            // Values are copied through DbValue into this object's existing instances instead of
            // taking over the source's instances. Later replacing a property of the source does
            // not affect this context.
            Ico.DbValue = source.Ico.DbValue;
            IcoPopis.DbValue = source.IcoPopis.DbValue;
            Ucs.DbValue = source.Ucs.DbValue;
            UcsPopis.DbValue = source.UcsPopis.DbValue;
            Nks.DbValue = source.Nks.DbValue;
            NksVl.DbValue = source.NksVl.DbValue;
            NksPopis.DbValue = source.NksPopis.DbValue;
            Uus.DbValue = source.Uus.DbValue;
            UusPopis.DbValue = source.UusPopis.DbValue;
            IxpDen.DbValue = source.IxpDen.DbValue;
            Kniha.DbValue = source.Kniha.DbValue;
            ZkratkaDen.DbValue = source.ZkratkaDen.DbValue;
            Cfu.DbValue = source.Cfu.DbValue;
            IxsRoz.DbValue = source.IxsRoz.DbValue;
            IxsVpk.DbValue = source.IxsVpk.DbValue;
            IxsSax.DbValue = source.IxsSax.DbValue;
            IxsTyp.DbValue = source.IxsTyp.DbValue;
            IxsSor.DbValue = source.IxsSor.DbValue;
            TypFun.DbValue = source.TypFun.DbValue;
            TypPhl.DbValue = source.TypPhl.DbValue;
            CisSpr.DbValue = source.CisSpr.DbValue;
            DphPlatceText.DbValue = source.DphPlatceText.DbValue;
            DphText.DbValue = source.DphText.DbValue;
            Rok.DbValue = source.Rok.DbValue;
            Mesic.DbValue = source.Mesic.DbValue;
            Drd.DbValue = source.Drd.DbValue;
            RokDen.DbValue = source.RokDen.DbValue;
            TypDen.DbValue = source.TypDen.DbValue;
            KtgDen.DbValue = source.KtgDen.DbValue;
            AktDen.DbValue = source.AktDen.DbValue;
            Subrada.DbValue = source.Subrada.DbValue;
            AktSubrady.DbValue = source.AktSubrady.DbValue;
            PrizRoz.DbValue = source.PrizRoz.DbValue;
            PrizIsl.DbValue = source.PrizIsl.DbValue;
            PrizIissp.DbValue = source.PrizIissp.DbValue;
            PrizNpv.DbValue = source.PrizNpv.DbValue;
            PrizKons.DbValue = source.PrizKons.DbValue;
            PrizCheckUete.DbValue = source.PrizCheckUete.DbValue;
            BlockIissp.DbValue = source.BlockIissp.DbValue;
            RokPhl.DbValue = source.RokPhl.DbValue;
            RokStavUzo.DbValue = source.RokStavUzo.DbValue;
            DphPlatce.DbValue = source.DphPlatce.DbValue;
            KtgSax.DbValue = source.KtgSax.DbValue;
            KtgSaxVerze.DbValue = source.KtgSaxVerze.DbValue;
            DphDatOd.DbValue = source.DphDatOd.DbValue;
            DphDdatDo.DbValue = source.DphDdatDo.DbValue;
            // The two flags are copied too, so a copy of a loaded context also counts as loaded.
            Loaded = source.Loaded;
            AktDenArchivovano = source.AktDenArchivovano;
            // The levels are taken into the existing set through the set's own LoadFrom, not by
            // sharing the source's set object.
            EkoCfuSet.LoadFrom(source.EkoCfuSet);
        }

        /// <summary>
        /// The levels ordered by poradi; levels without poradi keep their order at the end.
        /// </summary>
        public static GEkoCfuSet SortEkoCfuSet(GEkoCfuSet cfuSet)
        {
            // A null set gives null, so SortedEkoCfuSet returns null only if EkoCfuSet itself was
            // set to null.
            if (cfuSet == null)
                return null;
            // Pairs each level with its position. Levels with a value in Poradi come first in
            // ascending Poradi, then levels without one, and ties are broken by position. For
            // example, A (Poradi 3), B (null), C (1) and D (null) at positions 0 to 3 come out as
            // C, A, B, D. Two levels with Poradi 2 keep their input order.
            return new GEkoCfuSet(cfuSet.Select((item, index) => new { item, index })
                .OrderBy(x => x.item.Poradi.IsNull ? 1 : 0)
                .ThenBy(x => x.item.Poradi.IsNull ? 0 : (int)x.item.Poradi)
                .ThenBy(x => x.index)
                .Select(x => x.item));
        }
    }
}
