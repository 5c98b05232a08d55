/*
 * Binds GEkovfseDto to the ekovfse table through the generic application logic base class. The
 * table's shape is described by parallel static arrays, read by index: column name, database type,
 * G type, size and whether it is mandatory. Item 4, for example, is dat_zmena, DATETIME YEAR TO
 * FRACTION(3), GDateTime, size 3. The key columns are exposed as properties that forward to
 * Current. Every constructor runs the same init step to set typ_obj.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída funkcionalního objektu EkovFse (povolení přístupu, vas.ekovfse), jak ji detail povolení přístupu
  /// načítá a ukládá (GAdmDetailFactory: Make_/Save_detail_ekovfse_full).
  /// </summary>
  public class GEkovfse :
    GAdmAppLogicDtoGen<GEkovfseDto>,
    IGDtoControler
  {
    private static readonly string _TableName = "ekovfse";
    /// <summary>
    /// The key is made of three columns, so a single row needs all three values: ixs_fun, typ_ose
    /// and element_ose.
    /// </summary>
    private static readonly string[] _PkColumn = { "ixs_fun", "typ_ose", "element_ose" };
    /// <summary>
    /// The column, type, size and mandatory arrays must keep the same length and order. A column
    /// added to one array and not the others shifts every later index.
    /// </summary>
    private static readonly string[] _Column = { "ixs_fun", "typ_ose", "element_ose", "aktivita", "dat_zmena", "zmenu_prov" };
    private static readonly string[] _DbColumnType = { "CHAR(12)", "SMALLINT", "CHAR(20)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
    private static readonly string[] _ColumnType = { "GString", "GInt16", "GString", "GInt16", "GDateTime", "GString" };
    private static readonly int[] _ColumnSize = { 12, 2, 20, 2, 3, 12 };
    private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true };

    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return _Column; } }
    public string[] DbColumnsType { get { return _DbColumnType; } }
    public string[] ColumnsType { get { return _ColumnType; } }
    public int[] ColumnsSize { get { return _ColumnSize; } }
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    /// <summary>
    /// These key properties read and write the Current DTO directly, so they hold no state of their
    /// own.
    /// </summary>
    public GString ixs_fun { get { return Current.ixs_fun; } set { Current.ixs_fun = value; } }
    public GInt16 typ_ose { get { return Current.typ_ose; } set { Current.typ_ose = value; } }
    public GString element_ose { get { return Current.element_ose; } set { Current.element_ose = value; } }

    public GEkovfse()
    {
      GEkovfseInit();
    }

    public GEkovfse(GDatabase database)
      : base(database)
    {
      GEkovfseInit();
    }

    public GEkovfse(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GEkovfseInit();
    }

    /// <summary>
    /// Every constructor calls this, so typ_obj is set however the object is created.
    /// </summary>
    private void GEkovfseInit()
    {
      this.typ_obj = GGincobjEnumShort.Ekovfse;
    }
  }
}
