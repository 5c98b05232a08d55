/*
 * Fifteen members valued by declared position, Neurceno 0 through POSP 14; inserting a member
 * mid-list renumbers every later one.
 */
namespace Telvovio.Adm.Interface {
  public enum GEformTemplaFileteUPVSEnum {
    Neurceno,
    CLS_F_XSLT_DEFAULT,
    CLS_F_XSLT_RO,
    CLS_F_XML_EDOC,
    CLS_F_XSL_FO,
    CLS_F_XSLT_HTML,
    CLS_F_XML_NAT,
    CLS_F_XSD_NAT,
    CLS_F_XML_DCT,
    CLS_F_XML_MTD,
    CLS_F_HTML_FORM,
    CLS_F_XSLT_TXT_SGN,
    CLS_F_XSD_EDOC,
    CLS_F_XML_DEF,
    POSP,
  }
}
