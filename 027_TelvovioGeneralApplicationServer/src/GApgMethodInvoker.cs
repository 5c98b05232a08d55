/*
 * Serves one application-server call. InvokeMethod turns the binary input into a transport
 * request, runs it and returns an output holding either the serialized response or the failure
 * text; it never throws. DeserializeRequest and SerializeResponse wrap the shared app-server
 * serializer and pass it the invoker's InputStreams and OutputStreams. AfterInvoke fills
 * OutputStreams when the invoked method returned a GOutputStream. Claims restored at construction
 * go to any IGConfigurable service once its type is resolved. The nested factory decides how
 * service objects are created, giving a configured module the first chance and serving
 * IGConfiguration itself.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Telvovio.General.ApplicationServer
{
    public sealed class GApgMethodInvoker : GAbstractMethodInvoker
    {
        /// <summary>
        /// Built once from the constructor's extension attributes and handed unchanged to every
        /// IGConfigurable service this invoker resolves.
        /// </summary>
        private readonly ImmutableArray<ExtensionAttribute> Claims;

        public GApgMethodInvoker(ExtensionAttribute[] pars)
             : base(new GGinisAppLogicFactory())
        {
            this.Claims = GAppServerTicket.RestoreClaims(pars);
            // Each attribute is kept as a claim and is also run as an extension by name and value,
            // in array order, through the IMethodInvoker2 interface.
            foreach (ExtensionAttribute extension in pars) ((IMethodInvoker2)this).ExecuteExtension(extension.Name, extension.Value);
        }

        /// <summary>
        /// Called always at start of the invocation
        /// </summary>
        protected override GAppServerTransportRequestBase DeserializeRequest(InvokeMethodInput input)
        {
            try
            {
                // The request bytes are read from a stream over input.BinaryRequest, and the
                // invoker's InputStreams are handed to the deserializer through the context.
                using (MemoryStream ms = new MemoryStream(input.BinaryRequest))
                {
                    return
                        AppServerSerializerFactory.GetAppServerSerializer().Deserialize<GAppServerTransportRequest>(ms, new AppServerMessageSerializerContext()
                        {
                            Streams = this.InputStreams
                        });
                }
            }
            catch (Exception ex)
            {
                // The failure is recorded and logged, then rethrown with its stack intact, so the
                // catch in InvokeMethod turns it into ExceptionText.
                StoreExceptionToMemory(ex);
                Logger.Error("DeserializeRequest FAILED: ", ex);
                throw;
            }
        }

        /// <summary>
        /// Called always at end of the invocation
        /// </summary>
        protected override object AfterInvoke(object invokeResult)
        {
            GOutputStream invokeStream = invokeResult as GOutputStream;
            // Only a GOutputStream result produces output streams, tagged with the application
            // name and this RequestId; any other result leaves OutputStreams unchanged and goes
            // straight to the base.
            if (invokeStream != null)
            {
                this.OutputStreams = GTransportStreams.Create(GAbstractApplication.Current.ApplicationName, this.RequestId, invokeStream.Streams);
            }
            return base.AfterInvoke(invokeResult);
        }

        /// <summary>
        /// Called always at end of the invocation
        /// </summary>
        protected override byte[] SerializeResponse(GAppServerTransportResponse response)
        {
            try
            {
                // When no streams were produced, an empty set for this application and request is
                // created, so the serializer context always gets a non-null Streams.
                if (this.OutputStreams == null)
                {
                    this.OutputStreams = new GTransportStreams(GAbstractApplication.Current.ApplicationName, this.RequestId);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    AppServerSerializerFactory.GetAppServerSerializer().Serialize(ms, response, new AppServerMessageSerializerContext()
                    {
                        Streams = this.OutputStreams
                    });
                    ms.Flush();
                    ms.Seek(0, SeekOrigin.Begin);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                StoreExceptionToMemory(ex);
                // Unlike the deserialize path, this failure is logged to the SIEM logger; it is
                // still rethrown so InvokeMethod reports it.
                GLogManager.SIEM.Error(ex, "SerializeResponse FAILED");
                throw;
            }
        }

        protected override void ResolveType(GAppServerTransportRequestBase request)
        {
            // The base call sets Service, so it must come first; only then can the service be
            // checked for IGConfigurable and given the claims.
            base.ResolveType(request);
            if (this.Service is IGConfigurable configurable)
            {
                configurable.Configure(this.Claims);
            }
        }

        /// <summary>
        /// Called from ApplicationServer Cotnainer
        /// </summary>
        public override InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput)
        {
            // Both fields start null. On failure BinaryResponse stays null and ExceptionText
            // carries the message, so callers detect failure by these fields and not by an
            // exception.
            InvokeMethodOutput response = new InvokeMethodOutput()
            {
                ExceptionText = null,
                BinaryResponse = null
            };
            try
            {
                GAppServerTransportRequestBase request = DeserializeRequest(invokeMethodInput);
                // The ticket goes into the call context only when present, and before any logging
                // or dispatch.
                if (request.ticket != null)
                {
                    GCallContext.Internal_SetRemotingId(request.ticket);
                }

                if (invokeMethodInput.LogRequest)
                {
                    // Request logging goes through a helper that catches its own errors, so
                    // rendering the request as text cannot abort the call.
                    StoreLogRequest(response, request as GAppServerTransportRequest);
                }
                // Set early so the catch block can name the method; type "X" and name "Y" give
                // "X[Y]".
                response.MethodName = request.type + "[" + request.name + "]";
                Logger.Trace("InvokeMethod(name={name}, type={type})", request.name, request.type);

                GAppServerTransportResponse transportResponse;
                // CreateObject on IGServerContext is handled here instead of by the base
                // dispatcher; inargs must be an object array holding the object id, the type name
                // and the add-owner flag, in that order.
                if (typeof(IGServerContext).AssemblyQualifiedName == request.type && request.name == nameof(IGServerContext.CreateObject))
                {
                    var objId = (string)((object[])request.inargs)[0];
                    var objType = (string)((object[])request.inargs)[1];
                    var addOwner = (bool)((object[])request.inargs)[2];
                    // The type name must be assembly-qualified. For "Ns.Type, MyAsm" the comma is
                    // at index 7, and the text after it, start-trimmed, is "MyAsm", the assembly
                    // to load; a comma at index 0, or none (-1), is rejected.
                    var i = ((string)objType).IndexOf(',');
                    if (i <= 0)
                    {
                        throw new GException("need assembly");
                    }
                    var asm = Assembly.Load(objType.Substring(i + 1).TrimStart());
                    new GServerContext().CreateObject(objId, objType, addOwner, asm);
                    // The reply returns the same id and type strings as a shared-object reference,
                    // not the created object.
                    transportResponse = new GAppServerTransportResponse()
                    {
                        retval = new GAppServerTransportSharedObject()
                        {
                            objectid = ((object[])request.inargs)[0].ToString(),
                            objecttype = ((object[])request.inargs)[1].ToString()
                        }
                    };
                }
                else
                {
                    transportResponse = base.InvokeMethod(request);
                }
                response.BinaryResponse = SerializeResponse(transportResponse);
                if (invokeMethodInput.LogResponse)
                {
                    // The text form of the response is built only when requested and only after
                    // serialization succeeded.
                    response.TextResponse = ResponseAsLog(transportResponse);
                }
            }
            catch (Exception ex)
            {
                // Failures from deserializing, dispatching or serializing all land here.
                // MethodName shows as "null" if the request was never read, and the full exception
                // text is included.
                string msg = string.Format("InvokeMethod - FAILED: response.MethodName={0}\r\n EXCEPTION: \r\n------------------------------------\r\n{1}", response.MethodName ?? "null", ex);
                StoreExceptionToMemory(ex);
                Logger.Error(false, ex, msg);
                response.ExceptionText = msg;
            }
            return response;
        }

        /// <summary>
        /// Catches its own failure and stores the exception text as the request text, so logging
        /// never breaks the invocation.
        /// </summary>
        private void StoreLogRequest(InvokeMethodOutput response, GAppServerTransportRequest transportRequest)
        {
            try
            {
                response.TextRequest = RequestAsLog(transportRequest);
            }
            catch (Exception ex)
            {
                response.TextRequest = ex.ToString();
            }
        }

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        internal class GGinisAppLogicFactory : GAppLogicFactory
        {
            /// <summary>
            /// Filled on the first object creation and reused for every later one; it is empty when
            /// APP_MODULE is not configured.
            /// </summary>
            private GAppServerModule[] m_modules = null;

            internal GGinisAppLogicFactory()
                : base(null, false, FactoryTypes.Custom)
            {
            }

            private bool IsIGConfiguration(string interfaceTypeName)
            {
                // Matches by prefix, so any version of that assembly counts as the IGConfiguration
                // interface.
                return interfaceTypeName.StartsWith("Telvovio.General.ApplicationInterface.IGConfiguration, Telvovio.General.ApplicationInterface, Version=");
            }

            protected override MetaInfo CreateMetainfo(string interfaceTypeName)
            {
                if (!IsIGConfiguration(interfaceTypeName))
                {
                    return base.CreateMetainfo(interfaceTypeName);
                }

                // IGConfiguration gets fixed metadata: a per-object logic model served by
                // GServerContext, instead of the base lookup.
                return new MetaInfo()
                {
                    InterfaceType = typeof(IGConfiguration),
                    ServerTypeName = typeof(GServerContext).FullName,
                    LogicModel = AppLogicModel.PerObject,
                    AssemblyName = typeof(GConfiguration).Assembly.FullName
                };            
            }

            protected override object CreateAppLogicInternal(Type interfaceTypeName, MetaInfo metaInfo)
            {
                if (m_modules == null)
                {
                    // APP_MODULE names a single module type, which is resolved with Type.GetType
                    // and created with its parameterless constructor.
                    if (GAbstractApplication.Current.GetConfiguration().TryGetValue("APP_MODULE", out string moduleTypeName))
                    {
                        m_modules = new GAppServerModule[] { (GAppServerModule)Activator.CreateInstance(Type.GetType(moduleTypeName)) };
                    }
                    else
                    {
                        m_modules = new GAppServerModule[0];
                    }
                }

                // Modules are asked in order and the first non-null instance wins; built-in
                // handling runs only when all of them decline.
                foreach (GAppServerModule module in m_modules)
                {
                    object obj = module.OnCreateInstance(interfaceTypeName);
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // IGConfiguration is served from a new GServerContext's configuration; every other
                // interface goes to the base factory.
                if (interfaceTypeName == typeof(IGConfiguration))
                {
                    return new GServerContext().GetConfiguration();
                }

                return base.CreateAppLogicInternal(interfaceTypeName, metaInfo);
            }
        }
    }
}
