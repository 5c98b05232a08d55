using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationServer
{
    internal sealed partial class GAibLocalRealProxy
    {
        /// <summary>
        /// Runs the connector in this process: the class named by the interface's ActivatedObject
        /// attribute gets the call (and the request's secrets, if any). The call is journalled; a
        /// failure comes back to the caller as a LocalError GAibException.
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            var methodCallMessage = (IMethodCallMessage)msg;
            JournalID = ExternalLogicCallJournal.CreateAibJournalID(methodCallMessage.MethodName, SessionInfo, ClassToProxy, "local");
            try
            {
                object connector = new GServerActivator().CreateLocalInstance(ClassToProxy);
                var secrets = RequestSecrets.GetSecrets().Cast<ISecret>().ToImmutableArray();
                if (!secrets.IsEmpty && connector is IGConfigurable configurable)
                {
                    configurable.Configure(secrets);
                }

                object[] args = methodCallMessage.Args;
                object result = methodCallMessage.MethodBase.Invoke(connector, args);
                ExternalLogicCallJournal.OK(JournalID, 0, string.Empty, "local");
                return new ReturnMessage(result, args, args.Length, methodCallMessage.LogicalCallContext, methodCallMessage);
            }
            catch (Exception ex)
            {
                Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Logger.Error(cause, "AIB-local {Connector}.{Method} failed", ClassToProxy, methodCallMessage.MethodName);
                ExternalLogicCallJournal.Error(JournalID, (int)GAibException.FailReasons.LocalError, InspectException(cause, true));
                return new ReturnMessage(LocalError(cause), methodCallMessage);
            }
        }
    }
}
