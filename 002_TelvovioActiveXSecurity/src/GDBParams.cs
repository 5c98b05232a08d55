/*
 * Holds configuration values loaded elsewhere, each field tagged by a comment giving its numeric
 * parameter id. The fields cover the address, user, password and port of proxies for several
 * services, a further URL with its user and password, and integer switches.
 */
namespace Telvovio.ActiveX.Security
{
  /// <summary>
  /// Every field is public and writable. Strings start empty and integers start at zero, so a
  /// reader cannot tell an unset value from one set to empty or zero.
  /// </summary>
  public class GDBParams
  {
    //ELDOWN_PDFLTV		(814000)
    public int gin_ele_pdfltv = 0;
    //ELDOWN_TYPEKOMI		(814013)
    public int gin_ltvkomi = 0;
    //ELDOWN_DIGVER		(814007)  
    public string gin_elesgn_ver = "";
    //ELDOWN_SBB_PRXURL   (814009)  
    public string gin_sbb_prxurl = "";
    //ELDOWN_SBB_PRXUS   (814010)  
    public string gin_sbb_prxus = "";
    //ELDOWN_SBB_PRXPSW   (814011) 
    public string gin_sbb_prxpsw = "";
    //ELDOWN_SBB_PRXPOR   (814012)
    public int gin_sbb_prxpor = 0;

    //ELDOWN_S602_PRXURL   (814014) 
    public string gin_s602_prxurl = "";
    //ELDOWN_S602_PRXUS   (814015) 
    public string gin_s602_prxus = "";
    //ELDOWN_S602_PRXPSW   (814016) 
    public string gin_s602_prxpsw = "";
    //ELDOWN_S602_PRXPOR   (814017) 
    public int gin_s602_prxpor = 0;

    //ELDOWN_PDFLTVPRXURL  (814019)
    public string gin_eide_prxurl = "";
    //ELDOWN_PDFLTVPRXUS   (814020)
    public string gin_eide_prxus  = "";
    //ELDOWN_PDFLTVPRXPSW  (814021)
    public string gin_eide_prxpsw = "";

    //ELDOWN_WSSGN_PXURL = 814022;
    public string gin_wssgn_pxurl = "";
    //ELDOWN_WSSGN_PXUSR = 814023;
    public string gin_wssgn_pxusr = "";
    //ELDOWN_WSSGN_PXPSW = 814024;
    public string gin_wssgn_pxpsw = "";
    //ELDOWN_WSSGN_PXPOR = 814028; //port proxy serveru SIGNeru pro wssgn
    public int gin_wssgn_pxpor = 0;

    //CRL_AIB_URL 814025
    public string crl_aib_url = "";
    //CRL_AIB_USER 814026
    public string crl_aib_user = "";
    //CRL_AIB_PSW 814027
    public string crl_aib_psw  = "";

    //ELDOWN_PICTUM      (814018)
    public int gin_pdf_pictum = 0;
  }
}
