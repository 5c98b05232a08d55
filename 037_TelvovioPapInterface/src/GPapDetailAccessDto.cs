/*
 * Holds twenty-eight bool flags as public fields, each marked AllowNull = false. The first twenty
 * default to false, and the last eight, from podani through vprc, default to true. The class has
 * no behavior, so any logic that sets the flags lives elsewhere.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapDetailAccessDto : IGDto
    {
        /// <summary>
        /// A new instance has this flag and the nineteen after it set to false until they are
        /// assigned.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool prevzeti; //prevzeti
        [GTypeScript(AllowNull = false)]
        public bool prideleni; //prideleni
        [GTypeScript(AllowNull = false)]
        public bool generuj_sml; //generuj_sml
        [GTypeScript(AllowNull = false)]
        public bool uvolni; //uvolni
        [GTypeScript(AllowNull = false)]
        public bool klicova_slova; //klicova_slova
        [GTypeScript(AllowNull = false)]
        public bool vs_s; //vs_s
        [GTypeScript(AllowNull = false)]
        public bool uvolneni; //uvolneni
        [GTypeScript(AllowNull = false)]
        public bool financovani; //financovani
        [GTypeScript(AllowNull = false)]
        public bool souteze; //souteze
        [GTypeScript(AllowNull = false)]
        public bool zj; //zj
        [GTypeScript(AllowNull = false)]
        public bool casti; //casti
        [GTypeScript(AllowNull = false)]
        public bool formulare; //formulare
        [GTypeScript(AllowNull = false)]
        public bool komodity; //komodity
        [GTypeScript(AllowNull = false)]
        public bool dokumenty; //dokumenty
        /// <summary>
        /// A field named list here is a bool, not a collection.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool list; //list
        [GTypeScript(AllowNull = false)]
        public bool cena; //cena
        [GTypeScript(AllowNull = false)]
        public bool epk; //epk
        [GTypeScript(AllowNull = false)]
        public bool navazat_nadlim; //navazat_nadlim
        [GTypeScript(AllowNull = false)]
        public bool pred_ozn; //pred_ozn
        /// <summary>
        /// tisk is the last flag that defaults to false.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool tisk; //tisk
        /// <summary>
        /// From podani onward, every flag starts true, so a caller that never sets them leaves them
        /// enabled.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool podani = true; //podani
        [GTypeScript(AllowNull = false)]
        public bool preevidence = true; //preevidence
        [GTypeScript(AllowNull = false)]
        public bool predani = true; //predani
        [GTypeScript(AllowNull = false)]
        public bool schvaleni = true; //schvaleni
        [GTypeScript(AllowNull = false)]
        public bool schvaleni_zrus = true; //schvaleni_zrus
        [GTypeScript(AllowNull = false)]
        public bool ukonceni = true; //ukonceni
        [GTypeScript(AllowNull = false)]
        public bool ukonceni_zrus = true; //ukonceni_zrus
        /// <summary>
        /// vprc defaults to true here but has no counterpart in GPapSeznamAccessDto.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public bool vprc = true; //vprc
    }
}
