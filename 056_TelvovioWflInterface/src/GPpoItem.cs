/*
 * Holds protocols selected for export and the temporary files made for them. Each GPpoItem keeps a
 * period, a protocol type, three status flags, and a PDF file name, title and index codes that
 * SetNazev derives from the type. The constructor stores the dates and type and then calls
 * SetNazev, so a caller that sets DateOdDt and DateDoDt later must call SetNazev again to get the
 * hour-precise variant. GPPoItemList creates a temp directory when it is built, and its
 * CheckAktions runs CheckAktion on each item until the first failure. ClearTemp removes the temp
 * directory's files, each item's TpSs file and then the directory.
 */
using System;
using Telvovio.General;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Třída reprezentující vybranou validovanou tp jako kompletní protokol nebo logy
  /// </summary>
  [Serializable]
  public class GPpoItem : IGObject
  {
    #region Constants
    /// <summary>
    /// Each type has a FILENAME_ and NAZEV_ pair that SetNazev uses in the same branch: {0} is the
    /// start bound, {1} the end bound and {2} the timestamp.
    /// </summary>
    const string FILENAME_PPO = "TPPO{0}_{1} {2}.pdf";
    const string NAZEV_PPO = "Transakční protokol příjmu a odeslání {0}-{1} {2}";
    const string FILENAME_TPZ = "TPZ{0}_{1} {2}.pdf";
    const string NAZEV_TPZ = "Transakční protokol změn {0}-{1} {2}";
    const string FILENAME_KTP = "KTP{0}_{1} {2}.pdf";
    const string NAZEV_KTP = "Kompletní transakční protokol {0}-{1} {2}";
    const string FILENAME_TPZD = "TPZD{0}_{1} {2}.pdf";
    const string NAZEV_TPZD = "Denní transakční protokol změn {0}-{1} {2}";
    const string FILENAME_PPOD = "TPPOD{0}_{1} {2}.pdf";
    const string NAZEV_PPOD = "Denní transakční protokol příjmu a odeslání {0}-{1} {2}";
    const string FILENAME_KTPD = "KTPD{0}_{1} {2}.pdf";
    const string NAZEV_KTPD = "Denní kompletní transakční protokol {0}-{1} {2}";
    #endregion

    #region  |  PRIVATE - ATTRIBUTES
    /// <summary>
    /// CheckAktion passes only when all three of these flags are true.
    /// </summary>
    private bool m_PodanoDoSSL = false;
    private bool m_ObrazVlozen = false;
    private bool m_Podepsano = false;
    private GString m_Ixp = GString.Null;
    private GString m_SpisPl = GString.Null;
    private GString m_SpisZnak = GString.Null;
    private GString m_Ixb = GString.Null;
    /// <summary>
    /// Set by SetNazev or through the setter, and quoted in the CheckAktion error message.
    /// </summary>
    private string m_FileName = GString.Null;
    private string m_FullName = GString.Null;
    private GDate m_Od = GDate.Null;
    private GDate m_Do = GDate.Null;
    /// <summary>
    /// When m_OdDt is not Null, SetNazev formats both bounds from these hour-precise values instead
    /// of m_Od and m_Do.
    /// </summary>
    private GDateTime m_OdDt = GDateTime.Null;
    private GDateTime m_DoDt = GDateTime.Null;
    private string m_Nazev = string.Empty;
    /// <summary>
    /// The type used by the parameterless constructor unless TypTp is set afterwards.
    /// </summary>
    private GPpoTpTypeEnum m_TypTp = GPpoTpTypeEnum.ProtokolPrijmuAOdeslani;
    /// <summary>
    /// Path of a per-item file that ClearTemp deletes separately from the temp directory.
    /// </summary>
    private string m_IxsALV = string.Empty;
    private string m_IxsALF = string.Empty;
    private string m_TpSs = string.Empty;
    #endregion

    #region  |  PUBLIC  -  CONSTRUCTORS  &  DESTRUCTORS
    /// <summary>
    /// Derives nothing: FileName, Nazev and IxsALF stay at their initial values until SetNazev is
    /// called.
    /// </summary>
    public GPpoItem() { }
    /// <summary>
    /// For example, a TransakcniProtokolZmen item with no hour-precise bounds gets a file name of
    /// the form TPZ{odyyyyMMdd}_{doyyyyMMdd} {timestamp}.pdf and a title with dd.MM.yyyy dates.
    /// </summary>
    public GPpoItem(GDate odDate, GDate doDate, GPpoTpTypeEnum tpType, string spisPlan = "", string spisZnak = "")
    {
      m_Od = odDate;
      m_Do = doDate;
      m_TypTp = tpType;
      // Every item built with this constructor gets the same fixed IxsALV code.
      this.IxsALV = "0000ALV04NXS";
      this.SpisPl = new GString(spisPlan);
      this.SpisZnak = new GString(spisZnak);
      // Runs last because it reads m_Od and m_Do, which are assigned above.
      SetNazev(m_TypTp);
    }
    /// <summary>
    /// The parameter, not the stored TypTp, selects the branch. A value matching none of the six
    /// types leaves FileName, Nazev and IxsALF unchanged. Each call takes a fresh timestamp, so
    /// calling it again renames the item.
    /// </summary>
    public void SetNazev(GPpoTpTypeEnum m_TypTp)
    {
      // The timestamp is precise only to the second, so two calls within the same second give
      // identical names.
      var timeStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
      if (m_TypTp == GPpoTpTypeEnum.KompletniTransakcniProtokol)
      {
        // The day-precision name is written first and overwritten below when hour-precise bounds
        // exist.
        this.m_FileName = string.Format(FILENAME_KTP, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        // Only DateOdDt is tested, and its presence decides the format of both bounds.
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_KTP, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          // The file name keeps only the hour (yyyyMMdd_HH), while the title above keeps full
          // seconds.
          this.m_FileName = string.Format(FILENAME_KTP, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_KTP, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        // The complete-protocol types share one IxsALF code, the receipt-and-dispatch types a
        // second and the change-protocol types a third.
        this.IxsALF = "0000ALF02QVN";
      }
      // From here an else-if chain follows. Because the separate if above matches a different
      // value, at most one branch runs for a given type.
      if (m_TypTp == GPpoTpTypeEnum.DenniKompletniTransakcniProtokolZmenZud)
      {
        this.m_FileName = string.Format(FILENAME_KTPD, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_KTPD, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          this.m_FileName = string.Format(FILENAME_KTPD, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_KTPD, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        this.IxsALF = "0000ALF02QVN";
      }
      else
      if (m_TypTp == GPpoTpTypeEnum.ProtokolPrijmuAOdeslani)
      {
        // Same pattern as above: day-based file name first, replaced when DateOdDt is set, with
        // the matching title.
        this.m_FileName = string.Format(FILENAME_PPO, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_PPO, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          this.m_FileName = string.Format(FILENAME_PPO, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_PPO, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        this.IxsALF = "0000ALF033RB";
      }
      else
      if (m_TypTp == GPpoTpTypeEnum.DenniProtokolPrijmuAOdeslani)
      {
        // Daily variant of the receipt-and-dispatch protocol, which differs only in its name
        // formats.
        this.m_FileName = string.Format(FILENAME_PPOD, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_PPOD, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          this.m_FileName = string.Format(FILENAME_PPOD, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_PPOD, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        this.IxsALF = "0000ALF033RB";
      }
      else
      if (m_TypTp == GPpoTpTypeEnum.TransakcniProtokolZmen)
      {
        // Change-protocol branch, which follows the same day or hour selection.
        this.m_FileName = string.Format(FILENAME_TPZ, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_TPZ, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          this.m_FileName = string.Format(FILENAME_TPZ, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_TPZ, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        this.IxsALF = "0000ALF033S6";
      }
      else
      if (m_TypTp == GPpoTpTypeEnum.DenniTransakcniProtokolZmenZud)
      {
        // Daily change-protocol branch, which shares its IxsALF code with the branch above.
        this.m_FileName = string.Format(FILENAME_TPZD, this.m_Od.BaseValue.ToString("yyyyMMdd"), this.m_Do.BaseValue.ToString("yyyyMMdd"), timeStamp);
        if (m_OdDt != null && m_OdDt != GDateTime.Null)
        {
          this.Nazev = string.Format(NAZEV_TPZD, this.m_OdDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), this.m_DoDt.BaseValue.ToString("dd.MM.yyyy HH:mm:ss"), timeStamp);
          this.m_FileName = string.Format(FILENAME_TPZD, this.m_OdDt.BaseValue.ToString("yyyyMMdd_HH"), this.m_DoDt.BaseValue.ToString("yyyyMMdd_HH"), timeStamp);
        }
        else
        {
          this.Nazev = string.Format(NAZEV_TPZD, this.m_Od.BaseValue.ToString("dd.MM.yyyy"), this.m_Do.BaseValue.ToString("dd.MM.yyyy"), timeStamp);
        }
        this.IxsALF = "0000ALF033S6";
      }
    }
    #endregion

    #region  |  PUBLIC  -  PROPERTIES  -  GET & SET
    public GString Ixp
    {
      get { return m_Ixp; }
      set { m_Ixp = value; }
    }
    public GString SpisPl
    {
      get { return m_SpisPl; }
      set { m_SpisPl = value; }
    }
    public GString SpisZnak
    {
      get { return m_SpisZnak; }
      set { m_SpisZnak = value; }
    }
    public bool PodanoDoSSL
    {
      get { return m_PodanoDoSSL;}
      set { m_PodanoDoSSL = value; }
    }
    public bool ObrazVlozen
    {
      get { return m_ObrazVlozen; }
      set { m_ObrazVlozen = value; }
    }
    public bool Podepsano
    {
      get { return m_Podepsano; }
      set { m_Podepsano = value; }
    }
    public GString Ixb
    {
      get { return m_Ixb; }
      set { m_Ixb = value; }
    }
    public string FileName
    {
      get { return m_FileName; }
      set { m_FileName = value; }
    }
    public string FullName
    {
      get { return m_FullName; }
      set { m_FullName = value; }
    }
    public string Nazev 
    {
      get { return m_Nazev; }
      set { m_Nazev = value; }
    }
    public GDate DateOd
    {
      get { return m_Od; }
      set { m_Od = value; }
    }
    public GDate DateDo 
    {
      get { return m_Do; }
      set { m_Do = value; }
    }
    public GDateTime DateOdDt
    {
      get { return m_OdDt; }
      set { m_OdDt = value; }
    }
    public GDateTime DateDoDt
    {
      get { return m_DoDt; }
      set { m_DoDt = value; }
    }
    public GPpoTpTypeEnum TypTp
    {
      get { return m_TypTp; }
      set { m_TypTp = value; }
    }
    public GString IxsALV
    {
      get { return m_IxsALV; }
      set { m_IxsALV = value; }
    }
    public GString IxsALF
    {
      get { return m_IxsALF; }
      set { m_IxsALF = value; }
    }
    public string TpSs
    {
      get { return m_TpSs; }
      set { m_TpSs = value; }
    }
    #endregion

    #region  |  PUBLIC  -  METHODS

    /// <summary>
    /// Returns true with an empty chyba when the item was filed, signed and has its image inserted.
    /// Otherwise it returns false with a localized message naming the file and each missing step.
    /// </summary>
    public bool CheckAktion(out string chyba)
    {
      var ret = true;
      chyba = string.Empty;

      if (!this.PodanoDoSSL || !this.Podepsano || !this.ObrazVlozen)
      {
        ret = false;
        var errVal = "";
        // Each missing step appends ", " plus its resource text. For example, an unsigned item
        // with no image builds ", A, B", which the TrimStart below turns into "A, B".
        errVal += (!this.PodanoDoSSL) ? ", " + GResources.GetResourceText(29350001) : "";
        errVal += (!this.Podepsano) ? ", " + GResources.GetResourceText(29350002) : "";
        errVal += (!this.ObrazVlozen) ? ", " + GResources.GetResourceText(29350003) : "";
        errVal = errVal.TrimStart(',', ' ');
        // FileName goes into resource 29350004 as argument {0} and the list of missing steps as
        // argument {1}.
        chyba = string.Format(GResources.GetResourceText(29350004), this.FileName, errVal);
      }
      return ret;
    }
    #endregion
  }

  /// <summary>
  /// Třída reprezentující kolekci vybraných validovaných tp jako kompletních protokolů nebo logů
  /// </summary>
  [Serializable]
  public class GPPoItemList : List<GPpoItem>, IGObject
  {
    public GPPoItemList()
    {
      // The trailing backslash makes TempDir usable as a prefix for file paths.
      m_TempDir = GTempFiles.CreateTempDirectory() + "\\";
    }

    /// <summary>
    /// The list never updates these itself. Callers set the current item and index, and -1 means
    /// none is selected.
    /// </summary>
    GPpoItem m_CurrentPpoItem = null;
    int m_CurrentPpoItemIndex = -1;
    string m_TempDir = string.Empty;


    public GPpoItem CurrentPpoItem
    {
      get { return m_CurrentPpoItem; }
      set { m_CurrentPpoItem = value; }
    }

    public int CurrentPpoItemIndex
    {
      get { return m_CurrentPpoItemIndex; }
      set { m_CurrentPpoItemIndex = value; }
    }

    public string TempDir
    {
      get { return m_TempDir; }
      set { m_TempDir = value; }
    }

    /// <summary>
    /// Stops at the first item that fails, so chyba describes only that item. An empty list returns
    /// true with chyba empty.
    /// </summary>
    public bool CheckAktions(out string chyba)
    {
      var ret = true;
      chyba = string.Empty;

      foreach(var tpO in this)
      {
        // chyba is overwritten on each iteration, so on success it holds the empty string from the
        // last item.
        ret = tpO.CheckAktion(out chyba);
        if (!ret)
          break;
      }

      return ret;
    }

    /// <summary>
    /// Deletion is best effort: exceptions from each single delete are swallowed, so one locked
    /// file does not stop the rest.
    /// </summary>
    public void ClearTemp()
    {
      var dir = new DirectoryInfo(m_TempDir);
      foreach(var file in dir.GetFiles())
      {
        try
        {
          System.IO.File.Delete(file.FullName);
        }
        catch { }
      }
      foreach(var tpO in this)
      {
        try
        {
          // TpSs may lie outside the temp directory, so it is deleted on its own. Any exception,
          // such as one for an empty path, is ignored.
          File.Delete(tpO.TpSs);
        }
        catch { }
      }
      try
      {
        // The recursive delete also removes subdirectories and any files that could not be deleted
        // earlier but can be now.
        Directory.Delete(m_TempDir, true);
      }
      catch { }
    }

  }

  public class GPpoSupport : IGObject
  {
    public static GDate DEFAULT_DATE_FROM
    {
      // Each read builds a new GDate for 1 January 2010.
      get { return new GDate(new DateTime(2010, 1, 1)); }
    }
  }
}
