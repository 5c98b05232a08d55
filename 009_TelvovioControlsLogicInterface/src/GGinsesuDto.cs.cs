/*
 * Holds the eight values of a GGinsesuDataSet.SeznamRow as a standalone object. FromSeznamRow
 * fills the object from an existing row, and ToSeznamRow writes the same values back into a row
 * the caller supplies, so each field is copied in both directions. GLength attributes are attached
 * only to the string fields; the two GInt16 fields carry none.
 */
namespace Telvovio.ControlsLogic.Interface
{
  /// <summary>
  /// Names the row type that the two copy methods read and write.
  /// </summary>
  [Telvovio.General.GModelProvider(typeof(GGinsesuDataSet.SeznamRow))]
  public class GReaderGinsesuDto : Telvovio.General.IGDto
  {
#region members
    ///<summary><see cref="GGinsesuDataSet.SeznamRow.ixs_esu"/></summary>
    [Telvovio.General.GLength(12, 0)]
    public Telvovio.General.GString ixs_esu { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.aktivita"/></summary>
    public Telvovio.General.GInt16 aktivita { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.nazev"/></summary>
    [Telvovio.General.GLength(100, 0)]
    public Telvovio.General.GString nazev { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.ico"/></summary>
    [Telvovio.General.GLength(14, 0)]
    public Telvovio.General.GString ico { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.cs_nazev"/></summary>
    [Telvovio.General.GLength(100, 0)]
    public Telvovio.General.GString cs_nazev { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.rc"/></summary>
    [Telvovio.General.GLength(10, 0)]
    public Telvovio.General.GString rc { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.oc"/></summary>
    [Telvovio.General.GLength(30, 0)]
    public Telvovio.General.GString oc { get; set; }

    ///<summary><see cref="GGinsesuDataSet.SeznamRow.priz_int"/></summary>
    public Telvovio.General.GInt16 priz_int { get; set; }

#endregion
#region class methods
    /// <summary>
    /// Overwrites every property from the given row; a null row throws before any property changes.
    /// </summary>
    public void FromSeznamRow(GGinsesuDataSet.SeznamRow from)
    {
      this.ixs_esu = from.ixs_esu;
      this.aktivita = from.aktivita;
      this.nazev = from.nazev;
      this.ico = from.ico;
      this.cs_nazev = from.cs_nazev;
      this.rc = from.rc;
      this.oc = from.oc;
      this.priz_int = from.priz_int;
    }

    /// <summary>
    /// Writes every property into a row that must already exist, in the same order that
    /// FromSeznamRow reads them.
    /// </summary>
    public void ToSeznamRow(GGinsesuDataSet.SeznamRow to)
    {
      to.ixs_esu = ixs_esu;
      to.aktivita = aktivita;
      to.nazev = nazev;
      to.ico = ico;
      to.cs_nazev = cs_nazev;
      to.rc = rc;
      to.oc = oc;
      to.priz_int = priz_int;
    }

#endregion
  } // class GReaderGinsesuDto
} // namespace Telvovio.ControlsLogic.Interface
