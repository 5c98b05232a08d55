using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Support.ScriptEngine;
using Newtonsoft.Json;
using System;
using System.Security;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer
{
    [SecuritySafeCritical]
    public class GAsyncAppServer : GAppLogic, IGAsyncAppServer
    {
        /// <summary>
        /// Spustí async. úlohu <paramref name="id"/> v kontextu <paramref name="context"/>
        /// </summary>
        /// <param name="id">Id async. úlohy.</param>
        /// <param name="context">Zašifrovaný kontext <see cref="GAsyncContextInitDto"/>.</param>
        [SecuritySafeCritical]
        public void Start(GString id, string context)
        {
            RunInContext(id, context, () =>
            {
                var aspTask = new GAsyncTaskProvider();
                aspTask.Start((string)id);
            });
        }

        /// <summary>
        /// Odstartuje na async. úloze <paramref name="id"/> storno v kontextu <paramref name="context"/>
        /// </summary>
        /// <param name="id">Id async. úlohy</param>
        /// <param name="context">Zašifrovaný kontext <see cref="GAsyncContextInitDto"/>.</param>
        [SecuritySafeCritical]
        public void Cancel(GString id, string context)
        {
            RunInContext(id, context, () =>
            {
                var aspTask = new GAsyncTaskProvider();
                aspTask.Cancel((string)id);
            });
        }

        /// <summary>
        /// Returns as soon as the task is scheduled; exceptions from decryption surface to the
        /// caller, but those inside the task are not observed here.
        /// </summary>
        private void RunInContext(GString id, string context, Action action)
        {
            var decrContext = GAsyncCrypto.Decrypt(context);
            // LongRunning gives the job a dedicated thread, so the thread id and the server
            // context set inside belong only to this job.
            var task = new Task(() =>
            {
                GCallContext.Internal_SetThreadId((GString)"AsyncTask_" + id);
                var sc = new GCustomServerContext();
                // The session is rebuilt from the decrypted application, login and ticket JSON
                // before the action runs, so the job works as the original user.
                sc.Init(JsonConvert.DeserializeXmlNode(decrContext.ApplicationInfo).FirstChild,
                        JsonConvert.DeserializeXmlNode(decrContext.LoginInfo).FirstChild,
                        JsonConvert.DeserializeXmlNode(decrContext.Ticket).FirstChild);
                action();
            }, TaskCreationOptions.LongRunning);
            task.Start();
        }
    }
}
