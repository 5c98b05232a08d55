/*
 * Maps table wflsozv, one row per pair of ixs_zpv and operace, which form its composite key.
 * Besides the key, a row holds url, name and pass columns for a ws, a proxy and a server, the
 * server's typ_srv, and id_operace. It also holds aktivita, priz_pov_prilohy and the change
 * columns dat_zmena and zmenu_prov.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("wflsozv", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GWflsozvDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// First key part. Because operace is the second, one ixs_zpv can appear in several rows, once
    /// per operace.
    /// </summary>
    [GKey]
    [GLength(12)]
    public GString ixs_zpv;

    [GKey(Order = 1)]
    public GInt16 operace;
    [GLength(50)]
    public GString nazev;
    [GLength(100)]
    public GString popis;
    [GLength(254)]
    public GString url_ws;
    [GLength(12)]
    public GString ixs_cer;
    [GLength(30)]
    public GString name_ws;
    [GLength(30)]
    public GString pass_ws;
    [GLength(254)]
    public GString proxy_url;
    [GLength(30)]
    public GString name_proxy;
    [GLength(30)]
    public GString pass_proxy;
    public GInt16 typ_srv;
    [GLength(254)]
    public GString server;
    [GLength(30)]
    public GString user_server;
    [GLength(30)]
    public GString pass_server;
    [GLength(50)]
    public GString id_operace;
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    [GLength(12)]
    public GString zmenu_prov;
    public GInt16 priz_pov_prilohy;
  }
}
