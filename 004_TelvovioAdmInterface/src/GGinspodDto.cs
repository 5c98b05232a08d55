/*
 * Describes one row of the table named in GTable as a flat set of public G-typed fields, with no
 * methods of its own. Each field's attributes carry its metadata. GKey marks ixs_su as the single
 * key, GRequired(0) sits on the fields that must be filled, and GLength gives a size to most
 * string fields. GGinspodEkoDto derives from this class, so any field added, removed or retyped
 * here reaches it too.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginspod", DbRefresh=false, DbFromVersion="386.02.38.")]
    public class GGinspodDto : IGDto
    {
        /// <summary>
        /// The only GKey field in the class. Its GLength(12, 0) is the same one given to the other
        /// ixs_ fields here, such as ixs_nad, ixs_tre and ixs_lpc.
        /// </summary>
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_su;
        [GRequired(0)][GLength(4, 0)] public GString lic;
        [GRequired(0)] public GInt16 aktivita;
        public GInt16 arw;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GDate dat_od;
        [GRequired(0)] public GDate dat_do;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GLength(16, 0)] public GString zkratka;
        [GLength(25, 0)] public GString nazev;
        [GRequired(0)] public GInt16 priz_pod;
        [GRequired(0)] public GInt16 priz_vyp;
        [GLength(12, 0)] public GString ixs_nad;
        [GRequired(0)][GLength(4, 0)] public GString lic_adr;
        [GLength(100, 0)] public GString ofic_nazev;
        [GLength(25, 0)] public GString cs_nazev;
        public GInt16 num_pod;
        [GLength(254, 0)] public GString mail;
        [GLength(254, 0)] public GString url;
        [GRequired(0)] public GInt16 priz_kur;
        [GLength(12, 0)] public GString ixs_fun;
        [GRequired(0)][GLength(12, 0)] public GString ixs_tre;
        [GRequired(0)] public GInt16 priz_evy;
        [GRequired(0)] public GInt16 z_int;
        [GRequired(0)] public GDateTime dat_mpd;
        [GRequired(0)] public GInt16 priz_prut;
        [GRequired(0)] public GInt16 priz_servis;
        [GLength(33, 0)] public GString tel;
        [GLength(33, 0)] public GString fax;
        [GRequired(0)][GLength(12, 0)] public GString ixs_lpc;
        [GRequired(0)][GLength(10, 0)] public GString ico;
        [GRequired(0)][GLength(12, 0)] public GString ixs_ext_ais;
    }
}
