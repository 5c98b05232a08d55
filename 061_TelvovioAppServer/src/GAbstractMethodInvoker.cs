/*
 * Turns one transport request into a reflection call on an application-logic object and wraps the
 * result in a transport response. InvokeMethod calls ResolveType to find the service and its
 * method, then CanInvokeMethod, then BuildParams, and only then invokes the method. Values written
 * back to ref or out parameters go into outargs, and exceptions are passed through
 * SanititizeException. The invoker holds request state in fields: Service, MethodInfo and MetaInfo
 * come from ResolveType, and the stream sets and RequestId come from the ExecuteExtension
 * commands. Subclasses supply the wire format and the public InvokeMethod overload.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;

namespace Telvovio.App.Server
{
    public abstract class GAbstractMethodInvoker : MarshalByRefObject, IMethodInvoker, IMethodInvoker2
    {
        protected string RequestId
        {
            get
            {
                // When no id was set through SetRequestId, a new GUID is made on first read and
                // used for the rest of this invoker's life.
                if (_RequestId == null)
                {
                    _RequestId = Guid.NewGuid().ToString();
                }
                return _RequestId;
            }
            set
            {
                _RequestId = value;
            }
        }
        private string _RequestId;

        static GAbstractMethodInvoker()
        {
            // Static field initializers run before this body, so LoggerJsonSettings already exists
            // even though it is declared further down.
            LoggerJsonSettings.Converters.Add(new MemoryStreamJsonConverter());
        }

        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        private static readonly IGLogger PERFORMANCE = GLogManager.GetLogger("PERFORMANCE");

        protected DateTime StartTime = DateTime.Now;
        protected long CurrentMillis
        {
            get
            {
                // Milliseconds since the invoker was constructed, because StartTime is set once as
                // the object is built.
                return Convert.ToInt64(new TimeSpan(DateTime.Now.Ticks - StartTime.Ticks).TotalMilliseconds);
            }
        }

        protected object Service;
        protected MethodInfo MethodInfo;
        protected MetaInfo MetaInfo;

        protected GAbstractMethodInvoker(IGAppLogicFactory appLogicFactory)
        {
            AppLogicFactory = appLogicFactory;
        }

        protected IGAppLogicFactory AppLogicFactory
        {
            get;
        }

        protected abstract GAppServerTransportRequestBase DeserializeRequest(InvokeMethodInput input);

        protected abstract byte[] SerializeResponse(GAppServerTransportResponse response);

        [SecurityCritical]
        public abstract InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput);

        protected virtual void ResolveType(GAppServerTransportRequestBase request)
        {
            long t1 = DateTime.Now.Ticks;
            // The order matters: the interface metadata must come first, because it is used both
            // to create the service and to search for the method.
            MetaInfo = AppLogicFactory.ResolveInterfaceType(request.type);

            Service = AppLogicFactory.CreateAppLogic(MetaInfo);

            MethodInfo = FindImplementingMethodInfo(Service, MetaInfo.InterfaceType, request.name, request.signature);
            // This timing is logged before the null check below, so a lookup that fails is timed
            // as well.
            PERFORMANCE.Info($"{Service.GetType().FullName}:{request.name}({SimplifiedSignature(request.signature)}), {new TimeSpan(DateTime.Now.Ticks - t1).TotalSeconds}s");

            if (MethodInfo == null)
            {
                // This exception, like any from resolution, leaves InvokeMethod before its try
                // block, so it reaches the caller as it is and is not turned into a response.
                throw new Exception("Cannot find requested method: [" + request.name + "] in app logic: [" + MetaInfo.InterfaceType.AssemblyQualifiedName + "] [" + Service.GetType().AssemblyQualifiedName + "]");
            }
        }

        public virtual GAppServerTransportResponse InvokeMethod(GAppServerTransportRequestBase request)
        {
            long t1 = DateTime.Now.Ticks;
            ResolveType(request);
            // This second log measures from the start of InvokeMethod, so it covers the same span
            // as the log inside ResolveType plus the call overhead.
            PERFORMANCE.Info($"{Service.GetType().FullName}:{request.name}({SimplifiedSignature(request.signature)}), {new TimeSpan(DateTime.Now.Ticks - t1).TotalSeconds}s");
            if (!CanInvokeMethod())
            {
                throw new Exception("Method: [" + MethodInfo.Name + "] is not allowed");
            }
            // BuildParams also runs outside the try. An OverflowException from its Int32
            // conversion is therefore thrown to the caller.
            object[] invokeParams = BuildParams(request);
            try
            {
                var retval = new GAppServerTransportResponse();
                // After Invoke returns, MethodInfo.Invoke has written the final values of ref and
                // out parameters back into invokeParams.
                retval.retval = AfterInvoke(MethodInfo.Invoke(Service, invokeParams));

                // Find OUT parameters
                Type[] parameterTypes = MethodInfo.GetParameters().Select(p => p.ParameterType).ToArray<Type>();
                var outArgs = new System.Collections.Generic.List<object>();
                for (int i = 0; i < invokeParams.Length; i++)
                {
                    if (parameterTypes[i].IsByRef)
                    {
                        outArgs.Add(invokeParams[i]);
                    }
                }
                if (outArgs.Count > 0)
                {
                    retval.outargs = outArgs.ToArray();
                }
                return retval;
            }
            catch (TargetInvocationException ti)
            {
                LOG.Error(ti, "InvokeMethod failed - TargetInvocationException");
                var tiRetval = new GAppServerTransportResponse();
                // The exception thrown by the target method is the inner exception. The reflection
                // wrapper is logged and then discarded.
                tiRetval.exc = SanititizeException(ti.InnerException);
                return tiRetval;
            }
            catch (Exception e)
            {
                LOG.Error(e, "InvokeMethod failed - Exception");
                var exceptionReval = new GAppServerTransportResponse();
                exceptionReval.exc = SanititizeException(e);
                return exceptionReval;
            }
        }

        protected virtual object AfterInvoke(object invokeResult)
        {
            return invokeResult;
        }

        private string SimplifiedSignature(Type[] signature)
        {
            if (signature != null)
            {
                // Example: [Int32, String] becomes "Int32,String". A null signature becomes an
                // empty string.
                return string.Join(",", signature.Select(a => a.Name));
            }
            return "";
        }

        private Exception SanititizeException(Exception ex)
        {
            // This reads the flag from the application registered in the current domain.
            if (GAbstractApplication.Current.SAFE_EXCEPTIONS)
            {
                // When the flag is set, GNonFatalException instances pass through unchanged. Every
                // other exception is logged in full with the request id, and the caller gets only
                // "SERVER-ERROR: <id>".
                if (ex is GNonFatalException) return ex;

                LOG.Fatal(ex ,"REQUEST {requestId} FAILED", RequestId);
                return new Exception("SERVER-ERROR: " + RequestId);
            }

            return ex;
        }

        private static readonly JsonSerializerSettings LoggerJsonSettings = new JsonSerializerSettings();

        private sealed class MemoryStreamJsonConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return typeof(MemoryStream).IsAssignableFrom(objectType);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                LOG.Warn("Attempt to read from JSON: MemoryStreamJsonConverter");
                // Reading back from JSON is not supported here; this logs a warning and yields
                // null.
                return null;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                var ms = value as MemoryStream;
                if (ms != null)
                {
                    // Logs show only the stream length, for example "Contains-MemoryStream(2048)",
                    // and never the stream content.
                    serializer.Serialize(writer, string.Format("Contains-MemoryStream({0})", ms.Length));
                }
                else
                {
                    LOG.Warn("Not-MemoryStream class: MemoryStreamJsonConverter");
                }
            }
        }

        protected virtual object[] BuildParams(GAppServerTransportRequestBase request)
        {
            // The result has one slot for each incoming argument. The code assumes the method has
            // at least that many parameters.
            var invokeParams = new object[request.inargs.Length];
            for (int i = 0; i < request.inargs.Length; i++)
            {
                invokeParams[i] = request.inargs[i];

                // JSON Int32 is converted to Int64 -> need to convert it back to Int32
                if (MethodInfo.GetParameters()[i].ParameterType.FullName.StartsWith("System.Int32") && request.inargs[i] != null && request.inargs[i].GetType().FullName == "System.Int64")
                {
                    invokeParams[i] = Convert.ToInt32(request.inargs[i]);
                }
            }
            return invokeParams;
        }

        protected virtual bool CanInvokeMethod()
        {
            return true;
        }

        protected MethodInfo FindImplementingMethodInfo(object appLogic, Type appLogicTypeInterface, string methodName, Type[] methodSignature)
        {
            // Only interfaces that the requested interface can be assigned to are searched,
            // meaning that interface itself and its base interfaces. Methods declared on a base
            // interface are found this way, because GetMethods on an interface does not list
            // inherited members.
            foreach (var interfaceType in appLogic.GetType().GetInterfaces())
            {
                if (interfaceType.IsAssignableFrom(appLogicTypeInterface))
                {
                    var methodInfo = FindMethodInfo(interfaceType.GetMethods(), methodName, methodSignature);
                    if (methodInfo != null) return methodInfo;
                }
            }
            return null;
        }

        protected MethodInfo FindMethodInfo(MethodInfo[] methods, string methodName, Type[] methodSignature)
        {
            foreach (var method in methods)
            {
                // A name that ends with "." plus the requested name also matches.
                if (method.Name == methodName || method.Name.EndsWith("." + methodName))
                {
                    // With no signature, the first method with that name is returned. Among
                    // overloads, which one that is depends on the order GetMethods returns them
                    // in.
                    if (methodSignature == null) return method;

                    if (MethodSignatureMatch(method, methodSignature))
                    {
                        return method;
                    }
                }
            }
            return null;
        }

        private bool MethodSignatureMatch(MethodInfo methodInfo, Type[] methodSignature)
        {
            if (methodSignature == null) return true;

            var parameters = methodInfo.GetParameters();
            if (parameters.Length == 0 && methodSignature == null) return true;

            if (parameters.Length != methodSignature.Length) return false;
            for (int i = 0; i < parameters.Length; i++)
            {
                // Types are compared by FullName, so two types with the same name from different
                // assemblies count as equal.
                if (parameters[i].ParameterType.FullName != methodSignature[i].FullName)
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual string ResponseAsLog(GAppServerTransportResponse response)
        {
            try
            {
                // Serialization errors are caught, and the exception text is logged in place of
                // the response.
                return JsonConvert.SerializeObject(response, LoggerJsonSettings);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        protected virtual string RequestAsLog(GAppServerTransportRequestBase request)
        {
            try
            {
                return JsonConvert.SerializeObject(request, LoggerJsonSettings);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// Keeps a failure of the call in the host's message memory (IGAppMessageStorage, when one
        /// is registered), with the request id.
        /// </summary>
        protected void StoreExceptionToMemory(Exception ex)
        {
            GComponentCatalog.Mediate<IGAppMessageStorage>(false)?.Store($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff} [{RequestId}] {ex}");
        }

        protected GTransportStreams InputStreams { get; set; }
        protected GTransportStreams OutputStreams { get; set; }

        internal static class Commands
        {
            public const string SetRequestId = "SetRequestId";
            public const string BeforeInvoke = "BeforeInvoke";
            public const string AfterInvoke = "AfterInvoke";
        }

        [SecurityCritical]
        object IMethodInvoker2.ExecuteExtension(string command, object extension)
        {
            // BeforeInvoke has to come before AfterInvoke, because AfterInvoke disposes
            // InputStreams without checking it for null. Unknown commands do nothing and return an
            // empty array.
            switch (command)
            {
                case Commands.BeforeInvoke:
                    InputStreams = GTransportStreams.Create(extension as string[], true);
                    break;
                case Commands.AfterInvoke:
                    InputStreams.Dispose();
                    InputStreams = null;
                    // AfterInvoke returns what OutputStreams.Release gives, or an empty string
                    // array when no output streams were set.
                    return (OutputStreams != null) ? OutputStreams.Release() : new string[0];
                case Commands.SetRequestId:
                    RequestId = extension as string;
                    break;
            }
            return new object[0];
        }
    }
}
