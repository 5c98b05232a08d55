/*
 * Extends the attachment find request with a VynutitVytezeni flag, keeping the base fields and the
 * inherited Validate rule.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GPrilohaAiRecognizeRequestDto : GPrilohaFindRequestDto, IGDto, IGCustomValidation
  {

    public GPrilohaAiRecognizeRequestDto() : base() { }

    public GPrilohaAiRecognizeRequestDto(GString ixp, GInt32 por_cislo, GString ixb, GInt32 elektronickySouborSerCislo, GBoolean vynutitVytezeni) : base(ixp, por_cislo, ixb, elektronickySouborSerCislo)
    {
      VynutitVytezeni = vynutitVytezeni;
    }

    /// <summary>
    /// Passes null for ixb, so validation then requires por_cislo; the next constructor instead
    /// passes null for por_cislo and relies on ixb.
    /// </summary>
    public GPrilohaAiRecognizeRequestDto(GString ixp, GInt32 por_cislo, GBoolean vynutitVytezeni, GInt32 elektronickySouborSerCislo = null) : this(ixp, por_cislo, null, elektronickySouborSerCislo, vynutitVytezeni) 
    {      
    }
    
    public GPrilohaAiRecognizeRequestDto(GString ixp, GString ixb, GBoolean vynutitVytezeni, GInt32 elektronickySouborSerCislo = null) : this(ixp, null, ixb, elektronickySouborSerCislo, vynutitVytezeni)
    {
    }

    public GBoolean VynutitVytezeni { get; set; }

  }
}
