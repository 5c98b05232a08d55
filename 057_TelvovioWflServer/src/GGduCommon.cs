/*
 * Reads package version and file-plan extension values from the vas tables, fetches a stored
 * package into memory or onto disk, unpacks it into a temp folder and finds its METS XML, and
 * reports the external-storage state of a record. Methods taking newTransaction follow one
 * pattern: when it is true they call ReinitServerContext first and CondDbDisconnect in finally,
 * and the two lookups that commit do so only in that case. UlozitBalicekNaDisk calls GetVerzeSip
 * with false so the lookup runs in the caller's context, then picks an unpack path by version. The
 * private Trans_ methods hold the queries, and the public or interface members wrap them with the
 * context handling.
 */
using System;
using System.IO;
using System.ServiceModel;

using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Metody pro práci s SIP balíčky
  /// </summary>
  public class GGduCommon : GAppLogic, IGGduCommon
  {
    /// <summary>
    /// Zjistí verzi SIP balíčku.
    /// </summary>
    /// <param name="ixbSip">Interní identifikátor balíčku.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Verzi SIP balíčku.</returns>
    /// <exception cref="GArgumentNullException(29500294)">
    /// ixbSip: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500296)">
    /// Exception: {innerException}
    /// Došlo k chybě při zjišťování verze balíčku se spisem s interním id {ixp}.
    /// </exception> 
    public GInt16 GetVerzeSip(GString ixbSip, bool newTransaction)
    {
      //Ošetření vstupních polí
      if (ixbSip.IsNullOrEmpty)
        throw new GArgumentNullException(29500294);

      // This is the target that SelectImmediate fills with verze_sip. The same ixbSip is bound
      // twice because the WHERE clause matches either the SIP or the AIP identifier column.
      GInt16 verzeSip = 0;

      try
      {
        //Inicializace GServerContext
        if (newTransaction)
          this.ReinitServerContext();

        //Dotaz o verzi balíčku
        Database.SQL.SelectImmediate("SELECT spisinb.verze_sip FROM vas.spisinb spisinb WHERE spisinb.ixb_sip = ? OR spisinb.ixb_aip = ? ",
                                      ixbSip, ixbSip, verzeSip);

        //Potvrzení transakce
        if (newTransaction)
          this.Commit();

        // The commit runs only for a context opened here; with false the caller keeps control of
        // the transaction.
        return verzeSip;
      }
      catch (Exception ex)
      {
        // Rollback is called on any failure, whatever newTransaction is, before the error is
        // wrapped with the package id.
        Database.Rollback();
        throw new GWflServerException(29500296, 29550086, ex, ixbSip.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Zjišťuje extenzi podle spisového plánu
    /// </summary>
    /// <param name="spPlan">Identifikátor spisového plánu</param>
    /// <returns>Extenze pro spisový plán</returns>
    /// <exception cref="GArgumentNullException(23900069)">
    /// spPlan: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(23900070)">
    /// Exception: {innerException}
    /// Chyba při zjišťování extenze podle spis. plánu: spPlan.
    /// </exception>
    public GString GetSpisPlExt(GString spPlan)
    {
      // This overload always opens its own server context by passing true.
      return GetSpisPlExt(spPlan, true);
    }
    public GString GetSpisPlExt(GString spPlan, bool newTransaction)
    {
      if (spPlan.IsNullOrEmpty)
        throw new GArgumentNullException(23900069);

      GString result = new GString(254);

      try
      {
        if (newTransaction)
          this.ReinitServerContext();

        Database.SQL.SelectImmediate("SELECT sslsspl.spis_pl_ext FROM vas.sslsspl sslsspl WHERE sslsspl.spis_pl = ?",
                                      spPlan, result);


        if (newTransaction)
          this.Commit();
        return result;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        // Unlike GetVerzeSip, the wrapped error carries no argument such as the plan id.
        throw new GWflServerException(23900070, 23920002, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Stáhne balíček a zkopíruje ho do paměti
    /// </summary>
    /// <param name="ixb">Interní id balíčku v TF</param>
    /// <param name="fileName">Název zkopírovaného stream</param>
    /// <returns>MemoryStream s balíčkem</returns>
    /// <exception cref="GArgumentNullException(29500297)">
    /// ixb: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500298)">
    /// Exception: {innerException}
    /// Chyba při stahování SIP balíčku z TF. Interní id balíčku: ixb.
    /// </exception>
    public MemoryStream StahnoutSipBalicek(GString ixb, out GString fileName)
    {
      //Ošetření vstupních polí
      if (ixb.IsNullOrEmpty)
        throw new GArgumentNullException(29500297);

      try
      {
        // The whole package is copied into memory so the storage stream can be disposed before
        // returning; the caller owns and must dispose the returned stream.
        MemoryStream msSipBalicekZZip = new MemoryStream();

        using (Stream sipPackageInTF = new GWflEle().OtevriEDokument(ixb, GInt32.Null, out fileName))
        {
          sipPackageInTF.CopyTo(msSipBalicekZZip);
          // The name reported by storage is cut down to its last segment, e.g. a path ending in
          // pkg.zip becomes pkg.zip.
          fileName = Path.GetFileName(fileName);
        }

        //Reset pointeru na nulu
        msSipBalicekZZip.Position = 0;
        // CopyTo left the position at the end, so the stream is rewound for the caller to read
        // from the start.
        msSipBalicekZZip.Seek(0, SeekOrigin.Begin);

        return msSipBalicekZZip;
      }
      catch (Exception ex)
      {
        // There is no rollback here because this method opens no server context.
        throw new GWflServerException(29500298, 29550087, ex, ixb.ToString());
      }
    }

    public GString GetIxpByIdExt(GString _id)
    {
      // Resolves the internal id through the document pairing table, using the session's IxsSu and
      // a new transaction.
      return new GSpivdok().GetInterniId(_id, SessionInfo.IxsSu, true);
    }

    /// <summary>
    /// Returns the extraction folder and sets xmlFileName and sipTempPath. In the first two
    /// branches xmlFileName is a bare file name; in the default branch it is a full path equal to
    /// sipTempPath.
    /// </summary>
    public string UlozitBalicekNaDisk(GString ixb, out string xmlFileName, out string sipTempPath)
    {
      //Ošetření vstupních polí
      if (ixb.IsNullOrEmpty)
        throw new GArgumentNullException(29500295);

      string tempDir = null;

      try
      {
        xmlFileName = "";
        GString fileName = "";
        // The database parameter gdu_typ_inst is read with 0 as its default.
        var typInst = Configuration.GetDatabaseParameter("gdu_typ_inst", 0);

        var verzeB = GetVerzeSip(ixb, false);
        GWflLog wflLog = new GWflLog();
        wflLog.Log($"Verze SIP: {verzeB}, Typ instalace: {typInst}");
        // Install type 3 forces the gzip branch whatever version is stored for the package.
        if (typInst == 3 /* Ginis online, jeden balíček se sipEnt i v tempu */)
          verzeB = (GInt16)(short)TypSipBalicku.XMLvGzipu;
        switch (verzeB.BaseValue)
        {
          case (short)TypSipBalicku.Neurceno:
          case (short)TypSipBalicku.ZipBSip2012:
            // The package is loaded into memory, a copy is written under its own name in the temp
            // root, and the same stream is unzipped into a new folder.
            using (Stream stream = StahnoutSipBalicek(ixb, out fileName))
            {
              stream.Position = 0;
              stream.Seek(0, SeekOrigin.Begin);
              tempDir = GTempFiles.GetTempDirectory();
              // Each call extracts into a fresh folder named by a new GUID under the temp
              // directory.
              tempDir = Path.Combine(tempDir, Guid.NewGuid().ToString());
              // sipTempPath lies in the temp root, beside the GUID folder rather than inside it.
              sipTempPath = Path.Combine(GTempFiles.GetTempDirectory(), fileName);
              wflLog.Log($"tempDir dir: {tempDir}, sip temp path {sipTempPath}");

              GIOSupport.StreamToFile(stream, sipTempPath);
              GZip.Unzip(stream, tempDir);
              // The METS file is looked up by the package name without extension, first as
              // name.xml and then as mets.xml.
              xmlFileName = Path.GetFileName(GetMetsPath(tempDir,
                                                         Path.GetFileNameWithoutExtension(fileName),
                                                         TypSipBalicku.ZipBSip2012));
            }

            break;

          // Storage writes the package straight to a file, which is then unzipped from that path.
          case (short)TypSipBalicku.ZipBPdf2014:
          case (short)TypSipBalicku.XMLvGzipu:
            sipTempPath = new GWflEle().OtevriEDokumentDoSouboru(ixb, GInt32.Null);
            tempDir = GTempFiles.GetTempDirectory();
            tempDir = Path.Combine(tempDir, Guid.NewGuid().ToString());
            GZip.Unzip(sipTempPath, tempDir);

            // The loop does not break, so if several names contain METS_ the last one listed wins;
            // if none matches, xmlFileName stays empty.
            foreach (FileInfo f in new DirectoryInfo(tempDir).GetFiles())
            {
              if (f.Name.Contains("METS_"))
              {
                xmlFileName = f.Name;
              }
            }

            break;

          // Other versions are not unpacked: the document is saved as is into the GUID folder
          // path.
          default:
            using (var inputStream = new GWflEle().OtevriEDokument(ixb, GInt32.Null, out fileName))
            {
              tempDir = GTempFiles.GetTempDirectory();
              tempDir = Path.Combine(tempDir, Guid.NewGuid().ToString());
              xmlFileName = tempDir + @"\" + fileName;
              // CheckTempFileName gives a name that does not exist yet, and both outputs receive
              // it.
              xmlFileName = sipTempPath = CheckTempFileName(xmlFileName);
              GIOSupport.StreamToFile(inputStream, xmlFileName);
            }

            break;
        }

        return tempDir;
      }
      catch (GNonFatalException)
      {
        // GNonFatalException, for example from GetMetsPath when no METS file exists, passes
        // through unwrapped; other errors are wrapped with the package id.
        throw;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500293, 29550085, ex, ixb.ToString());
      }
    }

    /// <summary>
    /// A numeric suffix is appended until no file has the name. Example: if dir\a.xml and
    /// dir\a_001.xml both exist, the result is dir\a_002.xml. The 000 format pads to three digits
    /// and widens past 999.
    /// </summary>
    private string CheckTempFileName(string fileName)
    {
      string outputFileName = fileName;
      string ext = Path.GetExtension(fileName);
      string dirTemp = Path.GetDirectoryName(fileName);
      string baseF = Path.GetFileNameWithoutExtension(fileName);

      var i = 0;
      while (File.Exists(outputFileName))
      {
        i++;
        outputFileName = dirTemp + @"\" + baseF + string.Format("_{0:000}", i) + ext;
      }

      return outputFileName;
    }

    /// <summary>
    /// Package types other than the two handled leave the path empty. File.Exists returns false for
    /// an empty path, so those types always end in the exception below.
    /// </summary>
    public static string GetMetsPath(string sipDir, string sipName, TypSipBalicku typSip)
    {
      string baseName = Path.GetFileNameWithoutExtension(sipName);

      var xmlMetsSourceFile = "";
      switch (typSip)
      {
        case TypSipBalicku.ZipBSip2012:
          //Byla verze uložena s názvem balíčku (xml) nebo mets.xml
          if (File.Exists(Path.Combine(sipDir, baseName + ".xml")))
            xmlMetsSourceFile = Path.Combine(sipDir, baseName + ".xml");
          else if (File.Exists(Path.Combine(sipDir, "mets.xml")))
            xmlMetsSourceFile = Path.Combine(sipDir, "mets.xml");
          break;
        case TypSipBalicku.XMLvGzipu:
          // For XMLvGzipu the name is METS followed by the base name, e.g. METSpkg.xml for pkg.
          xmlMetsSourceFile = Path.Combine(sipDir, "METS" + baseName + ".xml");
          break;
      }

      if (!File.Exists(xmlMetsSourceFile))
        throw new GNonFatalException(29500642, 29550215);

      return xmlMetsSourceFile;
    }

    #region transakce

    /// <summary>
    /// A missing row or a NULL stav_ext_spi leaves the result at 0, the enum's zero value.
    /// </summary>
    [GTransactionException(23900074, 23920002, typeof(GException))]
    private SpicsexEnum Trans_GetStavExtSpi(GString _ixp)
    {
      //Ošetření vstupních polí
      if (_ixp.IsNullOrEmpty)
        throw new GArgumentNullException(23900073);

      SpicsexEnum stav = 0;
      GInt16 tmpStav = new GInt16(0);
      Database.SQL.SelectImmediate("SELECT stav_ext_spi FROM vas.spivzup WHERE ixp = ?", _ixp, tmpStav);
      if (!tmpStav.IsNull)
        stav = (SpicsexEnum)(short)tmpStav;

      return stav;
    }
    #endregion

    #region transakce

    /// <summary>
    /// Text is built only for the four listed states. Any other state, a NULL state or a missing
    /// row gives an empty string.
    /// </summary>
    [GTransactionException(23900076, 23920002, typeof(GException))]
    private string Trans_GetInfoUlozeniExtSpi(GString _ixp)
    {
      //Ošetření vstupních polí
      if (_ixp.IsNullOrEmpty)
        throw new GArgumentNullException(23900077);

      GInt16 stav = new GInt16(0);
      GString id = new GString(50);
      GString ixp = new GString(12);
      GDateTime dtlastChange = new GDateTime();
      string resultInfo = string.Empty;

      // The third column, ixb_sip, is read into the local named ixp.
      if (Database.SQL.SelectImmediate("SELECT stav_ext_spi, id_ext_spi, ixb_sip,dat_zmena  FROM vas.spivzup WHERE ixp = ?",
                                          _ixp,
                                          stav,
                                          id,
                                          ixp,
                                          dtlastChange) && !stav.IsNull)
      {
        var state = SpicsexEnum.Neurceno;
        state = (SpicsexEnum)(short)stav;
        switch (state)
        {
          case SpicsexEnum.PrebiraUspesne:
          case SpicsexEnum.Vyrazen:
          case SpicsexEnum.PrebiraKrozberu:
          case SpicsexEnum.PrebiraProtokol:
            // Each present part goes on its own line: state label, then external id and package id
            // only when non-blank, then the change date with no trailing newline.
            resultInfo += $"{GResources.GetResourceText(23920015)}: {IGWflCommon.GetTextBySpicsexEnum(state)}";
            resultInfo += Environment.NewLine;
            if (!id.Trimmed.IsNullOrEmpty)
            {
              resultInfo += GResources.GetResourceText(23920016) + ": " + id;
              resultInfo += Environment.NewLine;
            }
            if (!ixp.Trimmed.IsNullOrEmpty)
            {
              resultInfo += GResources.GetResourceText(23920017) + ": " + ixp;
              resultInfo += Environment.NewLine;
            }
            resultInfo += GResources.GetResourceText(23920018) + ": " + dtlastChange;
            break;
        }
      }

      return resultInfo;
    }
    #endregion

    #region transakce

    /// <summary>
    /// The interface entry point always opens a new context, while the public overload defaults to
    /// false and runs in the caller's context.
    /// </summary>
    [GTransactionException(23900074, 23920002, typeof(GException))]
    SpicsexEnum IGGduCommon.GetStavExtSpi(GString _ixp)
    {
      return GetStavExtSpi(_ixp, true);
    }

    [GTransactionException(23900074, 23920002, typeof(GException))]
    public SpicsexEnum GetStavExtSpi(GString _ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return Trans_GetStavExtSpi(_ixp);
      }
      catch (GException)
      {
        // GException from the inner method passes through as is; any other exception is wrapped
        // with the same codes as the attribute.
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900074, 23920002, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion

    #region transakce

    [GTransactionException(23900076, 23920002, typeof(GException))]
    string IGGduCommon.GetInfoUlozeniExtSpi(GString _ixp)
    {
      // As with GetStavExtSpi, the interface call forces a new context.
      return GetInfoUlozeniExtSpi(_ixp, true);
    }

    [GTransactionException(23900076, 23920002, typeof(GException))]
    public string GetInfoUlozeniExtSpi(GString _ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return Trans_GetInfoUlozeniExtSpi(_ixp);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900076, 23920002, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion
  }
}
