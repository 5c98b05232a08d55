using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída funkcionalního objektu Ginscfd (konfigurace databáze, vas.ginscfd: one row, jeden = 0), as the
  /// configuration and lock-message details read and save it (GAdmDetailFactory: Make_/Save_detail_ginscfd_*).
  /// 029's GGinscfd is the Gin service of the same table. The column lists are those of 004's GGinscfdDto.
  /// </summary>
  public class GGinscfd :
    GAdmAppLogicDtoGen<GGinscfdDto>,
    IGDtoControler
  {
    private static readonly string _TableName = "ginscfd";
    private static readonly string[] _PkColumn = { "jeden" };

    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return GAdmDtoColumns<GGinscfdDto>.Column; } }
    public string[] DbColumnsType { get { return GAdmDtoColumns<GGinscfdDto>.DbColumnType; } }
    public string[] ColumnsType { get { return GAdmDtoColumns<GGinscfdDto>.ColumnType; } }
    public int[] ColumnsSize { get { return GAdmDtoColumns<GGinscfdDto>.ColumnSize; } }
    public bool[] ColumnMandatory { get { return GAdmDtoColumns<GGinscfdDto>.ColumnMandatory; } }

    public GGinscfd()
    {
      GGinscfdInit();
    }

    public GGinscfd(GDatabase database)
      : base(database)
    {
      GGinscfdInit();
    }

    public GGinscfd(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GGinscfdInit();
    }

    private void GGinscfdInit()
    {
      this.typ_obj = GGincobjEnumShort.Ginscfd;
    }

    /// <summary>
    /// Writes the lock message and the database state (the lock) of the configuration row.
    /// </summary>
    public void SaveVzkazZamek(GString vzkaz, GInt16 stav_db)
    {
      this.Sql.DbCommand(33009907, "UPDATE vas.ginscfd SET vzkaz = :vzkaz, stav_db = :stav_db WHERE jeden = 0", new { vzkaz, stav_db });
    }
  }
}
