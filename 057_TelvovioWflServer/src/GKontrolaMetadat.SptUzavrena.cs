using Telvovio.General;

namespace Telvovio.Wfl.Server
{
  public partial class GKontrolaMetadat
  {
    /// <summary>
    /// Whether the case file ixp is closed for proceedings (vas.sslspid.s_uzav = 1); DoplntDataSpitkon then adds the note
    /// to the row's error text.
    /// </summary>
    private bool mf_spt_uzavrena(GString ixp)
    {
      return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.sslspid WHERE ixp = ? AND s_uzav = 1", new IGDbType[] { ixp }) > 0;
    }
  }
}
