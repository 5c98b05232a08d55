/*
 * Read request for one attachment, keyed by ixp and por_cislo, both marked required, with an
 * optional ElektronickySouborSerCislo.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
  public class GPrilohaReadRequestDto : IGDto
  {

    public GPrilohaReadRequestDto() { }

    public GPrilohaReadRequestDto(GString ixp, GInt32 por_cislo, GInt32 elektronickySouborSerCislo) : this()
    {
      this.ixp = ixp;
      this.por_cislo = por_cislo;
      ElektronickySouborSerCislo = elektronickySouborSerCislo;
    }
   

    [GKey]
    [GRequired]
    [GIxs(true, Order = 0)]
    public GString ixp;

    /// <summary>
    /// Unlike the find request there is no ixb alternative here; this second key part is marked
    /// required.
    /// </summary>
    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo;

    public GInt32 ElektronickySouborSerCislo { get; set; }

  }
}
