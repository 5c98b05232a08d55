/*
 * Note DTO whose Id packs the public ixp and porCislo fields into one "ixp@porCislo" string.
 */
using System;
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
  public class GWfldpozNoteDto : GNoteDto
  {
    public string ixp;
    public int porCislo;

    override public string Id
    {
      get { return this.ixp + "@" + this.porCislo.ToString(); }
      set
      {
        // "A@7" sets ixp to "A" and porCislo to 7, and text after a second '@' is ignored. A
        // missing '@', a non-number or null becomes GException.
        try
        {
          string[] split = value.Split(new Char[] { '@' });
          this.ixp = split[0];
          this.porCislo = Int32.Parse(split[1]);
        }
        catch
        {
          throw new GException(31400001, 31400001);
        }
      }
    }
  }

}
