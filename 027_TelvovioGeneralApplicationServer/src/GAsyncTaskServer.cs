/*
 * Runs asynchronous task work on a server thread inside a server context. A caller can pass
 * serialized application info, login info and a ticket through SetContextParams before Create
 * runs. When all three are present, Create turns each from JSON into XML and builds a private
 * context from them. Otherwise it uses a new default GServerContext. Create wraps RunAsync in a
 * delegate that reports the outcome through Finish, Canceled or Faulted, and Run marks the task
 * running and starts it if it has not started yet.
 */
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationServer.Properties;
using Newtonsoft.Json;
using NLog;
using System;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Permissions;
//using Telvovio.General.InterfaceExtensions;

namespace Telvovio.General.ApplicationServer
{
    public abstract class GAsyncTaskServer<TCustomData, TProgress, TResult> : GAsyncTask<TCustomData, TProgress, TResult>, IGAsyncContextTask, IGAsyncGinisTask
        where TCustomData : class
        where TProgress : GAsyncProgressDto, new()
    {
        /// <summary>
        /// Set only in Create, so it stays null until Create has run, or when the context has no
        /// login info or profile.
        /// </summary>
        private string _profile;
        string IGAsyncGinisTask.Profile => _profile;
        public GAsyncTaskServer(bool isPersistent = false, string category = null) : base(isPersistent, category) { }

        /// <summary>
        /// Creates the task that runs the work in the server context.
        /// </summary>
        /// <see cref="IGAsyncContextTask.SetContextParams(string, string, string)"/>
        [SecuritySafeCritical]
        protected override Task<TResult> Create(TCustomData data)
        {
            GServerContext ctx = null;
            // All three strings must be non-empty; if any one is missing, the other serialized
            // values are ignored and a default context is used.
            if (!string.IsNullOrEmpty(ApplicationInfo) && !string.IsNullOrEmpty(LoginInfo) && !string.IsNullOrEmpty(Ticket))
            {
                var dummyCtx = new GDummyServerContext();
                dummyCtx.Init(JsonConvert.DeserializeXmlNode(ApplicationInfo).FirstChild, JsonConvert.DeserializeXmlNode(LoginInfo).FirstChild, JsonConvert.DeserializeXmlNode(Ticket).FirstChild);
                ctx = dummyCtx;
            }
            else
                ctx = new GServerContext();

            _profile = ctx.GetLoginInfo()?.Profile?.BaseValueTrimmed;
            // Exceptions are caught inside the delegate, so the returned task completes with
            // default(TResult) instead of faulting; the real outcome goes to Canceled or Faulted.
            Func<TResult> task = () =>
            {
                TResult result = default;
                try
                {
                    result = RunAsync(data, LastProgress);
                    Finish(result);
                }
                catch (OperationCanceledException)
                {
                    Canceled();
                }
                catch (Exception ex)
                {
                    Faulted(ex);
                }
                return result;
            };

            // Persistent tasks run on GAsyncTaskServerThread, the others on GServerThread, with
            // the same delegate, cancellation token and context.
            if (!IsPersistent)
                return GServerThread.StartTask<GServerThread, TResult>(task, CancellationToken.Token, null, ctx);
            else
                return GServerThread.StartTask<GAsyncTaskServerThread, TResult>(task, CancellationToken.Token, null, ctx);
        }

        [SecuritySafeCritical]
        protected override void Run()
        {
            State = GAsyncState.Running;
            TriggerOnChanged(null);

            // Start is called only while the task is still in the Created state, because starting
            // a task a second time throws InvalidOperationException.
            if (CurrentTask.Status == TaskStatus.Created)
                CurrentTask.Start();
        }

        #region IGAsyncContextTask

        protected string ApplicationInfo { [SecuritySafeCritical] get; [SecuritySafeCritical] set; }
        protected string LoginInfo { [SecuritySafeCritical] get; [SecuritySafeCritical] set; }
        protected string Ticket { [SecuritySafeCritical] get; [SecuritySafeCritical] set; }

        [SecuritySafeCritical]
        void IGAsyncContextTask.SetContextParams(string applicationInfo, string loginInfo, string ticket)
        {
            ApplicationInfo = applicationInfo;
            LoginInfo = loginInfo;
            Ticket = ticket;
        }

        #endregion IGAsyncContextTask

        private class GDummyServerContext : GServerContext
        {
            public void Init(System.Xml.XmlNode ai, System.Xml.XmlNode li, System.Xml.XmlNode ti)
            {
                var appInfo = new GApplicationInfo();
                (appInfo as IGApplicationInfo).ParseXml(ai);

                // The pool is created only when no group exists yet for UserProcessId.
                if (!ServerContext.GroupExist(UserProcessId))
                    (this as IGServerContext).CreatePool(appInfo);

                var loginInfo = new GLoginInfo();
                (loginInfo as IGLoginInfo).ParseXml(li);
                var ticket = new GTicket();
                (ticket as IGTicket).ParseXml(ti);
                // The ticket is attached to the login info before it is stored, so the stored
                // login info carries it.
                loginInfo.Ticket = (ticket as IGTicket);

                SetObject(GApplicationInfo.SerializationName, appInfo);
                SetObject(GLoginInfo.SerializationName, loginInfo);
                SetObject(GUserSettings.SerializationName, new GUserSettings());
                SetObject(GApplicationCommon.ComputerSettingsSerializationName, new GComputerSettings());
            }
        }
    }



    /// <summary>
    /// Variant for tasks that report progress with the plain GAsyncProgressDto type.
    /// </summary>
    public abstract class GAsyncTaskServer<TCustomData, TResult> : GAsyncTaskServer<TCustomData, GAsyncProgressDto, TResult>
        where TCustomData : class
    {
        public GAsyncTaskServer(bool isPersistent = false, string category = null) : base(isPersistent, category) { }
    }
}
