/*
 * Attaches a detached signature or timestamp to an electronic document, produces redacted copies
 * of documents and attachments, and locks documents by setting a check-out flag on their rows in
 * vas.wflsixb. Both attach methods verify the signature through GWflSecurity, store the signature
 * file as a new electronic document, hash content with SHA-256 and SHA-384, and record the link
 * through UlozPodpisNeboRazitkoAVazbu. Redaction first settles the source kind with
 * SetRedactFileSource, then reads bytes either from a temp file matched by guid or from storage,
 * and inserts the redacted result as a new anonymized document. Methods with a newTransaction flag
 * reinitialise the server context and commit only when it is true, and disconnect in finally; with
 * false they run inside the caller's transaction.
 */
using Telvovio.DocConv.Common;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.SignVerify;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Wfl.Server
{
  public partial class GWflEle : GWflCommon, IGWflEle, IGAppLogic, IGObject, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Verifies the detached signature or timestamp against the stored document's own bytes, stores
    /// it as a new document under ixp, and returns that new document's id. On an unexpected failure
    /// the newly inserted document is removed again.
    /// </summary>
    public GString VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string podpisCiRazitkoFileName, Stream podpisCiRazitko, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin, bool newTransaction)
    {
      if (ixp == (GString) null || ixp.IsNullOrEmpty)
        throw new GArgumentNullException(29500420, nameof (ixp));
      if (ixb == (GString) null || ixb.IsNullOrEmpty)
        throw new GArgumentNullException(29500421, nameof (ixb));
      if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
        throw new GArgumentNullException(29500422, nameof (podpisCiRazitkoFileName));
      if (podpisCiRazitko == null)
        throw new GArgumentNullException(29500423, nameof (podpisCiRazitko));
      if (prizVerif == (GInt16) null || ((GDbType) prizVerif).IsNull)
        throw new GArgumentNullException(29500424, nameof (prizVerif));
      if (stavVerif == (GInt16) null || ((GDbType) stavVerif).IsNull)
        throw new GArgumentNullException(29500425, nameof (stavVerif));
      if (prizSystem == (GInt16) null || ((GDbType) prizSystem).IsNull)
        throw new GArgumentNullException(29500426, nameof (prizSystem));
      // Declared outside the try so the general catch can see whether a signature document was
      // already inserted and remove it.
      GString ixsEDokCasVl = new GString((ushort) 12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // Any value other than CasoveRazitko is stored as a signature.
        TypElpEpxEnum typ = TypElpEpxEnum.Podpis;
        if (typDokumentu == ElpCasRazitkoEnum.CasoveRazitko)
          typ = TypElpEpxEnum.CasoveRazitko;
        GString ixsEDok = GString.Null;
        GString File_Type = GString.Null;
        GString souborNew = GString.Null;
        GInt16 nOwnerType = GInt16.Null;
        bool overeno = false;
        GWflOverInfoItem overInfoItem = (GWflOverInfoItem) null;
        // Opens the stored document by ixb with a null version argument; its file type from
        // File_Type tells the verifier how to read the bytes.
        using (Stream eDokument = this.OtevriEDokument(ixb, GInt32.Null, out File_Type, out souborNew, out nOwnerType, out ixsEDok, false))
        {
          GWflSignVerifyConfig config = new GWflSignVerifyConfig(GIOSupport.StreamToBytes(eDokument), (string) File_Type);
          // The detached content goes into ExternalSignatures for a signature and into
          // ExternalTimestamps for anything else, so the verifier checks it against the document
          // bytes loaded above.
          if (typDokumentu == ElpCasRazitkoEnum.Podpis)
            ((GFileSignaturesVerificationConfig) config).ExternalSignatures.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
          else
            ((GFileSignaturesVerificationConfig) config).ExternalTimestamps.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
          ((GWflSignVerifyConfig) config).IsVerifyingAfterSigning = true;
          // Only the first verification item is used. If the list came back empty, the indexer
          // throws, and the general catch wraps that as a server exception.
          overInfoItem = ((IGWflOverInfo) new GWflSecurity().VerifySignaturesOfFile(ref config)).Signatures[0];
          overeno = overInfoItem.StavOvereni == StavVerif.OK;
        }
        // A failed verification stops the save only when the database parameter gin_elesgn_ulo is
        // not set; when it is set, an unverified signature is stored with the verifier's flags.
        if (!overeno && !Configuration.GetDatabaseParameter("gin_elesgn_ulo", true))
        {
          string message = "Podpis neověřen:";
          // Adds the verifier's status text on a new line after the fixed message.
          if (overInfoItem != null)
            message = message + "\r\n(" + overInfoItem.Status + ")";
          // Nothing has been inserted yet, so the non-fatal catch only rolls back and rethrows
          // this unchanged.
          throw new GNonFatalException(message);
        }
        this.wflLog.Log((object) this, string.Format("{0} ({1}) {2}", (object) "UlozPodpisAVazbu", (object) "ixb", (object) ixb));
        this.wflLog.Log((object) this, string.Format("{0} ({1}) {2}", (object) "UlozPodpisAVazbu", (object) "ixsCer", (object) ixsCer));
        // When the caller gives no certificate id, the one found by verification is stored
        // instead.
        if (ixsCer == (GString) null || ixsCer.IsNullOrEmpty)
        {
          ixsCer = (GString) overInfoItem.IxsCer;
          this.wflLog.Log((object) this, "ixsCer nastaveno z overeni na " + (string) ixsCer);
        }
        // Content type code passed on to UlozPodpisNeboRazitkoAVazbu: 2 for a signature, 3 for a
        // timestamp.
        GInt16 typObsah = new GInt16(2);
        if (typDokumentu == ElpCasRazitkoEnum.CasoveRazitko)
          typObsah = new GInt16(3);
        // The enum name is used as both name and description of the new document; the returned id
        // is what this method returns and what the catch removes on failure.
        ixsEDokCasVl = this.VlozElektronickyDokument(ixp, (GString) typDokumentu.ToString(), (GString) typDokumentu.ToString(), typ, 0, false, podpisCiRazitkoFileName, podpisCiRazitko, (GString) "", false, GString.Null, false, out ixsEDok);
        GDateTime kDatum = new GDateTime(this.GetServerDateTime());
        GString hashAlg256;
        // Both hashes here are taken over the signature or timestamp stream, not over the signed
        // document.
        GString hashSent = this.ComputeHash(podpisCiRazitko, HashAlgEnum.SHA256, out hashAlg256);
        GString hashAlgSha384;
        GString hashSent384 = this.ComputeHash(podpisCiRazitko, HashAlgEnum.SHA384, out hashAlgSha384);
        // Verification flag and state come from the verifier's item, and the sign date from its
        // SignDate; the three following flags are stored as zero.
        this.UlozPodpisNeboRazitkoAVazbu(ixb, ixsCer, ixsEDokCasVl, hashSent, hashAlg256, hashSent384, hashAlgSha384, typObsah, (GInt16) (short) (int) overInfoItem.PriznakOvereni, (GInt16) (short) (int) overInfoItem.StavOvereni, new GInt16(0), new GInt16(0), new GInt16(0), prizSystem, GString.Null, kDatum, prizSgnGin, (GDateTime) overInfoItem.SignDate, GVerifiedToTimeType.VerificationTime, false);
        this.wflLog.Log((object) this, "UlozPodpisAVazbu - konec");
        if (newTransaction)
          this.Database.Commit();
      }
      catch (GNonFatalException ex)
      {
        // Rolls back only a transaction this call opened, then rethrows the non-fatal error as is.
        if (newTransaction && this.Database.Connected)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        // Rolls back first, then removes the inserted signature document if its id was set, and
        // resets the server context before wrapping the error with the original as inner
        // exception.
        if (newTransaction && this.Database.Connected)
          this.Database.Rollback();
        if (ixsEDokCasVl != (GString) null && !((GDbType) ixsEDokCasVl).IsNull)
          this.ZrusElektronickyDokument(ixp, ixsEDokCasVl, true);
        this.ReinitServerContext();
        throw new GWflServerException(29500419, 23420008, ex, new string[0]);
      }
      finally
      {
        // Runs on success and failure alike, but only when this call owns the transaction.
        if (newTransaction)
          this.CondDbDisconnect();
      }
      return ixsEDokCasVl;
    }

    /// <summary>
    /// Same idea as the method above, but the document bytes come from the caller's elDokument
    /// stream, not from storage. The verification item is written to verification history, and the
    /// stored flags are the caller's parameters. A failed verification does not stop the save.
    /// </summary>
    public GString VlozElPodpisCiCasoveRazitkoKDokumentuPod(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, Stream elDokument, string podpisCiRazitkoFileName, Stream podpisCiRazitko, GString ixsCer, GInt16 prizVerif, GInt16 stavVerif, GString ixsCerC, GInt16 prizVerifc, GInt16 stavVerifc, GInt16 huSajn, GInt16 prizSystem, GPrizSgnGin prizSgnGin, bool newTransaction)
    {
      if (ixp == (GString) null || ixp.IsNullOrEmpty)
        throw new GArgumentNullException(29300053, nameof (ixp));
      if (ixb == (GString) null || ixb.IsNullOrEmpty)
        throw new GArgumentNullException(29300054, nameof (ixb));
      if (elDokumentFileName == null || elDokumentFileName == string.Empty)
        throw new GArgumentNullException(29300055, nameof (elDokumentFileName));
      if (elDokument == null)
        throw new GArgumentNullException(29300056, nameof (elDokument));
      if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
        throw new GArgumentNullException(29300057, nameof (podpisCiRazitkoFileName));
      if (podpisCiRazitko == null)
        throw new GArgumentNullException(29300058, nameof (podpisCiRazitko));
      // The certificate ids are only checked for null; an empty value is accepted here, unlike ixp
      // and ixb.
      if (ixsCer == (GString) null)
        throw new GArgumentNullException(29300059, nameof (ixsCer));
      if (prizVerif == (GInt16) null || ((GDbType) prizVerif).IsNull)
        throw new GArgumentNullException(29300060, nameof (prizVerif));
      if (stavVerif == (GInt16) null || ((GDbType) stavVerif).IsNull)
        throw new GArgumentNullException(29300061, nameof (stavVerif));
      if (ixsCerC == (GString) null)
        throw new GArgumentNullException(29300062, nameof (ixsCerC));
      if (prizVerifc == (GInt16) null || ((GDbType) prizVerifc).IsNull)
        throw new GArgumentNullException(29300063, nameof (prizVerifc));
      if (stavVerifc == (GInt16) null || ((GDbType) stavVerifc).IsNull)
        throw new GArgumentNullException(29300064, nameof (stavVerifc));
      if (huSajn == (GInt16) null || ((GDbType) huSajn).IsNull)
        throw new GArgumentNullException(29300065, nameof (huSajn));
      if (prizSystem == (GInt16) null || ((GDbType) prizSystem).IsNull)
        throw new GArgumentNullException(29300066, nameof (prizSystem));
      GString ixsEDokCasVl = new GString((ushort) 12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GString File_Type;
        TypElpEpxEnum typ = TypElpEpxEnum.Podpis;
        if (typDokumentu == ElpCasRazitkoEnum.CasoveRazitko)
          typ = TypElpEpxEnum.CasoveRazitko;
        // overInfo gathers the single verification item for the history write through
        // gwflSecurity; the verification itself runs on a separate GWflSecurity instance.
        GWflOverInfo overInfo = new GWflOverInfo();
        GWflSecurity gwflSecurity = new GWflSecurity();
        GWflSignVerifyConfig config = new GWflSignVerifyConfig(GIOSupport.StreamToBytes(elDokument), elDokumentFileName);
        if (typDokumentu == ElpCasRazitkoEnum.Podpis)
          ((GFileSignaturesVerificationConfig) config).ExternalSignatures.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
        else
          ((GFileSignaturesVerificationConfig) config).ExternalTimestamps.Add(GIOSupport.StreamToBytes(podpisCiRazitko));
        ((GWflSignVerifyConfig) config).IsVerifyingAfterSigning = true;
        GWflOverInfoItem signature = ((IGWflOverInfo) new GWflSecurity().VerifySignaturesOfFile(ref config)).Signatures[0];
        // The out value is used below as the storage id of the stored signature document.
        ixsEDokCasVl = this.VlozEDokument(ixp, (GString) typDokumentu.ToString(), (GString) typDokumentu.ToString(), typ, 0, false, podpisCiRazitkoFileName, podpisCiRazitko, GString.Null, false, false, out File_Type);
        this.wflLog.Log((object) this, "l_oIxbPodpisu " + (string) ixsEDokCasVl);
        this.wflLog.Log((object) this, "Nastavuji overinfoitem pro HistOverovani");
        // Links the verification item to both the original document and the new signature
        // document, with their storage ids, before it is written to history.
        signature.Ixb = ixb;
        signature.IxbSgn = ixsEDokCasVl;
        signature.IxsUloOrig = this.GetIxsUloEDokumentu(ixb, GInt32.Null);
        signature.IxsUloOrigSgn = File_Type;
        ((IGWflOverInfo) overInfo).Signatures.Add(signature);
        this.wflLog.Log((object) this, "Volam metodu pridej do HistOverovani");
        gwflSecurity.PridejDoHistorieOverovani(overInfo, false);
        GString hashAlg256;
        // Unlike the method above, both hashes here are taken over the caller's document stream.
        GString hashSent = this.ComputeHash(elDokument, HashAlgEnum.SHA256, out hashAlg256);
        GString hashAlgSha384;
        GString hashSent384 = this.ComputeHash(elDokument, HashAlgEnum.SHA384, out hashAlgSha384);
        this.wflLog.Log((object) this, string.Format("{0} ({1}, {2}) {3} {4}", (object) "UlozPodpisAVazbu", (object) "ixb", (object) "ixsCer", (object) ixb, (object) ixsCer));
        GInt16 typElp = new GInt16(2);
        if (typDokumentu == ElpCasRazitkoEnum.CasoveRazitko)
          typElp = new GInt16(3);
        GDateTime kDatum1 = new GDateTime(this.GetServerDateTime());
        // Stores the caller's verification flags, second certificate id and hu flag as given; only
        // the sign date comes from the verifier.
        this.UlozPodpisNeboRazitkoAVazbu(ixb, ixsCer, ixsEDokCasVl, hashSent, hashAlg256, hashSent384, hashAlgSha384, typElp, prizVerif, stavVerif, prizVerifc, stavVerifc, huSajn, prizSystem, ixsCerC, kDatum1, prizSgnGin, (GDateTime) signature.SignDate, GVerifiedToTimeType.VerificationTime, false);
        this.wflLog.Log((object) this, "UlozPodpisAVazbu - konec");
        if (newTransaction)
          this.Database.Commit();
      }
      catch (GNonFatalException ex)
      {
        if (newTransaction && this.Database.Connected)
          this.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction && this.Database.Connected)
          this.Rollback();
        if (ixsEDokCasVl != (GString) null && !((GDbType) ixsEDokCasVl).IsNull)
          this.ZrusElektronickyDokument(ixp, ixsEDokCasVl, true);
        this.ReinitServerContext();
        throw new GWflServerException(29300067, 23420008, ex, new string[0]);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
      return ixsEDokCasVl;
    }

    /// <summary>
    /// Redacts the document or attachment described by the DTO and saves the result as a new
    /// document, returning its id, or null when the source kind matches neither case.
    /// </summary>
    public GString Trans_Commit_RedactFile(GWflRedactFileDto redactDto)
    {
      // After this call source always has a value, so the switch decides the outcome.
      this.SetRedactFileSource(redactDto);
      // Converts the DTO fields into the redaction field type that GPdfEditor expects.
      GPdfRedactingField[] redactingFields = redactDto.fieldsToRedact.Select<GPdfRedactingFieldDto, GPdfRedactingField>((Func<GPdfRedactingFieldDto, GPdfRedactingField>) (f => GRedactingUtils.FromDtoToPdfRedactingField(f))).ToArray<GPdfRedactingField>();
      GWflFilePreviewSource? source = ((GWflFileFetchAsyncDataDto) redactDto).source;
      if (source.HasValue)
      {
        switch (source.GetValueOrDefault())
        {
          case GWflFilePreviewSource.ElDoc:
            Tuple<GPrilohaDto, GWflPristupInfo> elDoc = GWflFilePreviewHelpers.LoadElDoc(((GWflFileFetchAsyncDataDto) redactDto).ixp, null, null, null);
            // A null ixb in the DTO, or one whose value is null, falls back to the ixb of the
            // document loaded by ixp; the version likewise falls back to the latest version from a
            // fresh GWflEle.
            GString ixb = ((GDbType) ((GWflFileFetchAsyncDataDto) redactDto).ixb)?.IsNull ?? true ? elDoc.Item1.ixb : ((GWflFileFetchAsyncDataDto) redactDto).ixb;
            return this.RedactAndSaveFile(((GWflFileFetchAsyncDataDto) redactDto).ixp, ixb, ((GDbType) ((GWflFileFetchAsyncDataDto) redactDto).verze)?.IsNull ?? true ? new GWflEle().GetPosledniVerzeEDokumentu(ixb, true, false) : ((GWflFileFetchAsyncDataDto) redactDto).verze, TypElpEpxEnum.Obraz, redactingFields, (string) ((GWflFileFetchAsyncDataDto) redactDto).guid, (GString) null);
          case GWflFilePreviewSource.Attachment:
            // The attachment is looked up by process, order number, ixb and version; the redacted
            // copy is stored with type Priloha and no title.
            Tuple<GPrilohaDto, GWflPristupInfo> priloha = GWflFilePreviewHelpers.LoadAttachment(((GWflFileFetchAsyncDataDto) redactDto).ixp, ((GWflFileFetchAsyncDataDto) redactDto).porCislo, ((GWflFileFetchAsyncDataDto) redactDto).ixb, ((GWflFileFetchAsyncDataDto) redactDto).verze, null, null);
            return this.RedactAndSaveFile(((GWflFileFetchAsyncDataDto) redactDto).ixp, priloha.Item1.ixb, ((GWflFileFetchAsyncDataDto) redactDto).verze ?? GInt32.Null, TypElpEpxEnum.Priloha, redactingFields, (string) ((GWflFileFetchAsyncDataDto) redactDto).guid);
        }
      }
      return (GString) null;
    }

    /// <summary>
    /// Reads the source bytes, redacts them as PDF and inserts them as a new anonymized document
    /// under ixp, returning the id set on the insert config. Stored file access goes through a
    /// separate server instance from CreateServer.
    /// </summary>
    protected GString RedactAndSaveFile(GString ixp, GString ixb, GInt32 verze, TypElpEpxEnum typ, GPdfRedactingField[] redactingFields, string guid = null, GString titulek = null)
    {
      GWflEle server = this.CreateServer<GWflEle>((IDictionary<string, string>) null);
      byte[] numArray = (byte[]) null;
      GString fileName = (GString) null;
      GString file_Type = (GString) null;
      // A guid points to a preview file already in the temp directory; its name starts with the
      // guid, and the first match is used.
      if (guid != null)
      {
        string tempDirectory = GTempFiles.GetTempDirectory();
        try
        {
          if (Directory.Exists(tempDirectory))
          {
            string path = ((IEnumerable<string>) Directory.GetFiles(tempDirectory, guid + "*", SearchOption.TopDirectoryOnly)).FirstOrDefault<string>();
            if (path != null)
            {
              using (FileStream fileStream = File.OpenRead(path))
              {
                // The buffer is sized to the full file length.
                numArray = new byte[fileStream.Length];
                fileStream.Read(numArray, 0, numArray.Length);
              }
              // The preview file is removed once read; the stored file name is still taken from
              // the stored document's detail.
              GTempFiles.DeleteRegisteredTempFile(path);
              fileName = server.DetailEDokumentu2(ixb, verze, false).SOUBOR;
              file_Type = (GString) Path.GetExtension(path).ToLower();
            }
          }
        }
        catch (Exception ex)
        {
          // Errors here are only logged, so the code falls back to reading from storage when no
          // bytes were obtained.
          this.Log.Error(ex, (GLogString) "Chyba při načítání/mazání dočasného souboru během ukládání anonymizovaného souboru.");
        }
      }
      if (numArray == null)
      {
        // Writes the stored version to a temp file, which is deleted after its bytes are read; the
        // file type is then the stored name's extension.
        string path = server.OtevriEDokumentDoSouboru(ixb, verze, out fileName, out GString _, out GInt16 _, out GString _, false);
        using (FileStream fileStream = File.OpenRead(path))
        {
          numArray = new byte[fileStream.Length];
          fileStream.Read(numArray, 0, numArray.Length);
        }
        file_Type = (GString) Path.GetExtension((string) fileName).ToLower();
        GTempFiles.DeleteRegisteredTempFile(path);
      }
      // Makes the saved name match the actual content. For example, stored name report.docx with
      // preview file abc.pdf gives .docx against .pdf, so the name becomes report.pdf. The stored
      // extension is lowercased before comparing, so REPORT.PDF with .pdf keeps its name.
      if ((GString) Path.GetExtension((string) fileName).ToLower() != file_Type)
        fileName = (GString) Path.ChangeExtension((string) fileName, (string) file_Type);
      // The new document is marked anonymized, gets the given title and has no description.
      GFileInsertConfig config = new GFileInsertConfig(ixp, ixb, typ, (string) fileName, GPdfEditor.RedactPdf(numArray, redactingFields, PdfType.PdfDefault)) { IsAnonymized = true, Titulek = titulek, Popis = (GString) null };
      server.VlozEDokument(config, false);
      // IxbNew is read from the config after VlozEDokument has run, so it holds the id of the
      // inserted redacted document.
      return config.IxbNew;
    }

    /// <summary>
    /// Keeps a source already set by the caller. Otherwise it picks ElDoc only when ixb is null or
    /// empty and porCislo is null or has a null value. For example, ixb set with no porCislo gives
    /// Attachment.
    /// </summary>
    protected void SetRedactFileSource(GWflRedactFileDto redactDto)
    {
      if (((GWflFileFetchAsyncDataDto) redactDto).source.HasValue)
        return;
      ((GWflFileFetchAsyncDataDto) redactDto).source = new GWflFilePreviewSource?((((GWflFileFetchAsyncDataDto) redactDto).ixb?.IsNullOrEmpty ?? true) && (((GDbType) ((GWflFileFetchAsyncDataDto) redactDto).porCislo)?.IsNull ?? true) ? GWflFilePreviewSource.ElDoc : GWflFilePreviewSource.Attachment);
    }

    /// <summary>
    /// Runs the redaction templates over the document's pages and returns the per-page results, or
    /// an empty list when there are no templates or the source kind matches neither case.
    /// </summary>
    public List<GPdfPageDto> Trans_GetResultForRedactTemplates(GWflRedactFileDto redactDto)
    {
      ((GWflFileFetchAsyncBaseDataDto) redactDto).alwaysConvertToPdf = (GBoolean) true;
      this.SetRedactFileSource(redactDto);
      if ((redactDto.templates?.Count ?? 0) == 0)
        return new List<GPdfPageDto>();
      GWflEle gwflEle = this.CreateServer<GWflEle>((IDictionary<string, string>) null);
      string souborNahledu = (string) null;
      // A matching preview file in the temp directory is used as is and kept; only a file written
      // from storage here is deleted afterwards.
      if (((GWflFileFetchAsyncDataDto) redactDto).guid != (GString) null)
      {
        string tempDirectory = GTempFiles.GetTempDirectory();
        if (Directory.Exists(tempDirectory))
          souborNahledu = ((IEnumerable<string>) Directory.GetFiles(tempDirectory, (string) (((GWflFileFetchAsyncDataDto) redactDto).guid + (GString) "*"), SearchOption.TopDirectoryOnly)).FirstOrDefault<string>();
      }
      GWflFilePreviewSource? source = ((GWflFileFetchAsyncDataDto) redactDto).source;
      if (source.HasValue)
      {
        switch (source.GetValueOrDefault())
        {
          case GWflFilePreviewSource.ElDoc:
            // For a main document, the DTO's ixb and version are not used: the latest version of
            // the document loaded by ixp is read.
            Tuple<GPrilohaDto, GWflPristupInfo> elDoc = GWflFilePreviewHelpers.LoadElDoc(((GWflFileFetchAsyncDataDto) redactDto).ixp, null, null, null);
            GInt32 posledniVerze = gwflEle.GetPosledniVerzeEDokumentu(elDoc.Item1.ixb, true, false);
            string souborElDoc = souborNahledu ?? gwflEle.OtevriEDokumentDoSouboru(elDoc.Item1.ixb, posledniVerze);
            List<GPdfPageDto> strankyElDoc = GRedactingUtils.GetResultForTemplates(souborElDoc, redactDto.templates);
            if (souborNahledu == null)
              GSupportCommon.TryDeleteFile(souborElDoc, (GDocConvLog) null);
            return strankyElDoc;
          case GWflFilePreviewSource.Attachment:
            // For an attachment, the DTO's version is used, or a null version when it has none.
            Tuple<GPrilohaDto, GWflPristupInfo> priloha = GWflFilePreviewHelpers.LoadAttachment(((GWflFileFetchAsyncDataDto) redactDto).ixp, ((GWflFileFetchAsyncDataDto) redactDto).porCislo, ((GWflFileFetchAsyncDataDto) redactDto).ixb, ((GWflFileFetchAsyncDataDto) redactDto).verze, null, null);
            string souborPrilohy = souborNahledu ?? gwflEle.OtevriEDokumentDoSouboru(priloha.Item1.ixb, ((GWflFileFetchAsyncDataDto) redactDto).verze ?? GInt32.Null);
            List<GPdfPageDto> strankyPrilohy = GRedactingUtils.GetResultForTemplates(souborPrilohy, redactDto.templates);
            if (souborNahledu == null)
              GSupportCommon.TryDeleteFile(souborPrilohy, (GDocConvLog) null);
            return strankyPrilohy;
        }
      }
      return new List<GPdfPageDto>();
    }

    /// <summary>
    /// Locks the document in its own transaction.
    /// </summary>
    public bool ZamkniEDokument(GString ixb, GInt32 verze) => this.ZamkniEDokument(ixb, verze, true);

    /// <summary>
    /// Locks the document by ixb and, when it belongs to a process, writes a history entry with the
    /// file name cut to 254 characters and its storage id. The return value is the lock result; the
    /// history entry is written even when the document was already locked.
    /// </summary>
    public bool ZamkniEDokument(GString ixb, GInt32 verze, bool newTransaction)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // Passes false so the lock update joins this call's transaction.
        bool zamceno = this.ZamkniEDokumentDleIxb(ixb, false);
        GString ixpDleIxb = this.GetIxpDleIxb(ixb, false);
        if (!ixpDleIxb.IsNullOrEmpty)
        {
          GFileIXBGorDatasetDataSet.WFL_IXBRow rowIxb = this.DetailEDokumentu2(ixb, verze, false);
          new GWflhpis().PridejZmenuDoHistorie(ixpDleIxb, new GInt16((short) 328), new GInt16((short) 1250), GString.Left((GString) (string) rowIxb.SOUBOR, (ushort) 254), (GString) rowIxb.IXS_ULO, false);
        }
        if (newTransaction)
          this.Database.Commit();
        return zamceno;
      }
      catch (Exception ex)
      {
        // Rolls back and rethrows the original exception without wrapping.
        this.Database.Rollback();
        throw;
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Sets the check-out flag with the session's IxsFun and the database's current time, and
    /// clears the check-in time. The priz_check = 0 condition leaves an already locked row
    /// untouched, so the result is false in that case and true when at least one row changed.
    /// </summary>
    public bool ZamkniEDokumentDleIxb(GString ixb, bool newTransaction)
    {
      if (ixb == (GString) null || ixb.IsNullOrEmpty)
        throw new GArgumentNullException(21900777, nameof (ixb));
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // The current-time expression comes from DBConst and is inserted into the SQL text, while
        // the values are bound as parameters.
        int pocet = this.Database.SQL.Execute("UPDATE vas.wflsixb SET    priz_check = 1,   ixs_fun_check = ?,   dat_check_out = " + this.Database.DBConst.Sysdate + ",   dat_check_in = NULL WHERE    ixb = ?    AND priz_check = 0", (IGDbType) this.SessionInfo.IxsFun, (IGDbType) ixb);
        if (newTransaction)
          this.Database.Commit();
        return pocet > 0;
      }
      catch (GNonFatalException ex)
      {
        throw;
      }
      catch (Exception ex)
      {
        this.Database.Rollback();
        // Other errors are rolled back and wrapped, with the trimmed ixb passed as a message
        // argument.
        throw new GWflServerException(21900776, 23421204, ex, new string[1]
        {
          ixb.BaseValueTrimmed
        });
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Same update as ZamkniEDokumentDleIxb, but keyed by storage id, so every row with that
    /// ixs_ulo that is not yet locked is locked; the result is true when any row changed.
    /// </summary>
    [Obsolete("tato metoda má nevhodný where - ixsUlo může způsobit zamčení i u kopií dokumentů - použijte ZamkniEDokumentDleIxb")]
    public bool ZamkniEDokument(GString ixsUlo, bool newTransaction)
    {
      if (ixsUlo == (GString) null || ixsUlo.IsNullOrEmpty)
        throw new GArgumentNullException(23401624, nameof (ixsUlo));
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        int pocet = this.Database.SQL.Execute("UPDATE vas.wflsixb SET    priz_check = 1,   ixs_fun_check = ?,   dat_check_out = " + this.Database.DBConst.Sysdate + ",   dat_check_in = NULL WHERE    ixs_ulo = ?    AND priz_check = 0", (IGDbType) this.SessionInfo.IxsFun, (IGDbType) ixsUlo);
        if (newTransaction)
          this.Database.Commit();
        return pocet > 0;
      }
      catch (GNonFatalException ex)
      {
        throw;
      }
      catch (Exception ex)
      {
        this.Database.Rollback();
        // The trimmed storage id is passed as the message argument of the wrapped error.
        throw new GWflServerException(23401619, 23421204, ex, new string[1]
        {
          ixsUlo.BaseValueTrimmed
        });
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Reads the lock state in its own transaction.
    /// </summary>
    public StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze)
    {
      return this.StavUzamceniEDokumentu(ixb, verze, true);
    }

    /// <summary>
    /// Finds the storage id for the given version, then asks the ixb and storage-id overload for
    /// the state inside this same context. Errors are rethrown unchanged, and the connection is
    /// released only when this call owns it.
    /// </summary>
    public StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze, bool newTransaction)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GString ixsUloEdokumentu = this.IxsUloEDokumentu(ixb, verze, false);
        return this.StavUzamceniEDokumentu(ixb, ixsUloEdokumentu, false);
      }
      catch (Exception ex)
      {
        throw;
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
