using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsmsg")]
  public interface IGGinsmsg : IGAppLogic
  {
    /// <summary>
    /// The referent comes first, as a fixed parameter, ahead of the params filters.
    /// </summary>
    SeznamZpravDataSet SeznamZprav(GString ixs_ref, params GFilter<FilGinsmsg>[] filters);

    /// <summary>
    /// The bool potvrzene chooses between confirmed and unconfirmed messages.
    /// </summary>
    SeznamZpravDataSet SeznamZpravKZobrazeni(GString ixs_ref, GString faze, GString url, bool potvrzene);

    /// <summary>
    /// The message ids go through a params array, so a call may pass none or many.
    /// </summary>
    void PotvrdPrecteniZprav(GString ixs_ref, params GInt32[] id_msgs);

    /// <summary>
    /// PosledniKontrola is passed by ref, so it carries a time in and can be changed on return.
    /// Keep the returned value and pass it into the next call.
    /// </summary>
    SeznamZpravDataSet NoveZpravy(ref GDateTime PosledniKontrola, GString ixs_ref, params GFilter<FilGinsmsg>[] filters);

    /// <summary>
    /// Vrací datum posledního zobrazení zprávy daným referentem
    /// </summary>
    /// <param name="id_msg">Id hlášení</param>
    /// <param name="ixs_ref">Id referenta</param>
    GDateTime PosledniZobrazeni(GInt32 id_msg, GString ixs_ref);

  }
}
