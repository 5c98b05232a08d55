/*
 * Declares two IGDto data carriers made of public G-typed fields with metadata attributes, so any
 * checking or mapping comes from code that reads those attributes rather than from these classes.
 * GUctdrozMoreDto holds 24 code fields, a matching set of 24 o_-prefixed fields and further
 * descriptive fields, each flagged as allowing neither null nor undefined for GTypeScript. Its
 * only behaviour is GetProperty, which resolves one of the 48 code and o_ fields from its name.
 * GUctdtraDto is bound to the table name Seznam, and every field except popis is marked required
 * for GDataAccess.All. The two classes share no state and need no call order.
 */
using Telvovio.General;
using System.Linq;

namespace Telvovio.Eko.Interface
{
    /*===============================================*/
    /*                 GUctdrozMoreDto              */
    /*===============================================*/
    public class GUctdrozMoreDto : IGDto
    {
        /// <summary>
        /// The code fields run uea to uej, te0 to te4, uek to uen, then te5 to te9, and GetProperty
        /// lists its cases in the same order. A field added to this block needs a matching case
        /// there, or a lookup by its name falls to the default branch and returns null.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uea;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString ueb;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uec;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString ued;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uee;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uef;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString ueg;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString ueh;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uei;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uej;
        /// <summary>
        /// The te fields sit between runs of ue fields instead of forming one group. The o_ fields
        /// further down follow exactly the same sequence.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te0;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te1;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te2;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te3;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te4;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uek;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uel;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uem;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uen;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te5;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te6;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te7;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te8;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString te9;
        /// <summary>
        /// No field from lic onward has a case in GetProperty. Asking for lic, nazev, kod or popis
        /// by name therefore returns null, even though those fields exist and may hold values.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(4)]
        public GString lic;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 aktivita_uct;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 aktivita_roz;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(16)]
        public GString zkratka;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(50)]
        public GString nazev;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(30)]
        public GString kod;
        /// <summary>
        /// dat_od and dat_do are independent GDate values, and nothing in this class compares them
        /// or requires one to come before the other.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GDate dat_od;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GDate dat_do;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(1)]
        public GString uroven_kon;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GDateTime dat_zmena;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString zmenu_prov;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(6)]
        public GString bupsrr;
        /// <summary>
        /// The o_ fields mirror the 24 code fields one for one. GetProperty resolves each only by
        /// its full prefixed name: for example, "o_te3" returns o_te3, while "te3" returns the
        /// unprefixed te3.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uea;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_ueb;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uec;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_ued;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uee;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uef;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_ueg;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_ueh;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uei;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uej;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te0;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te1;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te2;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te3;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te4;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uek;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uel;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uem;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_uen;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te5;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te6;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te7;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te8;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString o_te9;
        /// <summary>
        /// Only some fields carry a GLength, such as 12 here, 1 for exp_cmd and 148 for xuete. None
        /// of the 48 fields reachable through GetProperty declares one.
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(12)]
        public GString ixs_indir;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(1)]
        public GString exp_cmd;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 exp_stav;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 zd;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 priz_nekumul;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uroven_ginis;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 poradi;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(50)]
        public GString zmenu_prov_txt;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(148)]
        public GString xuete;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(12)]
        public GString ixs_roz;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        [GLength(2)]
        public GString zd_exp;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString uroven_dos;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 uroven_num;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString soubor;
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString popis;
        /// <summary>
        /// Resolves a field from its name through a fixed switch that compares propertyName with
        /// each of the 48 listed names. It returns the value the matching field holds at the time
        /// of the call. No reflection is involved, so renaming or adding a field does not change
        /// this lookup unless the cases are edited too.
        /// </summary>
        public GString GetProperty(GString propertyName)
        {
            switch (propertyName)
            {
                // Example: GetProperty("ued") returns the ued field, and GetProperty("uek")
                // returns uek, which follows te4 in both the declarations and these cases.
                case "uea": return uea;
                case "ueb": return ueb;
                case "uec": return uec;
                case "ued": return ued;
                case "uee": return uee;
                case "uef": return uef;
                case "ueg": return ueg;
                case "ueh": return ueh;
                case "uei": return uei;
                case "uej": return uej;
                case "te0": return te0;
                case "te1": return te1;
                case "te2": return te2;
                case "te3": return te3;
                case "te4": return te4;
                case "uek": return uek;
                case "uel": return uel;
                case "uem": return uem;
                case "uen": return uen;
                case "te5": return te5;
                case "te6": return te6;
                case "te7": return te7;
                case "te8": return te8;
                case "te9": return te9;
                // The prefixed cases repeat the unprefixed list in the same order, so the two
                // halves can be checked against each other line by line.
                case "o_uea": return o_uea;
                case "o_ueb": return o_ueb;
                case "o_uec": return o_uec;
                case "o_ued": return o_ued;
                case "o_uee": return o_uee;
                case "o_uef": return o_uef;
                case "o_ueg": return o_ueg;
                case "o_ueh": return o_ueh;
                case "o_uei": return o_uei;
                case "o_uej": return o_uej;
                case "o_te0": return o_te0;
                case "o_te1": return o_te1;
                case "o_te2": return o_te2;
                case "o_te3": return o_te3;
                case "o_te4": return o_te4;
                case "o_uek": return o_uek;
                case "o_uel": return o_uel;
                case "o_uem": return o_uem;
                case "o_uen": return o_uen;
                case "o_te5": return o_te5;
                case "o_te6": return o_te6;
                case "o_te7": return o_te7;
                case "o_te8": return o_te8;
                case "o_te9": return o_te9;
                // Any name not listed above ends here and yields null, including names of real
                // fields such as lic, zkratka or popis.
                default: return null;
            }
        }
    }

    /*===============================================*/
    /*                 GUctdtraDto                   */
    /*===============================================*/
    [GTable("Seznam")]
    public class GUctdtraDto : IGDto
    {
        /// <summary>
        /// The seven fields from ico through zmenu_prov all carry GRequired(GDataAccess.All). popis
        /// is the only field in GUctdtraDto without it, which makes it the one value this shape
        /// leaves optional.
        /// </summary>
        [GRequired(GDataAccess.All)]
        [GLength(10)]
        public GString ico;
        [GRequired(GDataAccess.All)]
        [GLength(10)]
        public GString ucs;
        [GRequired(GDataAccess.All)]
        [GLength(3)]
        public GString uea_reg;
        [GRequired(GDataAccess.All)]
        [GLength(4)]
        public GString ueb_reg;
        /// <summary>
        /// aktivita and dat_zmena are numeric and date-time values, so they carry GRequired but no
        /// GLength.
        /// </summary>
        [GRequired(GDataAccess.All)]
        public GInt16 aktivita;
        [GRequired(GDataAccess.All)]
        public GDateTime dat_zmena;
        /// <summary>
        /// zmenu_prov declares a length of 12 here, while the field of the same name in
        /// GUctdrozMoreDto declares none. Nothing in this file checks a value moved from one shape
        /// to the other against this limit.
        /// </summary>
        [GRequired(GDataAccess.All)]
        [GLength(12)]
        public GString zmenu_prov;
        /// <summary>
        /// popis declares a length of 254, the largest in this class, and it is the only field
        /// without GRequired.
        /// </summary>
        [GLength(254)]
        public GString popis;
    }
}
