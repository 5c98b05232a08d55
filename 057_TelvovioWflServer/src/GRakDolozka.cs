namespace Telvovio.Wfl.Server
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.Support.Database;
  using Telvovio.Esu.Server;
  using Telvovio.Report.Interface;
  using Telvovio.Report.Server;
  using Telvovio.ToPDF.Support;
  using Telvovio.DocConv.Common;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Ids2.Server;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Ele.Server;
  using Telvovio.Gin.Server;
  
  using Telvovio.Wfl.Interface;
  
  /// <summary>
  /// Serverový objekt funkce Rak doložka
  /// </summary>
    public partial class GRakDolozka : GAppLogicService<GDetailAutKonverzeDto, GDetailAutKonverzeFilter>, ELDENIAServerGenerator482, IGRakDolozka
  {
    private GString m_oIxbVstup = new GString(12);
    private GWflLog wflLog = new GWflLog();

    private string GenerujDolozkuPdfFile(GDetailAutKonverze detailKonverze, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze)
    {
      try
      {
        string codeDolozkaPdf = "0000ALF0205B";
        string makeUserIxs = "";

        Log.Debug("[GenerujDolozkuPdfFile] Generování doložky - START.");
        // The report code depends on the conversion type. An unlisted type keeps the default code
        // and an empty X0003.
        if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.KonverzeDoDZ) 
        {
          codeDolozkaPdf = "0000ALF0205B";
        }
        else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOPrevodDoDigitalniPodoby)
        {
          codeDolozkaPdf = "0000ALF024XN";
          // For identity transfer and format change, the clause names the session user as the
          // performer. This overwrites KonverziProvedl on the detail the caller passed in.
          makeUserIxs = SessionInfo.IxsIsu.Value;
          detailKonverze.KonverziProvedl = (string)SessionInfo.NazevRef;
        }
        else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu)
        {
          codeDolozkaPdf = "0000ALF024YI";
          makeUserIxs = SessionInfo.IxsIsu.Value;
          detailKonverze.KonverziProvedl = (string)SessionInfo.NazevRef;
        }

        GReportSource reportSource = GReportSource.eGIN;
        GEkoDate datumReportu = (GEkoDate)GetServerDateTime();

        Log.Debug("[GenerujDolozkuPdfFile] IGReport - CreateInstance - START.");
        GReport report = new GReport("0000ALV039G8", codeDolozkaPdf, reportSource, datumReportu, string.Empty, false);
        Log.Debug("[GenerujDolozkuPdfFile] IGReport - CreateInstance - END.");

        Log.Debug("[GenerujDolozkuPdfFile] GReportX0009Base - CreateInstance - START.");
        GReportX0009 reportX0009 = new GReportX0009(this.ServerContext);
        Log.Debug("[GenerujDolozkuPdfFile] GReportX0009Base - CreateInstance - END.");
        string reportX0009Value = reportX0009.ParameterValue.ToString();

        report.Parameters["IXP"] = detailKonverze.DetailAutKonverze.ixp_rak.Value;

        report.Parameters["X0000"] = detailKonverze.DetailAutKonverze.ixp_rak.Value;
        report.Parameters["X0001"] = "2";
        report.Parameters["X0002"] = detailKonverze.VlastnostiDolozkyPrintParameter;
        report.Parameters["X0003"] = makeUserIxs;
        report.Parameters["X0004"] = detailKonverze.TextUvoduKonverze;
        report.Parameters["X0005"] = detailKonverze.TextOvereniDatoveZpravy;
        report.Parameters["X0006"] = detailKonverze.TextOvereniVstupu;
        report.Parameters["X0008"] = this.SessionInfo.NazevRef.Value;
        report.Parameters["X0009"] = reportX0009Value;
          
        report.Generate(null);

        // The database connection is checked both after report generation and after PDF rendering,
        // and the context is reinitialised if it was lost, so later steps in the same call still
        // have a connection.
        if (!Database.Connected) ReinitServerContext();

        // The caller owns the returned temp file and must delete it.
        string outFilePdf = GTempFiles.CreateTempFile();
        GFileConversion conversion = new GFileConversion();
        conversion.GeneratePdfReport(outFilePdf, report);

        if (!Database.Connected) ReinitServerContext();

        //Doložka samostatným souborem - pouze v případě změny formátu vstupní přílohy - Pokud se změní datový formát, který nelze uložit do výstupního formátu PDF/A, tak budu přikládat doložku samostatně
        if (detailKonverze.DolozkaJakoPriloha)
        {
          //Doložka je připojena do datové zprávy a do výstupních formátů PDF
          detailKonverze.DolozkaPDFFileBytes = GIOSupport.FileToBytes(outFilePdf);
        }
        Log.Debug("[GenerujDolozkuPdfFile] Generování doložky - END.");
        return outFilePdf;
      }
      catch (Exception e)
      {
        throw new GException(25300028, 25350020, e);
      }
    }

    /// <summary>
    /// Metoda přidá doložku ověření do PDF Souboru
    /// </summary>
    /// <param name="konverzePdfFile">plná cesta ke vstupnímu PDF souboru</param>
    /// <param name="overovaciDolozkapdfFile"> Připojovaná doložka plna cesta k PDF souboru</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    [GTransactionExceptionAttribute(25300131, 25350070, typeof(GException))]
    private void Trans_PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze)
    {
      // The name is passed as null, so the format-change branch attaches the input under its own
      // file name.
      this.PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, null, overovaciDolozkapdfFile, typAutorizovaneKonverze, false);
    }
    #region public void PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile ...))
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky k souboru PDF.
    /// </summary>
    /// <param name="konverzePdfFile">plná cesta ke vstupnímu PDF souboru</param>
    /// <param name="overovaciDolozkapdfFile"> Připojovaná doložka plna cesta k PDF souboru</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    void IGRakDolozka.PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze) { this.PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, overovaciDolozkapdfFile, typAutorizovaneKonverze, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky k souboru PDF.
    /// </summary>
    /// <param name="konverzePdfFile">plná cesta ke vstupnímu PDF souboru</param>
    /// <param name="overovaciDolozkapdfFile"> Připojovaná doložka plna cesta k PDF souboru</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300131, 25350070, typeof(GException))]
    public void PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze, bool newTransaction = false)
    {
      try
      {
        // When newTransaction is true, the call runs in its own server context and disconnects in
        // finally. With false, it joins the caller's context.
        if (newTransaction) ReinitServerContext();
        Trans_PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, overovaciDolozkapdfFile, typAutorizovaneKonverze);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300131, 25350070, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    #region void IGRakDolozka.PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile...))
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky k souboru PDF.
    /// </summary>
    /// <param name="konverzePdfFile">plná cesta ke vstupnímu PDF souboru</param>
    /// <param name="nazevVstupu">Název vstupního souboru (Datové zprávy)</param>
    /// <param name="overovaciDolozkapdfFile"> Připojovaná doložka plna cesta k PDF souboru</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    void IGRakDolozka.PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string nazevVstupu, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze) { this.PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, nazevVstupu, overovaciDolozkapdfFile, typAutorizovaneKonverze, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky k souboru PDF.
    /// </summary>
    /// <param name="konverzePdfFile">plná cesta ke vstupnímu PDF souboru</param>
    /// <param name="nazevVstupu">Název vstupního souboru (Datové zprávy)</param>
    /// <param name="overovaciDolozkapdfFile"> Připojovaná doložka plna cesta k PDF souboru</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300152, 25350070, typeof(GException))]
    public void PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string nazevVstupu, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, nazevVstupu, overovaciDolozkapdfFile, typAutorizovaneKonverze);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300152, 25350070, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    [GTransactionExceptionAttribute(25300152, 25350070, typeof(GException))]
    private void Trans_PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string nazevVstupu, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze)
    {
      try
      {
        Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Přidání doložky k PDF souboru - START");
        bool convertedWithoutLimitationPdf = false;
        string kontejnerPdfFile = null;

        //Kontrola jestli neexistuje nulový soubor
        TestSouboruWithException(konverzePdfFile);
        // Metoda přidá doložku ověření do PDF Souboru
        using (GPdfRakEngine pdf = new GPdfRakEngine())
        {
          // In debug mode, the input and the clause are validated and kept as suffixed temp copies
          // for later inspection. Those copies are not deleted here.
          if (ServerContext.DebugMode)
          {
            //Logování PDF před složením s doložkou
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Validace PDF před vložením doložky - začátek");
            ValidacePDF(konverzePdfFile);
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Validace PDF před vložením doložky - konec");

            string filePredSlozenim = GTempFiles.CreateTempFile() + ".PRED_DOPLNENIM_DOLOZKY_DEBUG_PDF.pdf";

            Log.Debug("Kopie vstupu před složením s doložkou je uložena do souboru {0}", filePredSlozenim);
            File.Copy(konverzePdfFile, filePredSlozenim, true);
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Validace PDF doložky - začátek");
            ValidacePDF(overovaciDolozkapdfFile);
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Validace PDF doložky - konec");

            string fileDolozka = GTempFiles.CreateTempFile() + ".DOLOZKA_DEBUG_PDF.pdf";

            Log.Debug("Kopie doložky je uložena do souboru {0}", fileDolozka);
            File.Copy(overovaciDolozkapdfFile, fileDolozka, true);
          }

          //1. Otevření vstupu -zamčení
          string konverzePdfFileZamkla = GTempFiles.CreateTempFile();
          File.Copy(konverzePdfFile, konverzePdfFileZamkla, true);

          //2.Vytvoření výstupu již PDF/A-1b nebo PDF/A-2b

          int siloPdfAOutput = this.Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0);

          if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.KonverzeDoDZ)
          {
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Složení PDF pro AK");

            // Only the authorised-conversion type passes true as the third argument. Identity
            // transfer and format change pass false.
            pdf.NewPdfAdZdf(konverzePdfFile, siloPdfAOutput, true);
          }
          else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOPrevodDoDigitalniPodoby)
          {
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Složení PDF/A pro převod");

            pdf.NewPdfAdZdf(konverzePdfFile, siloPdfAOutput, false);
          }
          else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu)
          {
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Složení PDF/A pro změnu datového formátu");

            // Only a ".pdf" input is rebuilt as a plain PDF/A; any other extension goes into the
            // container branch, where the input and the clause are embedded as attachments instead
            // of being merged page by page.
            if (Path.GetExtension(konverzePdfFile).ToLower() == ".pdf")
            {
              pdf.NewPdfAdZdf(konverzePdfFile, siloPdfAOutput, false);
            }
            else
            {
              Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Složení PDF/A pro změnu datového formátu do PDF/A3 kontejneru");

              // The new document is created in the working file's folder from the bare input name
              // with ".pdf" added, e.g. "scan.tif" becomes "scan.pdf". Any stale file under that
              // name is deleted first.
              string fileNameWithOutExt = Path.Combine(Path.GetDirectoryName(konverzePdfFile), Path.GetFileNameWithoutExtension(konverzePdfFile) + ".pdf");
              kontejnerPdfFile = fileNameWithOutExt;
              Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(fileNameWithOutExt);

              // This passes the fixed value 2 and not the "gin_pdf_verpdf" parameter. The
              // container branch therefore does not follow the configured PDF/A level.
              pdf.NewPdfAdZdf(fileNameWithOutExt, 2, false);

              Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Merge doložka PDF jako hlavní stránka");
              pdf.MergeIn(overovaciDolozkapdfFile, true);

              string fileName = konverzePdfFile;
              if (!nazevVstupu.IsNullOrEmpty())
              {
                // The attachment takes its name from the message attachment name and the extension
                // from the working file. For example, an input named "smlouva.docx" and a working
                // file "x.tif" give "smlouva.tif", placed in the working file's folder.
                fileName = Path.Combine(Path.GetDirectoryName(konverzePdfFile), Path.GetFileNameWithoutExtension(nazevVstupu) + Path.GetExtension(konverzePdfFile));
                File.Copy(konverzePdfFile, fileName, true);
                pdf.InsertAttachment(fileName, "Soubor " + Path.GetExtension(fileName).ToUpper());
                // The renamed copy exists only so the attachment carries that name. It is removed
                // right after it is inserted.
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(fileName);
              }
              else
                pdf.InsertAttachment(fileName, "Soubor " + Path.GetExtension(fileName).ToUpper());

              // The clause is embedded under a fixed display name. The copy is made next to the
              // generated clause and deleted once it is inserted.
              string pdfDolozkaFullPathFileName = Path.Combine(Path.GetDirectoryName(overovaciDolozkapdfFile), "Ověřovací doložka.pdf");
              File.Copy(overovaciDolozkapdfFile, pdfDolozkaFullPathFileName, true);
              pdf.InsertAttachment(pdfDolozkaFullPathFileName, "Soubor PDF");
              Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(pdfDolozkaFullPathFileName);

              // Setting this flag skips the page merge below. The container already holds the
              // clause as its leading page, and the input is carried as an attachment.
              convertedWithoutLimitationPdf = true;
            }
          }

          if (!convertedWithoutLimitationPdf)
          {
            //0000137027: TSK1147784 - Při převodu RAK OVM a Převodu identity z KMU dokument rozsypaný 

            //2b. Sloučení stránky výstupu (ten je jedenpovede otablovaný) a Stránku Doložky jako příloha
            //PDF/A1b - Sloučení stránky ke vstupu a Stránky Doložky jako příloha
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Merge obsah PDF");
            //Merge - přidá výstup do současného PDF A1b
            pdf.MergeIn(konverzePdfFileZamkla, true);

            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Merge doložka PDF");
            //Merge - přidá výstup do současného PDF A1b
            pdf.MergeIn(overovaciDolozkapdfFile, true);
          }

          try
          {
            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Save output");
            pdf.Save();
            if (kontejnerPdfFile != null)
            {
              File.Copy(kontejnerPdfFile, konverzePdfFile, true);
              Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(kontejnerPdfFile);
            }

            // Saving writes back to konverzePdfFile. A zero-length result is reported as a
            // non-fatal error so the caller sees a readable message and not a generic failure.
            FileInfo nFile = new FileInfo(konverzePdfFile);
            if (nFile.Length == 0)
            {
              Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Save output - výsledek sloučení s doložkou má nulovou délku.");
              throw new GNonFatalException("Nelze uložit do PDF/A, jelikož není možno zajistit validitu výsledného dokumentu."
                                                           + ";Některý ze vstupních souborů je zřejmě poškozen.");
            }
          }
          catch (GUnsafeRepWrapper.GrrException e)
          {
            string errorMessage = e.ShortMessage;
            Log.Debug("Save output ERROR - při slučování došlo k chybě: {0}", errorMessage);
            string chyba = "";

            Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Save output ERROR - volání validace po chybě slučování - START:");
            // After a merge failure, a validation run on the same file adds the validator's
            // findings to the message. Validation text is appended only when validation did not
            // return true, and a null result counts as not valid.
            bool? l_bisPdfValid = ValidacePDF(konverzePdfFile, out chyba);
            Log.Debug("Save output ERROR - volání validace po chybě slučování - END. Výsledek validace: {0}", chyba);

            if (l_bisPdfValid != true)
              errorMessage += "\n" + chyba;

            throw new GNonFatalException(25300050, 23400000, errorMessage);
          }
          finally
          {
            // The copy of the input is deleted whether the save succeeds or fails.
            Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(konverzePdfFileZamkla);
          }

          if (ServerContext.DebugMode)
          {
            string filePoSlozeni = GTempFiles.CreateTempFile() + ".SLOZENE_PDF_S_DOLOZKOU_DEBUG_PDF.pdf";

            Log.Debug("Kopie výsledku složení pdf s doložkou je uložena do souboru {0}", filePoSlozeni);
            File.Copy(konverzePdfFile, filePoSlozeni, true);
          }

          // Unless the result validates as true, this throws a non-fatal error, with the phase
          // text identifying the step.
          ValidacePDF(konverzePdfFile, "po složení vstupního dokumentu s doložkou");
        }
        //Kontrola jestli neexistuje nulový soubor - musí být i na konci kvůli nedělání souboru a složkám
        TestSouboruWithException(konverzePdfFile);
        Log.Debug("[Trans_PrilozPdfDolozkuKPdfSouboru] Přidání doložky k PDF souboru - END");
      }
      catch (GNonFatalException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300103, 25350021, e);
      }
    }

    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="detailKonverze">
    /// Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.
    /// </param>
    /// <param name="konverzePdfFile">Plná cesta ke vstupnímu souboru.</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    [GTransactionExceptionAttribute(25300124, 25350070, typeof(GException))]
    private void Trans_DoplnitKonverzniDolozku(GDetailAutKonverze detailKonverze, string konverzePdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze)
    {
      Log.Debug("[Trans_DoplnitKonverzniDolozku] DoplnitKonverzniDolozku - START.");

      // Vygenerování doložky ověření z KMU do PDF
      string outFilePdfDolozkaRAK = GenerujDolozkuPdfFile(detailKonverze, typAutorizovaneKonverze);
      // The attachment name of the data message is used only when naming the embedded input in the
      // format-change container.
      string nazevVstupu = (string)detailKonverze.DetailAutKonverze.nazev_pdf_dz;

      // When the clause travels separately, the PDF is left untouched. Only the display names are
      // set, and the generated clause file is not deleted on this path.
      if (!detailKonverze.DolozkaJakoPriloha)
      {
        Log.Debug("[Trans_DoplnitKonverzniDolozku] Výsledek je PDF soubor");
        this.PrilozPdfDolozkuKPdfSouboru(konverzePdfFile, nazevVstupu, outFilePdfDolozkaRAK, typAutorizovaneKonverze, false);
        // The clause file is deleted only after it has been merged into the output.
        Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(outFilePdfDolozkaRAK);
      }
      else
      {
        Log.Debug("[Trans_DoplnitKonverzniDolozku] Výsledek není PDF soubor - doložka se nebude přikládat");
          detailKonverze.NazevSouboruSamostatneDolozky = "Ověřovací doložka souboru " + detailKonverze.NazevVstupnihoSouboru;
          detailKonverze.NazevPrilohySamostatneDolozky = "Ověřovací doložka změny datového formátu souboru " + detailKonverze.NazevVstupnihoSouboru;
      }
      Log.Debug("[Trans_DoplnitKonverzniDolozku] DoplnitKonverzniDolozku - END.");
    }
    #region void IGRakDolozka.DoplnitKonverzniDolozku(GDetailAutKonverze detailKonverze, ...)
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="detailKonverze">
    /// Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.
    /// </param>
    /// <param name="konverzePdfFile">Plná cesta ke vstupnímu souboru.</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    void IGRakDolozka.DoplnitKonverzniDolozku(GDetailAutKonverze detailKonverze, string konverzePdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze) { this.DoplnitKonverzniDolozku(detailKonverze, konverzePdfFile, typAutorizovaneKonverze, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="detailKonverze">
    /// Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.
    /// </param>
    /// <param name="konverzePdfFile">Plná cesta ke vstupnímu souboru.</param>
    /// <param name="typAutorizovaneKonverze">Definice typu autorizované konverze</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300124, 25350070, typeof(GException))]
    public void DoplnitKonverzniDolozku(GDetailAutKonverze detailKonverze, string konverzePdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_DoplnitKonverzniDolozku(detailKonverze, konverzePdfFile, typAutorizovaneKonverze);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300124, 25350070, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="rq"> Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.</param>
    [GTransactionExceptionAttribute(25300104, 25350070, typeof(GException))]
    private GServiceActionResponse<GDetailAutKonverzeDto> Trans_DoplnitKonverzniDolozku(GServiceActionRequest<GDetailAutKonverzeDto> rq)
    {
      Log.Debug("[Trans_DoplnitKonverzniDolozku] DoplnitKonverzniDolozku - ISL - START.");
      var konverzePdfFile = "";

      // The input comes from inline Base64 data or, failing that, from the file service by GUID.
      // With neither, the path stays empty and the file check in the attach step fails.
      if (!rq.Data.FileDataVstup.IsNullOrEmpty())
      {
        byte[] dataSouboru = Convert.FromBase64String(rq.Data.FileDataVstup);
        konverzePdfFile = Telvovio.General.GTempFiles.CreateTempFile();
        GIOSupport.BytesToFile(dataSouboru, konverzePdfFile);
      }
      else if (!rq.Data.FileBeforeSignGUID.IsNullOrEmpty())
      {
        konverzePdfFile = Telvovio.General.GTempFiles.CreateTempFile();
        GIOSupport.StreamToFile(GFileService.GetFile(rq.Data.FileBeforeSignGUID), konverzePdfFile);
      }
      var typAutorizovaneKonverze = (TypAutorizovaneKonverzeEnum)rq.Data.DetailAutKonverze.typ_ak.Value;
      // The detail is rebuilt from the DTO before the clause is added, so the server works on its
      // own object and not on the request.
      GDetailAutKonverze detailKonverze = new GDetRakspid().DetailAutKonverze(new GString(12, true), false);
      rq.Data.ToGDetailAutKonverze(detailKonverze);

      this.DoplnitKonverzniDolozku(detailKonverze, konverzePdfFile, typAutorizovaneKonverze, false);

      using (Stream outstream = GIOSupport.FileToStream(konverzePdfFile))
      {
        // A request that arrived by GUID gets its file stored back with PutFile. Inline input is
        // inserted as a new file. In both cases the GUID in the response points to the result with
        // the clause.
        if (!rq.Data.FileBeforeSignGUID.IsNullOrEmpty())
          rq.Data.FileBeforeSignGUID = GFileService.PutFile(outstream, new GFileInfoDto() { filename = Path.GetFileName(konverzePdfFile) });
        else
        {
          var result = GFileService.InsertFile(outstream, null, true);
          rq.Data.FileBeforeSignGUID = result.Item1;
        }
        outstream.Close();
      }
      // The working file is deleted only on success. An exception above leaves it in the temp
      // folder.
      Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(konverzePdfFile);
      Log.Debug("[Trans_DoplnitKonverzniDolozku] DoplnitKonverzniDolozku - ISL - END.");
      return new GServiceActionResponse<GDetailAutKonverzeDto>(rq);
    }
    #region GServiceActionResponse<GDetailAutKonverzeDto> IGRakDolozka.DoplnitKonverzniDolozku(GServiceActionRequest<GDetailAutKonverzeDto> rq)
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="rq"> Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.</param>
    GServiceActionResponse<GDetailAutKonverzeDto> IGRakDolozka.DoplnitKonverzniDolozku(GServiceActionRequest<GDetailAutKonverzeDto> rq) { return this.DoplnitKonverzniDolozku(rq, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Přidání doložky ke konverzi.
    /// </summary>
    /// <param name="rq"> Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru.</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300104, 25350070, typeof(GException))]
    public GServiceActionResponse<GDetailAutKonverzeDto> DoplnitKonverzniDolozku(GServiceActionRequest<GDetailAutKonverzeDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_DoplnitKonverzniDolozku(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300104, 25350070, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    private void LogFileSigner(object sender, GLogCallbackEventArgs args)
    {
      //veškerý debugovací output do logu jsem zrušil, pokud je někde brutálně moc potřeba tohle nějak zdůvodnit a logovat na konkrétním místě nebo vzít, když nejde nějaké hlášení kousky z diskuze předchozí verze
    }

    /// <summary>
    /// Signs the output with its clause (kept under FileBeforeSignGUID) by signCreateConfig; the signed bytes are the
    /// final output that AktivaceDolozkyKZMUAPIAut hands to the registry.
    /// </summary>
    private void Trans_DoplnitElPodpis(ref GDetailAutKonverze detailAutKonverze, GWflSignCreateConfig signCreateConfig)
    {
      using (Stream stream = GFileService.GetFile(detailAutKonverze.FileBeforeSignGUID))
      {
        signCreateConfig.FileToSign.Set(GIOSupport.StreamToBytes(stream), ".pdf");
      }
      signCreateConfig.FileToSign.FileName = detailAutKonverze.NazevPDFSouboru;
      new GWflEle().PodepisElektronickyDokument(ref signCreateConfig, false);
      detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA = signCreateConfig.SignedFile.GetFileData();
    }

    #region void IGRakDolozka.DoplnitElPodpis(ref GDetailAutKonverze detailAutKonverze) 
    /// <summary>
    /// AppLogic pro provedení události Doplňení doložky.
    /// </summary>
    void IGRakDolozka.DoplnitElPodpis(ref GDetailAutKonverze detailAutKonverze, GWflSignCreateConfig signCreateConfig) { this.DoplnitElPodpis(ref detailAutKonverze, signCreateConfig, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Doplňení doložky.
    /// </summary>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300105, 25350075, typeof(GException))]
    public void DoplnitElPodpis(ref GDetailAutKonverze detailAutKonverze, GWflSignCreateConfig signCreateConfig, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_DoplnitElPodpis(ref detailAutKonverze, signCreateConfig);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300105, 25350075, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    /// <summary>
    /// AppLogic pro provedení události Aktivace doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    [GTransactionExceptionAttribute(25300126, 25350083, typeof(GException))]
    private void Trans_AktivaceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze)
    {
      Log.Debug("[Trans_AktivaceDolozkyKZMUAPIAut] AktivaceDolozkyKZMUAPI AUT - START");

      try
      {
        string logdir = "";

        if (ServerContext.GetConfiguration().GetParameter("Kzmu-api-log", false))
        {
          logdir = ServerContext.GetConfiguration().GetParameter("Kzmu-api-log-dir", "");

          // logdir is computed here but not passed to the registry call.
          if (logdir + "\\" == "")
          {
            logdir = Telvovio.General.GTempFiles.GetTempDirectory();
          }
        }

        // If the final signed output is missing, its bytes are loaded from the pre-sign file, so
        // the registry activation always receives content when a GUID exists.
        if (detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA == null || detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA.Length == 0)
        {
          if (!detailAutKonverze.FileBeforeSignGUID.IsNullOrEmpty())
          {
            using (Stream stream = GFileService.GetFile(detailAutKonverze.FileBeforeSignGUID))
            {
              detailAutKonverze.FileDataFinalVystupSDolozkouPodpisPecetATSA = GIOSupport.StreamToBytes(stream);
              stream.Close();
            }
          }
        }

        GCzechPOINTKZMUAPI iIds2Server = this.CreateServer<GCzechPOINTKZMUAPI>();
        // Registration with the national registry may update the detail through ref, and callers
        // read the result from the same object.
        iIds2Server.AutKonAktivaceDolozky(ref detailAutKonverze, detailAutKonverze.WSKZMULogin, false);
      }
      catch (Exception e)
      {
        throw new GException(25300127, 25350083, e);
      }
      Log.Debug("[Trans_AktivaceDolozkyKZMUAPIAut] AktivaceDolozkyKZMUAPI - END");
    }
    #region void IGRakDolozka.AktivaceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze) 
    /// <summary>
    /// AppLogic pro provedení události Aktivace doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    void IGRakDolozka.AktivaceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze) { this.AktivaceDolozkyKZMUAPIAut(ref detailAutKonverze, true); }
    #endregion
    /// <summary>
    /// AppLogic pro provedení události Aktivace doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300126, 25350083, typeof(GException))]
    public void AktivaceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_AktivaceDolozkyKZMUAPIAut(ref detailAutKonverze);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300126, 25350083, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    /// <summary>
    /// AppLogic pro provedení události Test evidence doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    [GTransactionExceptionAttribute(25300129, 25350078, typeof(GException))]
    private void Trans_TestEvidenceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze)
    {
      TestEvidenceDolozkyKZMUAPIAut(ref detailAutKonverze);
    }
    /// <summary>
    /// AppLogic pro provedení události Test evidence doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    private void TestEvidenceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze)
    {
      Log.Debug("[TestEvidenceDolozkyKZMUAPIAut] Test EvidenceDolozkyKZMUAPI AUT - START");

      try
      {
        string logdir = "";

        if (ServerContext.GetConfiguration().GetParameter("Kzmu-api-log", false))
        {
          logdir = ServerContext.GetConfiguration().GetParameter("Kzmu-api-log-dir", "");
          if (logdir + "\\" == "")
          {
            logdir = Telvovio.General.GTempFiles.GetTempDirectory();
          }
        }

        Log.Debug("[TestEvidenceDolozkyKZMUAPIAut] GRakDolozka - TestEvidenceDolozkyKZMUAPIAut - TEST DOLOZKY 1");

        GCzechPOINTKZMUAPI iIds2Server = this.CreateServer<GCzechPOINTKZMUAPI>();
        // Verifies with the registry that the clause is on record. Any failure is wrapped as
        // 25300128.
        iIds2Server.AutKonOvereniKonverzeOverenimDolozky(ref detailAutKonverze, detailAutKonverze.WSKZMULogin, false);
      }
      catch (Exception e)
      {
        throw new GException(25300128, 25350078, e);
      }
      Log.Debug("[TestEvidenceDolozkyKZMUAPIAut] Test EvidenceDolozkyKZMUAPI Aut - END");
    }
    /// <summary>
    /// AppLogic pro provedení události Test evidence doložky ke konverzi.
    /// </summary>
    /// <param name="detailAutKonverze">Detaily konverze pro zkonvertování dokumentu ve vstupním PDF souboru s doložkou.</param>
    /// <param name="newTransaction">Založit novou (samostatnou) transakci.</param>
    [GTransactionExceptionAttribute(25300129, 25350078, typeof(GException))]
    public void TestEvidenceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Trans_TestEvidenceDolozkyKZMUAPIAut(ref detailAutKonverze);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new GException(25300129, 25350078, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    public void ValidacePDF(string filename, string fazeProcesu)
    {
      Log.Debug("[ValidacePDF] Validace PDF " + fazeProcesu + " - začátek");

      //Validace konverzního PDF
      bool? l_bisPdfValid = this.CreateServer<GRakDolozka>().ValidacePDF(filename);

      // A null result means validation could not decide. False means the file is not valid. The
      // two cases raise different non-fatal errors.
      if (l_bisPdfValid == null)
      {
        throw new GNonFatalException(25300156, 25350093, fazeProcesu);
      }
      else if (l_bisPdfValid == false)
      {
        throw new GNonFatalException(25300158, 25350107, fazeProcesu);
      }

      Log.Debug("[ValidacePDF] Validace PDF " + fazeProcesu + " - konec");
    }

    public bool? ValidacePDF(string filename)
    {
      // The result is whatever ValidatePdf returns. The false initialiser applies only if the call
      // throws, and in that case nothing is returned anyway.
      bool? l_bisPdfValid = false;

      using (Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read))
      {
        GWflEle eleServer = new GWflEle();
        Log.Debug("[ValidacePDF] Volání - GWflEle.ValidatePdf - START");

        string pdfVersion, pdfVersionAndType;
        string resultText = "";
        List<PdfValidationResult> pdfValidationResults = new List<PdfValidationResult>();

        l_bisPdfValid = eleServer.ValidatePdf(stream, ref pdfValidationResults, out pdfVersion, out pdfVersionAndType, null);

        foreach (PdfValidationResult result in pdfValidationResults)
        {
          resultText += result.StringResult;
        }
        Log.Debug("[ValidacePDF] Volání - GWflEle.ValidatePdf - END");

        Log.Debug("PdfValidationResults: {0}", resultText);
        Log.Debug("IsPdfAValid: {0}, PDF {1} {2}", !l_bisPdfValid.HasValue ? "NULL" : l_bisPdfValid.ToString(), pdfVersion, pdfVersionAndType);
        stream.Close();
      }
      return l_bisPdfValid;
    }

    /// <summary>
    /// The same validation as above, but it also returns the PDF version, the type and all result
    /// texts joined together, so callers can show them to the user.
    /// </summary>
    public bool? ValidacePDF(string filename, out string l_sResultText)
    {
      bool? l_bisPdfValid = false;

      using (Stream stream = File.Open(filename, FileMode.Open, FileAccess.Read))
      {
        GWflEle eleServer = new GWflEle();
        Log.Debug("[ValidacePDF] Volání - GWflEle.ValidatePdf - START");
        string pdfVersion, pdfVersionAndType;

        List<PdfValidationResult> pdfValidationResults = new List<PdfValidationResult>();

        l_bisPdfValid = eleServer.ValidatePdf(stream, ref pdfValidationResults, out pdfVersion, out pdfVersionAndType, null);

        Log.Debug("[ValidacePDF] Volání - GWflEle.ValidatePdf - END");

        l_sResultText = "Verze PDF: " + pdfVersion + "\n" + "Typ PDF: " + pdfVersionAndType;
        foreach (PdfValidationResult result in pdfValidationResults)
        {
          l_sResultText += result.StringResult;
        }

        Log.Debug("PdfValidationResults: {0}", l_sResultText);
        Log.Debug("IsPdfAValid: {0}, PDF {1} {2}", !l_bisPdfValid.HasValue ? "NULL" : l_bisPdfValid.ToString(), pdfVersion, pdfVersionAndType);
        stream.Close();
      }
      return l_bisPdfValid;
    }

    /// <summary>
    /// Throws GException 25300072 carrying the reason text when the file is missing or empty.
    /// </summary>
    public void TestSouboruWithException(string fullPathFileName)
    {
      string error;
      if (!TestSouboru(fullPathFileName, out error))
      {
        throw new GException(25300072, 25350051, error);
      }
    }

    /// <summary>
    /// Test souboru, který je vstupním, výstupním, stavovým nebo konfiguračním souborem.
    /// Musí existovat a neměl by být prázdný.
    /// Na prázdný soubor se umí pracovat s výpisy do SYS_SERVERLOG a do SYS_EVENTLOG, je u něho patrně ale jasněji definovaná strukturu a obsah než u těch dvou výpisů.
    /// </summary>
    ///  <param name="fullPathFileName">Plná cesta k souboru </param>
    ///  <param name="chyba">Pokud je nějaká chyba, tak se naplní tato chybová hláška </param>
    private bool TestSouboru(string fullPathFileName, out string chyba)
    {
      Log.Debug("[TestSouboru] Kontrola zpracovávaného souboru - START");
      chyba = "";
      bool success = true;
      try
      {
        Log.Debug("Soubor:{0}.", fullPathFileName);

        // test, že soubor existuje
        if (File.Exists(fullPathFileName))
        {
          // test, že soubor není prázdný. Pokud soubor není prázdný tak se vrací velikost souboru v bytech
          // pokud je prázdný tak se vrací informace, že to je chyba
          long size = new FileInfo(fullPathFileName).Length;
          // Zero length counts as failure, because an empty output means composition or saving
          // failed without throwing.
          if (size > 0)
          {
            Log.Debug("Velikost:{0}.", size);
          }
          else
          {
            chyba = "Velikost souboru je nulová - prázdný soubor.";
            success = false;
            Log.Debug(chyba);
          }
        }
        else
        {
          // soubor vůbec neexistuje
          chyba = "Soubor neexistuje.";
          success = false;
          Log.Debug(chyba);
        }
      }
      catch (Exception e)
      {
        // Only an I/O failure while checking ends up here. A missing or empty file returns false
        // with the reason in chyba.
        throw new GException(25300073, 25350052, e);
      }
      Log.Debug("[TestSouboru] Kontrola zpracovávaného souboru - END");
      return success;
    }
  }
}
