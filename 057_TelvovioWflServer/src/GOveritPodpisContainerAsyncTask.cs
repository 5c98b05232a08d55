/*
 * Verifies the signatures of a file linked from a container, as a non-cancellable asynchronous
 * task. It gets the file info for IxsUlo and SouborHash512 through GWflEle and converts all its
 * signature infos with SetVerifyItemsDto. Any failure is returned in the Error field rather than
 * thrown.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using System;
using System.Security;

namespace Telvovio.Wfl.Server
{
  public class GOveritPodpisContainerAsyncTask : GAsyncTaskServer<OveritPodpisContainerAsyncInputDto, VerifyItemsDto>
  {
    private static Logger Log = LogManager.GetCurrentClassLogger();

    public GOveritPodpisContainerAsyncTask() : base(false, null)
    {
    }

    public override bool IsCancellable => false;
    public override bool IsRelationOnly => true;

    [SecurityCritical]
    protected override VerifyItemsDto RunAsync(OveritPodpisContainerAsyncInputDto dto, GAsyncProgressDto lastProgress)
    {
      VerifyItemsDto result = new VerifyItemsDto();
      try
      {
        // A null dto, or a missing IxsUlo or SouborHash512, raises a GException that the catch
        // below turns into the Error text.
        if (dto == null) throw new GException(32000128, 32000169);
        if (!dto.IxsUlo.HasValue()) throw new GException(32000129, 32000170);
        if (!dto.SouborHash512.HasValue()) throw new GException(32000130, 32000171);

        Log.Info("Zahajení ověření podpisu navázaných souborů z kontejneru.");

        GWflEle wflEle = new GWflEle();
        GEleFileInfoDto eleFileInfo = wflEle.GetEleFileInfoContainerFile(dto.IxsUlo, dto.SouborHash512);

        GOveritPodpisDto veritifyResult = new GOveritPodpis().SetVerifyItemsDto(eleFileInfo.AllSignatureInfos);
        result.Result = veritifyResult;
      }
      catch (GException e)
      {
        result.Error = e.ShortMessage;
      }
      catch (Exception e)
      {
        result.Error = e.Message;
      }
      return result;
    }
  }
}
