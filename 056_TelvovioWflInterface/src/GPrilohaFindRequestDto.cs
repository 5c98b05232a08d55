/*
 * Identifies an attachment by ixp plus either por_cislo or ixb, optionally with
 * ElektronickySouborSerCislo; the two shorter constructors fill one identifier and leave the other
 * null.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
  public class GPrilohaFindRequestDto : IGDto, IGCustomValidation
  {

    public GPrilohaFindRequestDto() : base() { }

    public GPrilohaFindRequestDto(GString ixp, GInt32 por_cislo, GString ixb, GInt32 elektronickySouborSerCislo) : this()
    {
      this.ixp = ixp;
      this.por_cislo = por_cislo;
      this.ixb = ixb;
      ElektronickySouborSerCislo = elektronickySouborSerCislo;
    }

    public GPrilohaFindRequestDto(GString ixp, GInt32 por_cislo, GInt32 elektronickySouborSerCislo = null) : this(ixp, por_cislo, null, elektronickySouborSerCislo)
    {      
    }

    public GPrilohaFindRequestDto(GString ixp, GString ixb, GInt32 elektronickySouborSerCislo = null) : this(ixp, null, ixb, elektronickySouborSerCislo)
    {
    }

    [GKey]
    [GRequired]
    [GIxs(true)]
    public GString ixp;

    [GKey(Order = 1)]
    public GInt32 por_cislo;

    [GIxs]
    public GString ixb;

    public GInt32 ElektronickySouborSerCislo { get; set; }

    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      // Null is tested before IsNullOrWhiteSpace so that a missing wrapper is not dereferenced.
      // Example: with ixb null and por_cislo null, one result is yielded on por_cislo; with any
      // non-blank ixb, none is. Results are produced lazily as the iterator is enumerated.
      if(ixb == null || ixb.IsNullOrWhiteSpace)
      {
        if(por_cislo == null || por_cislo.IsNull)
        {
          yield return new GValidationResult(nameof(por_cislo), GResources.GetResourceText(GThisAssembly.Assembly, 32175105, true));
        }
      }      
    }
      
  }
}
