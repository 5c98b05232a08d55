using System.Threading.Tasks;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Background task that polls the date of the last calendar change and reports progress to
  /// clients whenever that date moves.
  /// </summary>
  public class GCalendarNotificationAsyncTask : GAsyncTaskServer<string[], bool>
  {
    private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

    /// <summary>
    /// The value is in milliseconds: 5 * 60 * 1000 = 300000 ms, which is five minutes.
    /// </summary>
    private int SleepTime = 5 * 60 * 1000; // 5 minut

    public GCalendarNotificationAsyncTask() : base(false, null)
    {
    }

    public override bool IsCancellable
    {
      [System.Security.SecuritySafeCritical]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2113:SecureLateBindingMethods", Justification = "Method is marked as SecraityCritical.")]
      get { return true; }
    }

    public override bool IsRelationOnly
    {
      [System.Security.SecuritySafeCritical]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2113:SecureLateBindingMethods", Justification = "Method is marked as SecraityCritical.")]
      get { return true; }
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2113:SecureLateBindingMethods", Justification = "Method is marked as SecraityCritical.")]
    protected override bool RunAsync(string[] start, GAsyncProgressDto lastProgress)
    {
      // The baseline is read outside the try block, so a failure here ends the task instead of
      // being logged and retried. The first loop pass compares against this value straight away.
      GDateTime lastChangeDate = GetDateOfLastChange();
      
      // Timeout and cancellation are checked only between passes, so a stop request can wait up to
      // one full SleepTime before it takes effect.
      while (!IsTimeout && !CancellationToken.IsCancellationRequested)
      {
        try
        {
          GDateTime currentChangeDate = GetDateOfLastChange();
          // Any difference counts as a change, including a move backwards. The new value becomes
          // the baseline so that one change is reported only once.
          if (currentChangeDate != lastChangeDate)
          {
            lastChangeDate = currentChangeDate;
            // datum poslední změny záznamu v tabulce se liší od data naposledy zjištěného
            // klientům se bude reportovat progres jako nová změna
            ReportProgress(1);
          }
        }
        catch (GException ex)
        {
          // Only GException is caught and logged, and polling carries on. Any other exception ends
          // RunAsync.
          Log.Error(ex, ex.Message);
        }
        finally
        {
          // defaultně se kontrola změn v datech provádí v intervalu 5 minut
          Task.Delay(SleepTime).Wait();
        }
      }

      return true;
    }

    /// <summary>
    /// Metoda pouze načte poslední datum změny pro všechny agendy. Tato metoda je izolována pro možnost jednoduchého testování.
    /// </summary>
    private GDateTime GetDateOfLastChange()
    {
      // A new GCalendarNotificationDatZmena is created on every poll, so each read gets its own
      // database cache scope.
      var _oDbCalendarNotificationDatZmena = new GCalendarNotificationDatZmena();
      return _oDbCalendarNotificationDatZmena.GetDatZmena();
    }
  }
}
