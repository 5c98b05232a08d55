/*
 * Read and upsert requests for a note addressed by ixp and ixs. Both classes mark ixs required
 * with AllowDbNull set. The upsert adds the poznamka text.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GUzivatelskaPoznamkaReadRequestDto : IGDto
  {

    [GKey]
    [GRequired()]
    [GIxs(true, Order = 0)]
    public GString ixp;

    [GKey(Order = 1)]
    [GRequired(AllowDbNull = true)]
    [GIxs(Order = 0)]
    public GString ixs;

    public GUzivatelskaPoznamkaReadRequestDto()
    {

    }

    public GUzivatelskaPoznamkaReadRequestDto(GString ixp, GString ixs) : this()
    {
      this.ixp = ixp;
      this.ixs = ixs;
    }

  }

  public class GUzivatelskaPoznamkaUpsertRequestDto : IGDto
  {

    [GRequired()]
    [GIxs(true, Order = 0)]
    public GString ixp;

    [GRequired(AllowDbNull = true)]
    [GIxs(Order = 0)]
    public GString ixs;

    /// <summary>
    /// Required with AllowEmptyStrings set and a GLength of 254; unlike the read request, the
    /// upsert request declares no GKey on any field.
    /// </summary>
    [GRequired(AllowEmptyStrings = true)]
    [GLength(254)]
    public GString poznamka;

    public GUzivatelskaPoznamkaUpsertRequestDto()
    {

    }

    public GUzivatelskaPoznamkaUpsertRequestDto(GString ixp, GString ixs, GString poznamka) : this()
    {
      this.ixp = ixp;
      this.ixs = ixs;
      this.poznamka = poznamka;
    }
  }
}
