/*
 * Holds two GString labels, fourteen bool flags and a title string, all marked AllowNull = false.
 * Its flag names are a subset of those in GPapDetailAccessDto: the first seven match its leading
 * flags, and the seven from podani onward match its true-by-default flags with the same defaults.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapSeznamAccessDto : IGDto
    {
        /// <summary>
        /// Both labels are GString and not initialized, so they are null on a new instance despite
        /// AllowNull = false.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public GString labelPodani;
        [GTypeScript(AllowNull = false)]
        public GString labelDetail;
        /// <summary>
        /// These seven flags default to false.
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
        /// <summary>
        /// From podani through ukonceni_zrus, every flag starts true.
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
        /// SeznamTitle is a plain string that starts empty, so it is never null on a new instance.
        /// </summary>
        [GTypeScript(AllowNull = false)]
        public string SeznamTitle = "";
    }
}
