/*
 * Row with a three-part composite key of ixs_hpr, id_hdr and id_hdr_ris; ico, ucs and rok are
 * plain fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Výchozí pohled pro stavy rezervace
  /// </summary>
  public class GIisspRezervaceDto : IGDtoWithCompositeKey
  {

    /// <summary>
    /// This GKey sets no Order, while the other two key parts use Order 1 and 2.
    /// </summary>
    [GKey]
    [GLength(12)]
    public GString ixs_hpr;
    [GKey(Order = 1)]
    public GInt32 id_hdr;
    [GKey(Order = 2)]
    [GLength(10)]
    public GString id_hdr_ris;
    public GString ico;
    public GString ucs;

    public GInt16 rok;


  }
}
