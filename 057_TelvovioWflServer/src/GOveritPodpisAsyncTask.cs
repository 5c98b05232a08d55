/*
 * Runs signature verification as a non-cancellable asynchronous server task and returns the
 * converted result. RunAsync picks the source: a stored file addressed by Ixb, Ixp and an optional
 * version, or a file fetched from GFileService by Guid. GOveritPodpisInternal performs the
 * verification and converts the signatures with GOveritPodpis.SetVerifyItemsDto. Failures are
 * returned in the Error field rather than thrown.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using System;
using System.IO;
using System.Security;

namespace Telvovio.Wfl.Server
{
  [SecurityCritical]
  public class GOveritPodpisAsyncTask : GAsyncTaskServer<OveritPodpisAsyncInputDto, VerifyItemsDto>
  {
    private static Logger Log = LogManager.GetCurrentClassLogger();

    public GOveritPodpisAsyncTask() : base(false, null)
    {
    }

    public override bool IsCancellable => false;
    public override bool IsRelationOnly => true;

    [SecurityCritical]
    protected override VerifyItemsDto RunAsync(OveritPodpisAsyncInputDto dto, GAsyncProgressDto lastProgress)
    {
      VerifyItemsDto Result = new VerifyItemsDto();
      GOveritPodpisInternal GOveritPodpisInternal = new GOveritPodpisInternal();

      // The input is returned together with the outcome, including when verification fails.
      Result.Input = dto;

      try
      {
        if (dto.Filename.HasValue()) dto.Filename = dto.Filename.Trim();

        // Guid decides the source: without one, the stored file is verified; with one, the file
        // content is read through GFileService.
        if (!dto.Guid.HasValue())
        {
          Log.Info("Zahajení ověření podpisu skrz Ixb, Ixp.");
          Result.Result = GOveritPodpisInternal.VerifySignaturesOfFile(dto.Ixb, dto.Ixp, dto.Filename, dto.SerCislo);
        }
        else
        {
          Log.Info("Zahajení ověření podpisu skrz guid (pole bajtů).");
          Result.Result = GOveritPodpisInternal.VerifySignaturesOfFile(dto.Guid, dto.Filename);
        }
      }
      catch (GException e)
      {
        // A GException reports its ShortMessage and any other exception reports its Message,
        // leaving Result.Result unset.
        Result.Error = e.ShortMessage;
      }
      catch (Exception e)
      {
        Result.Error = e.Message;
      }
      return Result;
    }
  }

  public class GOveritPodpisInternal
  {

    public GOveritPodpisDto VerifySignaturesOfFile(GString Ixb, GString Ixp, GString Filename, GInt32 SerCislo = null)
    {
      GWflSignVerifyConfig cfg = new GWflSignVerifyConfig(Ixp, Ixb) { Filename = Filename };

      // The version is set on the config only when SerCislo has a value.
      if (SerCislo.HasValue())
      {
        cfg.Verze = SerCislo;
      }

      var verifyItems = new GWflSecurity().VerifySignaturesOfFile(cfg).Signatures;

      GOveritPodpis GOveritPodpis = new GOveritPodpis();
      return GOveritPodpis.SetVerifyItemsDto(verifyItems.ToArray());
    }

    public GOveritPodpisDto VerifySignaturesOfFile(GString Guid, GString Filename)
    {
      // Only this overload rejects a missing Guid, and it does so by throwing a GException.
      if (!Guid.HasValue()) throw new GException(32000055, 32000093);

      var verifyItems = new GWflSecurity().VerifySignaturesOfFile(new GWflSignVerifyConfig(GetByteArray(GFileService.GetFile((string)Guid)), Filename) { Filename = Filename }).Signatures;

      return new GOveritPodpis().SetVerifyItemsDto(verifyItems.ToArray());
    }

    /// <summary>
    /// Reads the stream from its current position to the end into a new array, then closes
    /// InputStream, so the caller must not use the stream afterwards.
    /// </summary>
    private byte[] GetByteArray(Stream InputStream)
    {
      byte[] bytes;
      using (MemoryStream memstream = new MemoryStream())
      {
        InputStream.CopyTo(memstream);
        bytes = memstream.ToArray();
        memstream.Close();
      }
      InputStream.Close();

      return bytes;
    }
  }
}
