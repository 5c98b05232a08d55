/*
 * Extends GSeznamElSouboruDokumentuDto with two extra properties, of types TechnickeVlastnostiIco
 * and PisemnostBitmap, on top of its inherited members.
 */
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  public class GSeznamElSouboruDokumentuExtendDto : GSeznamElSouboruDokumentuDto
  {
    public TechnickeVlastnostiIco technicke_vlastnosti_ico { get; set; }

    public PisemnostBitmap el_bitmap { get; set; }
  }
}
