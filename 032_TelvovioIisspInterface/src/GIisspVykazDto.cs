/*
 * Declares a data object keyed by the single GKey field id_inbox_ssp. GLength attributes set the
 * maximum lengths of its descriptive strings. It also carries a nested permission set and holds no
 * logic of its own.
 */
using Telvovio.General;
//using Telvovio.General.GTypedList;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazDto : IGDto
  {
    [GKey]
    public GInt32 id_inbox_ssp;
    public GInt32 id_inbox_user;
    [GLength(30)]
		public GString id_inbox_ext;
    [GLength(32)]
		public GString id_inbox_ris;
    public GInt16 status_inbox;
    [GLength(100)]
    public GString status_inbox_txt;
    [GLength(50)]
    public GString status_inbox_zkr;
    public GDateTime dat_ukonceni;    
		[GLength(1)]    
    public GString vysl_max;
    public GInt32 pocet_zprav;
    public GDateTime dat_zadal;    
		[GLength(200)]
    public GString zadal_nazev_rf;
		public GDateTime dat_prevzal;    
		[GLength(200)]
    public GString prevzal_nazev_rf;
		[GLength(16)]
		public GString isp_fim;
		public GInt16 rok;
    public GInt16 mesic_do;	
		public GInt16 vykaz_typ;
		[GLength(4)]
    public GString vykaz_typ_iissp;
    [GLength(100)]
    public GString vykaz_typ_txt;
    public GInt16 stav_porovnani;
    public GInt32 pocet_rozdilu;
    public GInt16 priz_vyzvednuto;    
    public GInt16 priz_chybne;
		/// <summary>
		/// Permissions is initialized inline, so each new instance starts with its own permission
		/// set rather than a null reference.
		/// </summary>
		public GIisspVykazPermissions Permissions = new GIisspVykazPermissions();
		[GLength(10)]
		public GString ico;
		[GLength(10)]
		public GString ucs;
		public GBoolean ico_or_ucs;
  };
}
