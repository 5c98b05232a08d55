/*
 * Carries one ulozne misto record for transfer: its codes, names, parent ixs references, capacity
 * figures and change date. It maps that record member by member to and from GSpisulmDto. Every
 * data member is tagged with the ULOZNE_MISTO fragment, while the permission flags and the
 * validator description each sit in a fragment of their own. FromGSpisulmDto fills this object
 * from a GSpisulmDto, ToGSpisulmDto writes it back, and RemoveNulls replaces C# null references in
 * a chosen set of members with the typed Null values.
 */
using System;
//using Telvovio.Desa.Server; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Newtonsoft.Json.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// The attribute ties this DTO to GSpisulmDto, which is the same type the two mapping methods
    /// read from and write to.
    /// </summary>
    [GModelProvider(typeof(GSpisulmDto))]
    public class GUlozneMistoDto : GEntityDto
    {
        /// <summary>
        /// ixs_ulm is the only member marked as key, and one of two marked required; popis is the
        /// other.
        /// </summary>
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        [GKey]
        [GRequired]
        [GIxs]
        public GString ixs_ulm { get; set; } = GString.Null;
        /// <summary>
        /// The GLength values cap sizes per member: the code members allow 8 and the name members
        /// allow 50.
        /// </summary>
        [GLength(8)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt16 aktivita { get; set; } = GInt16.Null;
        [GLength(8)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString mistnost_kod { get; set; } = GString.Null;
        [GLength(50)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString mistnost_naz { get; set; } = GString.Null;
        [GLength(8)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString segment_kod { get; set; } = GString.Null;
        [GLength(50)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString segment_naz { get; set; } = GString.Null;
        [GLength(8)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString budova_kod { get; set; } = GString.Null;
        [GLength(50)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString budova_naz { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt16 kod_tyu { get; set; } = GInt16.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_ulm_nad { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt16 kod_tyu_nad { get; set; } = GInt16.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_ulm_nad_2 { get; set; } = GString.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_ulm_nad_3 { get; set; } = GString.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_ulm_nad_4 { get; set; } = GString.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_ulm_nad_5 { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt32 uroven = GInt32.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt32 uroven_pod { get; set; } = GInt32.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt16 priz_nad { get; set; } = GInt16.Null;
        [GLength(20)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString paprsek { get; set; } = GString.Null;
        [GLength(20)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString police { get; set; } = GString.Null;
        /// <summary>
        /// Decimal capacity members start at zero rather than Null, so a new instance reports zero
        /// until a mapping or a caller sets them. kubatura_plne_p differs and starts as
        /// GDecimal.Null.
        /// </summary>
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal vlhkost { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm_plne { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura_plne { get; set; } = new GDecimal(decimal.Zero);
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_spi { get; set; } = GString.Null;
        [GIxs]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ixs_fun { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        [GRequired]
        [GLength(50)]
        public GString popis { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDateTime dat_zmena { get; set; } = GDateTime.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost_plne { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm_plne_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura_plne_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost_plne_c { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm_p { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura_p { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost_p { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal bm_plne_p { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal kubatura_plne_p { get; set; } = GDecimal.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GDecimal nosnost_plne_p { get; set; } = new GDecimal(decimal.Zero);
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GInt32 kapacita_krabic { get; set; } = GInt32.Null;
        [GLength(10)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString ico { get; set; } = GString.Null;
        /// <summary>
        /// These two text members and rozsireny_mod are not touched by FromGSpisulmDto or
        /// ToGSpisulmDto, so in either direction they keep whatever value they already had.
        /// </summary>
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString aktivita_ulm_txt { get; set; } = GString.Null;
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString aktivita_ulm_nad_txt { get; set; } = GString.Null;
        /// <summary>
        /// This is a plain bool field rather than a G wrapper, so it has no Null state and defaults
        /// to false.
        /// </summary>
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public bool rozsireny_mod;
        [GLength(100)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString nazev_zmenu_prov_add { get; set; } = GString.Null;
        [GLength(100)]
        [GFragment(FRAGMENT_ULOZNE_MISTO)]
        public GString budova_segment_mistnost_add { get; set; } = GString.Null;

        public const string VALIDATION_GROUP_UPDATE = "VALIDATION_GROUP_UPDATE";
        public const string VALIDATION_GROUP_CREATE = "VALIDATION_GROUP_CREATE";
        /// <summary>
        /// These fragment names feed the GFragment attributes, and attribute arguments must be
        /// compile-time constants, which is why they are const. Changing a value changes the
        /// fragment of every member tagged with it.
        /// </summary>
        public const string FRAGMENT_ULOZNE_MISTO = "ULOZNE_MISTO";
        public const string FRAGMENT_PERMISSIONS = "FRAGMENT_PERMISSIONS";
        public const string FRAGMENT_VALIDATORS = "FRAGMENT_VALIDATORS";


        /// <summary>
        /// Has no initializer, so unlike the data members it stays null until something assigns it.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSIONS)]
        public GUlozneMistoDtoPermissionsDto Permissions { get; set; }

        /// <summary>
        /// Read-only, with no backing field: every read asks GDtoHelper to build the validators of
        /// GUlozneMistoDto for this instance, and GTypeScript describes the result to the client as
        /// a plain object.
        /// </summary>
        [GTypeScript(Type = "object")]
        [GFragment(FRAGMENT_VALIDATORS)]
        public JObject Validators
        {
            get { return GDtoHelper.GetValidators<GUlozneMistoDto>(this); }
        }

        /// <summary>
        /// Assigns each shared member from the source in turn, and a null source leaves this
        /// instance unchanged without throwing. For example, if the source has a budova_kod set and
        /// a GDecimal.Null in bm, this instance ends with that code and a Null bm in place of its
        /// default zero.
        /// </summary>
        public void FromGSpisulmDto(GSpisulmDto from)
        {
            if (from != null)
            {
                this.ixs_ulm = from.ixs_ulm;
                this.aktivita = from.aktivita;
                this.mistnost_kod = from.mistnost_kod;
                this.mistnost_naz = from.mistnost_naz;
                this.budova_kod = from.budova_kod;
                this.budova_naz = from.budova_naz;
                this.kod_tyu = from.kod_tyu;
                this.ixs_ulm_nad = from.ixs_ulm_nad;
                this.ixs_ulm_nad_2 = from.ixs_ulm_nad_2;
                this.ixs_ulm_nad_3 = from.ixs_ulm_nad_3;
                this.ixs_ulm_nad_4 = from.ixs_ulm_nad_4;
                this.ixs_ulm_nad_5 = from.ixs_ulm_nad_5;
                this.uroven = from.uroven;
                this.uroven_pod = from.uroven_pod;
                this.priz_nad = from.priz_nad;
                this.paprsek = from.paprsek;
                this.police = from.police;
                this.bm = from.bm;
                this.kubatura = from.kubatura;
                this.nosnost = from.nosnost;
                this.vlhkost = from.vlhkost;
                this.bm_plne = from.bm_plne;
                this.kubatura_plne = from.kubatura_plne;
                this.ixs_spi = from.ixs_spi;
                this.ixs_fun = from.ixs_fun;
                this.popis = from.popis;
                this.dat_zmena = from.dat_zmena;
                this.nosnost_plne = from.nosnost_plne;
                this.bm_c = from.bm_c;
                this.kubatura_c = from.kubatura_c;
                this.nosnost_c = from.nosnost_c;
                this.bm_plne_c = from.bm_plne_c;
                this.kubatura_plne_c = from.kubatura_plne_c;
                this.nosnost_plne_c = from.nosnost_plne_c;
                this.bm_p = from.bm_p;
                this.kubatura_p = from.kubatura_p;
                this.nosnost_p = from.nosnost_p;
                this.bm_plne_p = from.bm_plne_p;
                this.kubatura_plne_p = from.kubatura_plne_p;
                this.nosnost_plne_p = from.nosnost_plne_p;
                this.kapacita_krabic = from.kapacita_krabic;
                this.ico = from.ico;
                this.segment_kod = from.segment_kod;
                this.segment_naz = from.segment_naz;
                this.nazev_zmenu_prov_add = from.nazev_zmenu_prov_add;
                this.budova_segment_mistnost_add = from.budova_segment_mistnost_add;
            }
        }

        /// <summary>
        /// Mirror of FromGSpisulmDto: it writes the same members into the target in the same order
        /// and does nothing when the target is null. Target members not listed here keep their
        /// values.
        /// </summary>
        public void ToGSpisulmDto(GSpisulmDto to)
        {
            if (to != null)
            {
                to.ixs_ulm = this.ixs_ulm;
                to.aktivita = this.aktivita;
                to.mistnost_kod = this.mistnost_kod;
                to.mistnost_naz = this.mistnost_naz;
                to.budova_kod = this.budova_kod;
                to.budova_naz = this.budova_naz;
                to.kod_tyu = this.kod_tyu;
                to.ixs_ulm_nad = this.ixs_ulm_nad;
                to.ixs_ulm_nad_2 = this.ixs_ulm_nad_2;
                to.ixs_ulm_nad_3 = this.ixs_ulm_nad_3;
                to.ixs_ulm_nad_4 = this.ixs_ulm_nad_4;
                to.ixs_ulm_nad_5 = this.ixs_ulm_nad_5;
                to.uroven = this.uroven;
                to.uroven_pod = this.uroven_pod;
                to.priz_nad = this.priz_nad;
                to.paprsek = this.paprsek;
                to.police = this.police;
                to.bm = this.bm;
                to.kubatura = this.kubatura;
                to.nosnost = this.nosnost;
                to.vlhkost = this.vlhkost;
                to.bm_plne = this.bm_plne;
                to.kubatura_plne = this.kubatura_plne;
                to.ixs_spi = this.ixs_spi;
                to.ixs_fun = this.ixs_fun;
                to.popis = this.popis;
                to.dat_zmena = this.dat_zmena;
                to.nosnost_plne = this.nosnost_plne;
                to.bm_c = this.bm_c;
                to.kubatura_c = this.kubatura_c;
                to.nosnost_c = this.nosnost_c;
                to.bm_plne_c = this.bm_plne_c;
                to.kubatura_plne_c = this.kubatura_plne_c;
                to.nosnost_plne_c = this.nosnost_plne_c;
                to.bm_p = this.bm_p;
                to.kubatura_p = this.kubatura_p;
                to.nosnost_p = this.nosnost_p;
                to.bm_plne_p = this.bm_plne_p;
                to.kubatura_plne_p = this.kubatura_plne_p;
                to.nosnost_plne_p = this.nosnost_plne_p;
                to.kapacita_krabic = this.kapacita_krabic;
                to.ico = this.ico;
                to.segment_kod = this.segment_kod;
                to.segment_naz = this.segment_naz;
                to.nazev_zmenu_prov_add = this.nazev_zmenu_prov_add;
                to.budova_segment_mistnost_add = this.budova_segment_mistnost_add;
            }
        }

        /// <summary>
        /// Replaces C# null references with the typed Null values, so later code can test these
        /// members through the wrappers without separate null checks. Only the members listed are
        /// handled; vlhkost, the text members and the remaining ixs references are left as they
        /// are.
        /// </summary>
        public void RemoveNulls()
        {
            if (this.ixs_ulm == null) ixs_ulm = GString.Null;
            // The three code members are also reset when empty: a budova_kod holding an empty
            // string becomes GString.Null, while an empty police or paprsek is kept as it is.
            if (this.budova_kod == null || this.budova_kod.IsNullOrEmpty) budova_kod = GString.Null;
            if (this.segment_kod == null || this.segment_kod.IsNullOrEmpty) segment_kod = GString.Null;
            if (this.mistnost_kod == null || this.mistnost_kod.IsNullOrEmpty) mistnost_kod = GString.Null;
            if (this.priz_nad == null) priz_nad = GInt16.Null;
            if (this.ixs_ulm_nad == null) ixs_ulm_nad = GString.Null;
            // A null decimal becomes GDecimal.Null, not the zero the initializers use, so after
            // RemoveNulls these members can differ from those of a fresh instance.
            if (this.bm == null) bm = GDecimal.Null;
            if (this.bm_c == null) bm_c = GDecimal.Null;
            if (this.bm_plne == null) bm_plne = GDecimal.Null;
            if (this.bm_plne_c == null) bm_plne_c = GDecimal.Null;
            if (this.bm_plne_p == null) bm_plne_p = GDecimal.Null;
            if (this.kubatura == null) kubatura = GDecimal.Null;
            if (this.kubatura_c == null) kubatura_c = GDecimal.Null;
            if (this.kubatura_p == null) kubatura_p = GDecimal.Null;
            if (this.kubatura_plne == null) kubatura_plne = GDecimal.Null;
            if (this.kubatura_plne_c == null) kubatura_plne_c = GDecimal.Null;
            if (this.kubatura_plne_p == null) kubatura_plne_p = GDecimal.Null;
            if (this.nosnost == null) nosnost = GDecimal.Null;
            if (this.nosnost_c == null) nosnost_c = GDecimal.Null;
            if (this.nosnost_p == null) nosnost_p = GDecimal.Null;
            if (this.nosnost_plne == null) nosnost_plne = GDecimal.Null;
            if (this.nosnost_plne_c == null) nosnost_plne_c = GDecimal.Null;
            if (this.nosnost_plne_p == null) nosnost_plne_p = GDecimal.Null;
            // police and paprsek are reset only when null, and every member not named in this
            // method stays untouched.
            if (this.police == null) police = GString.Null;
            if (this.paprsek == null) paprsek = GString.Null;
        }
    }
}
