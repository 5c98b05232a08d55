using System;
using System.Data;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Support.AdtScriptSourceManager
{
  /// <summary>
  /// A package as GGdzBalik.SaveGdzToDb stored it: the header in vas.ginsgdt, its files (name,
  /// extension, content) in vas.gindgdt, keyed by ixs_gdt.
  /// </summary>
  public class GAdtScriptSourceManagerDb : GAdtScriptSourceManager
  {
    private string _ixs_gdt;

    /// <param name="a_database">the database holding the package</param>
    /// <param name="a_ixs_gdt">the package's key</param>
    /// <param name="a_only_active">only a package whose header is active (aktivita 100)</param>
    /// <param name="a_require_script">a package without an .adt script is refused</param>
    /// <param name="a_write_to_disc">the files are also written to a temporary folder</param>
    public GAdtScriptSourceManagerDb(GDatabase a_database, string a_ixs_gdt, bool a_only_active, bool a_require_script, bool a_write_to_disc)
    {
      _ixs_gdt = a_ixs_gdt;
      GString ixs_gdt = new GString(a_ixs_gdt);

      string header_sql = "SELECT count(*) FROM vas.ginsgdt WHERE ixs_gdt = ?";
      if (a_only_active)
        header_sql += " AND aktivita = 100";
      if ((a_database.DbSelectIntQm(21360701, header_sql, new IGDbType[] { ixs_gdt }) ?? 0) == 0)
        throw new GAdtScriptSourceNotFoundException(a_ixs_gdt);

      DataTable files = a_database.DbSelectQm(21360702, "SELECT soubor, kopie FROM vas.gindgdt WHERE ixs_gdt = ? ORDER BY soubor", ixs_gdt);
      foreach (DataRow row in files.Rows)
      {
        AddFile(Convert.ToString(row["soubor"]).Trim(), row["kopie"] as byte[]);
      }

      if (a_require_script)
      {
        // throws for a package without its script
        string main = MainFileScriptName;
      }
      if (a_write_to_disc)
        WriteFilesToDisc();
    }

    public string ixs_gdt
    {
      get { return _ixs_gdt; }
    }
  }

  /// <summary>
  /// No (active) package of that key is stored.
  /// </summary>
  [Serializable]
  public class GAdtScriptSourceNotFoundException : Exception
  {
    public GAdtScriptSourceNotFoundException(string a_ixs_gdt)
      : base("ADT package not found: " + a_ixs_gdt)
    {
    }
  }
}
