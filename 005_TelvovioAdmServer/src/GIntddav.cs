/*
 * Static table metadata for intddav, held in parallel arrays: position i in every array describes
 * the same column. The business logic reads these arrays for key-string building, value mapping
 * and truncation.
 */
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;

// ReSharper disable once CheckNamespace
namespace Telvovio.Adm.Server
{
  public partial class GIntddav
  {
    private static readonly string _TableName = "intddav";
    /// <summary>
    /// These three columns form the key used by GetSxsBase and named in the update-missing-row
    /// error.
    /// </summary>
    private static readonly string[] _PkColumn = new string[] { "ixs_ext", "id_seg", "id_ext" };
    private static readonly string[] _Column =  new string[] { "ixs_ext", "id_seg", "id_ext", "id_int", "s_gener", "dat_zmena", "zmenu_prov", "priz_log", "aktivita" };
    private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "VARCHAR(200)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT" };
    private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GInt16" };
    /// <summary>
    /// Only sizes of GString columns are used, as character limits in TruncateValues and SetValue.
    /// </summary>
    private static readonly int[] _ColumnSize = new[] { 12, 12, 200, 254, 2, 3, 12, 2, 2 };
    private static readonly bool[] _ColumnMandatory = new[] { true, true, true, true, true, true, true, true, true };

    /// <summary>
    /// Interni definice konstatnt sloupců.
    /// </summary>
    public enum Column
    {
      /// <summary>
      /// Member order matches _Column, so each member's numeric value is that column's array index.
      /// </summary>
      ixs_ext,
      id_seg,
      id_ext,
      id_int,
      s_gener,
      dat_zmena,
      zmenu_prov,
      priz_log,
      aktivita
    }

    /// <summary>
    /// Pouze pro informace.
    /// Délka sloupců (velikost pole v db).
    /// </summary>
    public static class ColumnSize
    {
      /// <summary>
      /// These fields repeat the _ColumnSize values, but nothing in the class reads them.
      /// </summary>
      public static ushort ixs_ext = 12;
      public static ushort id_seg = 12;
      public static ushort id_ext = 200;
      public static ushort id_int = 254;
      public static ushort s_gener = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort priz_log = 2;
      public static ushort aktivita = 2;
    }
  }
}
