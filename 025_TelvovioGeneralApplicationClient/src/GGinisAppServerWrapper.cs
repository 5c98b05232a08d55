/*
 * Routes interface calls either over HTTP to an application server or by reflection to a local
 * object, and caches server-context objects by id on the client. GAppServerProxy packs each call
 * into a transport request and posts it with the connection's ticket. It retries after
 * re-authenticating on 401, then rebuilds the return value, out arguments, shared-object proxies
 * and attached streams from the response. GLocalProxy runs the same call in-process and unwraps
 * reflection exceptions. Both proxies report failures as exception return messages, which remoting
 * rethrows to the caller.
 */
namespace Telvovio.General.ApplicationClient
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.Serialization;
    using System.Security;

    using Newtonsoft.Json;

    using Telvovio.App.Core;
    using Telvovio.General.ApplicationInterface;

    using Telvovio.Diagnostics;

    [SecurityCritical]
    public class GAppServerContext : IGServerContext
    {
		GUserProcess UserProcess;
		BaseAppContext ApplicationServer;
		/// <summary>
		/// Cache keyed by object id. ReplaceObject can store null under a key, and such a key then
		/// makes both GetObject overloads return null without asking the server.
		/// </summary>
		Dictionary<string, object> objects = new Dictionary<string, object>();

		IGServerContext ServerContext;

		public GAppServerContext(GUserProcess userProcess, BaseAppContext applicationServer)
		{
			UserProcess = userProcess;
			ApplicationServer = applicationServer;
			// Every call that this class does not handle locally is forwarded to this context from
			// the application server.
			ServerContext = (IGServerContext)applicationServer.GetAppLogic(typeof(IGServerContext));
		}

		#region IGServerContext Members

		public object CreateObject(string objectId, Type type, bool tryGetExisting = false)
		{
			return CreateObject(objectId, type.AssemblyQualifiedName, tryGetExisting);
		}

		[SecurityCritical]
		public object CreateObject(string objectId, string typeName)
		{
			return CreateObject(objectId, typeName, false);
		}

		[SecurityCritical]
		public object CreateObject(string objectId, string typeName, bool tryGetExisting)
		{
			// With tryGetExisting a cached instance wins; otherwise a new object always replaces
			// any cached one under the same id.
			if (tryGetExisting)
			{
				object instance;
				if (objects.TryGetValue(objectId, out instance))
				{
					return instance;
				}
			}

			object createdObject;
			// Configuration, application cache and Gpc ids are built on the client, the latter two
			// through the user process activator with no app context. Every other id goes to the
			// server context, which also receives tryGetExisting.
			if (objectId == GApplicationCommon.ConfigurationSerializationName)
			{
				createdObject = new GAppServerConfiguration(ApplicationServer);
			}
			else if (objectId == GApplicationCommon.ApplicationCacheSerializationName)
			{
				createdObject = UserProcess.Activator.CreateInstance(typeName, (IGAppContext)null);
			}
			else if (objectId == GApplicationCommon.GpcSerializationName)
			{
				createdObject = UserProcess.Activator.CreateInstance(typeName, (IGAppContext)null);
			}
			else
			{
				createdObject = ServerContext.CreateObject(objectId, typeName, tryGetExisting);
			}
			// The result is cached even when null, so a later GetObject returns that null.
			objects[objectId] = createdObject;
			return createdObject;
		}

		[SecurityCritical]
		public void ReplaceObject(string objectId, object objectInstance)
		{
			// The server is always told first; the cache handling below only affects this client.
			ServerContext.ReplaceObject(objectId, objectInstance);

			// When the new value is serializable and has the same type as the cached one, its
			// serializable fields are copied into the cached instance. Code that holds the old
			// reference then sees the new state.
			if (objectInstance != null && objectInstance.GetType().IsSerializable)
			{
				object oldObject;
				if (objects.TryGetValue(objectId, out oldObject) == true)
				{
					if (oldObject == objectInstance)
					{
						return;
					}
					Type type = oldObject.GetType();

					if (type == objectInstance.GetType())
					{
						MemberInfo[] fields = FormatterServices.GetSerializableMembers(type);
						object[] objs = FormatterServices.GetObjectData(
							objectInstance, fields);
						FormatterServices.PopulateObjectMembers(oldObject, fields, objs);
						return;

					}
				}
			}
			// For null, non-serializable or differently typed values, or when nothing is cached,
			// the new instance simply becomes the cache entry.
			objects[objectId] = objectInstance;
		}

		[SecurityCritical]
		public void ReleaseObject(string objectId)
		{
			// Only drops the local entry; the server context is not told.
			objects.Remove(objectId);
		}

		[SecurityCritical]
		public object GetObject(string objectId)
		{
			object instance;
			if (objects.TryGetValue(objectId, out instance))
			{
				return instance;
			}
			// On a cache miss the server is asked, and only non-null results are cached, so a
			// missing object is looked up again on every call.
			instance = ServerContext.GetObject(objectId);

			if (instance != null)
			{
				objects[objectId] = instance;
			}
			return instance;
		}

		/// <summary>
		/// With createNew false this is a pure cache lookup. ApplicationInfo, LoginInfo,
		/// SessionInfo and Configuration use it, so they stay null until something has stored an
		/// object under their ids.
		/// </summary>
		internal object GetObject(string objectId, bool createNew)
		{
			object instance;
			if (objects.TryGetValue(objectId, out instance))
			{
				return instance;
			}

			if (createNew == false)
			{
				return null;
			}

			instance = ServerContext.GetObject(objectId);

			if (instance != null)
			{
				objects[objectId] = instance;
			}

			return instance;
		}

		public IGApplicationInfo ApplicationInfo
		{
			[SecuritySafeCritical]
			get { return GetObject(GApplicationInfo.SerializationName, false) as IGApplicationInfo; }
		}

		public IGLoginInfo LoginInfo
		{
			[SecuritySafeCritical]
			get
			{
				return GetObject(GLoginInfo.SerializationName, false) as IGLoginInfo;
			}
		}

		public IGSessionInfo SessionInfo
		{
			[SecuritySafeCritical]
			get
			{
				return GetObject(GSessionInfo.SerializationName, false) as IGSessionInfo;
			}
		}

		public IGConfiguration Configuration
		{
			[SecuritySafeCritical]
			get { return GetObject(GApplicationCommon.ConfigurationSerializationName, false) as IGConfiguration; }
		}

		/// <summary>
		/// UserSettings, ComputerSettings, IdleInspector and SharedLogic use CreateObject with
		/// tryGetExisting, so the first access creates and caches the object and later accesses
		/// reuse it.
		/// </summary>
		public IGUserSettings UserSettings
		{
			[SecuritySafeCritical]
			get { return CreateObject(GApplicationCommon.UserSettingsSerializationName, typeof(IGUserSettings), true) as IGUserSettings; }
		}

		public IGComputerSettings ComputerSettings
		{
			[SecurityCritical]
			get { return CreateObject(GApplicationCommon.ComputerSettingsSerializationName, typeof(IGComputerSettings), true) as IGComputerSettings; }
		}

		public IGLogEngine Log
		{
			// Log uses the public GetObject, which falls back to the server on a cache miss.
			[SecuritySafeCritical]
			get { return GetObject(GApplicationCommon.LogEngineSerializationName) as IGLogEngine; }
		}

		public IGIdleInspector IdleInspector
		{
			[SecurityCritical]
			get { return CreateObject(GApplicationCommon.IdleInspectorSerializationName, typeof(IGIdleInspector), true) as IGIdleInspector; }
		}

		public IGSharedLogic SharedLogic
		{
			[SecurityCritical]
			get { return CreateObject(GApplicationCommon.SharedLogicSerializationName, typeof(IGSharedLogic), true) as IGSharedLogic; }
		}

		[SecurityCritical]
		public void CreatePool(IGApplicationInfo applicationInfo)
		{
			ServerContext.CreatePool(applicationInfo);
		}

		[SecurityCritical]
		public void ReleasePool()
		{
			ServerContext.ReleasePool();
		}

		[SecurityCritical]
		public object CreateSharedObject(string objectId, string typeName)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public object CreateSharedObject(string objectId, string typeName, bool allowExisting)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public object GetSharedObject(string objectId)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public void ReleaseSharedObject(string objectId)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public object CreateDatabaseDependantSharedObject(string objectId, string typeName)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public object CreateDatabaseDependantSharedObject(string objectId, string typeName, bool allowExisting)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public object GetDatabaseDependantSharedObject(string objectId)
		{
			throw new NotImplementedException();
		}

		[SecurityCritical]
		public void ReleaseDatabaseDependantSharedObject(string objectId)
		{
			throw new NotImplementedException();
		}

		[SecuritySafeCritical]
		public bool LogError(GException exception)
		{
			return ServerContext.LogError(exception);
		}

		[SecuritySafeCritical]
		public bool LogError(GException exception, out GInt32 serCisErr)
		{
			return ServerContext.LogError(exception, out serCisErr);
		}

		[SecuritySafeCritical]
		public GExceptionInfo LogError(GExceptionInfo exceptionInfo)
		{
			return ServerContext.LogError(exceptionInfo);
		}

		[SecuritySafeCritical]
		public void InitializeFrom(string userProcessId)
		{
			throw new NotImplementedException();
		}

		#endregion
        
	}

    /// <summary>
    /// Backend of a transparent proxy: every call on the proxied interface arrives in Invoke as a
    /// method call message and is executed remotely, through connection c, on the object named by
    /// objectId.
    /// </summary>
    [SecurityCritical]
    public class GAppServerProxy : RealProxy, IGGinisProxy
    {
		private readonly static IGLogger Log = GLogManager.CurrentClassLogger();
		private readonly static IGTracer Tracer = GTelemetry.CurrentClassTracer();
		readonly Type ClassToProxy;
        IAppServerConnection c;
        string objectId;
        readonly IGAppContext Context;

        public GAppServerProxy(Type t, IAppServerConnection c, string objectId, IGAppContext context)
            : base(t)
        {
            this.ClassToProxy = t;

            this.c = c;
            this.objectId = objectId;
            this.Context = context;
        }

        [SecurityCritical]
		public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
		{
			using (var tracerActivity = Tracer.StartActivity(
				"AppServerProxy.Invoke", System.Diagnostics.ActivityKind.Internal))
			{
				var methodMsg = msg as System.Runtime.Remoting.Messaging.IMethodCallMessage;

				if (methodMsg == null)
					throw new ArgumentOutOfRangeException("msg");

				// One id per call, kept across retries. It tags the streams, the trace activity
				// and the request header so that client and server logs can be matched.
				string requestId = Guid.NewGuid().ToString();
				try
				{
					string ginisApp = Context.DefaultApplication();
					var signature = methodMsg.MethodSignature as Type[];
					object[] args = methodMsg.Args;
					// Holds parameter and return types for the serializer. Its OutArgsTypes is
					// checked below to decide whether out values are copied back.
					AppServerMessageSerializerContext messageContext =
						new AppServerMessageSerializerContext(signature, ((MethodInfo)methodMsg.MethodBase).ReturnType);

					messageContext.Streams = new GTransportStreams(ginisApp, requestId);
					// Tags are set only when the tracer is actually recording this activity.
					if (tracerActivity?.IsAllDataRequested == true)
					{
						tracerActivity.DisplayName = $"{methodMsg.TypeName}.{methodMsg.MethodName}";
						tracerActivity.SetTag("rpc.method", methodMsg.MethodName);
						tracerActivity.SetTag("rpc.request_id", requestId);
						tracerActivity.SetTag("rpc.system", "g-appclient-asp");
					}

					// The signature is sent only when the interface has more than one public
					// instance method with this name, so that the server can pick the overload. A
					// unique name is resolved by name alone.
					GAppServerTransportRequest transportMsg = (ClassToProxy.GetMember(methodMsg.MethodName, MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance).Length == 1) ?
						new GAppServerTransportRequest
						{
							type = ClassToProxy.AssemblyQualifiedName,
							name = methodMsg.MethodName,
							inargs = methodMsg.Args
						}
						:
						new GAppServerTransportRequest
						{
							type = ClassToProxy.AssemblyQualifiedName,
							name = methodMsg.MethodName,
							signature = signature,
							inargs = methodMsg.Args
						};
					transportMsg.objectId = objectId;

					int retry_count = 0;
					HttpResponseMessage resultMessage;
					while (true)
					{
						// Read again on every attempt, because EstablishConnection after a 401 can
						// obtain a new ticket.
						transportMsg.ticket = c.Ticket;

						// Each attempt gets a fresh body stream, because the earlier post consumed
						// the previous one.
						var transportMessage = new MemoryStream();
						c.Serializer.Serialize(transportMessage, transportMsg, messageContext);
						transportMessage.Position = 0;

						HttpContent content = new StreamContent(transportMessage);
						content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(c.Serializer.MimeType);
						// The serialized request is the first part of the multipart body.
						// FillMultipartContent adds the request's transport streams and returns
						// the content that is actually posted, so the ticket and id headers go on
						// that returned content.
						var mp = new MultipartContent() { content };
						mp.Headers.Add("G-Proto", "JSON_2_0");
						mp.Headers.Add("G-TraceContextEnabled", "true");
						mp.Headers.Add("x-telvovio-method", methodMsg.MethodName);
						content = messageContext.Streams.FillMultipartContent(mp);
						content.Headers.Add("x-telvovio-ticket", transportMsg.ticket);
						content.Headers.Add("x-telvovio-id", requestId);

						resultMessage = c.HttpWorkerClient
							.PostAsync("", content).Result;

						if (resultMessage.IsSuccessStatusCode)
						{
							Stream respStream;
							string respProto = "unknown";
							if (resultMessage.Headers.TryGetValues("G-Proto", out IEnumerable<string> vals))
								respProto = vals.First();
							// A JSON_2_0 response is multipart: its form data holds the serialized
							// response, and its named streams replace the request streams in the
							// context. Any other protocol is treated as a plain body with no
							// streams.
							if (respProto == "JSON_2_0")
							{
								var sp = new GStreamedFileProcessor(ginisApp, requestId);
								var res = sp.ParseStream(resultMessage.Content.ReadAsStreamAsync().Result);
								respStream = new MemoryStream(res.FormData);

								messageContext.Streams = GTransportStreams.Create(res.StreamNames, true);
							}
							else 
							{
								respStream = resultMessage.Content.ReadAsStreamAsync().Result;
								messageContext.Streams = null;
							}


							GAppServerTransportResponse ret = c.Serializer.Deserialize<GAppServerTransportResponse>(respStream, messageContext);
							// A server-side exception is returned as an exception message, which
							// remoting rethrows from the proxied call.
							if (ret.exc != null)
							{
								return new ReturnMessage(ret.exc, methodMsg);
							}

							// Out values arrive in parameter order. For (int a, ref string b, out
							// int c), outargs[0] goes to args[1] and outargs[1] goes to args[2].
							if (messageContext.OutArgsTypes.Length > 0)
							{
								int j = 0;
								for (int i = 0; i < args.Length; i++)
								{
									if (signature[i].IsByRef)
									{
										args[i] = ((object[])ret.outargs)[j++];
									}
								}
							}

							var sharedObjectReference = ret.retval as GAppServerTransportSharedObject;
							// A shared-object reference becomes a new proxy for that remote
							// object, obtained through the connection, instead of being returned
							// as data.
							if (sharedObjectReference != null)
							{
								return new ReturnMessage(
									c.GetAppLogic(Type.GetType(sharedObjectReference.objecttype), sharedObjectReference.objectid),
									args, methodMsg.ArgCount, null, methodMsg);
							}

                            GOutputStream respData = ret.retval as GOutputStream;
							// An output-stream result is linked to the streams parsed from the
							// response so that the caller can read them.
							if (respData != null)
							{
								respData.Streams = messageContext.Streams;
							}

							return new ReturnMessage(ret.retval, args, methodMsg.ArgCount, null, methodMsg);
						}
						else if (resultMessage.StatusCode == HttpStatusCode.Unauthorized)
						{
							// session end
							if (++retry_count >= 3)
								break;

							// retry_count is incremented before the check. The first two 401s
							// clear the ticket, reconnect and loop again, and the third leaves the
							// loop, so a call makes at most three posts.
							c.Ticket = null;
							c.EstablishConnection();
							tracerActivity?.SetTag("rpc.attempts", retry_count);
						}
						else
						{
							// Any other failure status ends the loop at once, with no retry.
							break;
						}
					}

					string detailMessages = "";
					// When the server echoes x-telvovio-id, the response came from the application
					// server and both request ids go into the message; otherwise the body is
					// logged as a likely network or URL problem.
					if (resultMessage.Headers.TryGetValues("x-telvovio-id", out IEnumerable<string> headerValues))

					{
						var remoteRequestId = headerValues.First();
						return new ReturnMessage(new Exception("APG " + resultMessage.ReasonPhrase + " [" + requestId + "] [" + remoteRequestId + "]" + "\n" + detailMessages), methodMsg);
					}
					else
					{
						// Reading the body can itself fail, and that failure is logged rather than
						// left to escape.
						try { Log.Error($"APG-network error(wrong url?): [{requestId}] {resultMessage.Content.ReadAsStringAsync().Result}"); } 
						catch (Exception e) { Log.Error(e, $"APG-network error(blocked net?): [{requestId}]"); }
						return new ReturnMessage(new Exception("APG [" + requestId + "] " + resultMessage.ReasonPhrase + "\n" + detailMessages), methodMsg);
					}

				}
				catch (Exception e)
				{
					// Any exception raised while building, sending or parsing reaches the caller
					// as an exception return message instead of escaping Invoke.
					return new ReturnMessage(e, methodMsg);
				}
			}
		}
	}

	/// <summary>
	/// Forwards each call on the proxied interface to m_localInstance by reflection and opens one
	/// trace activity per call.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerDisplay("LocalProxy {m_type.Name,nq}")]
	[System.Diagnostics.DebuggerTypeProxy(typeof(GLocalProxyDebugView))]
	public class GLocalProxy : RealProxy, IGGinisProxy
	{

		private readonly static IGTracer Tracer = GTelemetry.CurrentClassTracer();
		
		/// <summary>
		/// Lets the debugger show the wrapped instance's members directly under the proxy.
		/// </summary>
		internal class GLocalProxyDebugView
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			public object Target;
			public GLocalProxyDebugView(GLocalProxy t)
			{
				Target = t.m_localInstance;
			}
		}

		Type m_type;
		object m_localInstance;

		public GLocalProxy(Type t, object localInstance)
            : base(t)
        {
			m_type = t;
			m_localInstance = localInstance;
        }

        [SecurityCritical]
		public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
        {
            var methodMsg = msg as System.Runtime.Remoting.Messaging.IMethodCallMessage;

            if (methodMsg == null)
                throw new ArgumentOutOfRangeException("msg");

            var signature = methodMsg.MethodSignature as Type[];
            object[] args = methodMsg.Args;

			// The activity is named after the instance's concrete type, while rpc.service records
			// the proxied type.
			var type = m_localInstance.GetType();
			using (var tracerActivity = Tracer.StartActivity(
				type.FullName + "." + methodMsg.MethodName, System.Diagnostics.ActivityKind.Internal))
			{
				tracerActivity?.AddTag("rpc.method", methodMsg.MethodName);
				tracerActivity?.AddTag("rpc.service", m_type.FullName);
				tracerActivity?.AddTag("rpc.system", "g-inprocess-rpc");
				try
	            {
					// MethodBase.Invoke writes ref and out values into args, which is why args is
					// passed back in the return message.
					return new ReturnMessage(
						methodMsg.MethodBase.Invoke(m_localInstance, args), args, methodMsg.ArgCount, null, methodMsg);
				}
				catch (System.Reflection.TargetInvocationException e)
				{

					// Reflection wraps the target's exception, so the inner exception is returned
					// and the caller sees the original. Other reflection errors, such as argument
					// mismatches, escape Invoke.
					tracerActivity?.SetStatus(
						System.Diagnostics.ActivityStatusCode.Error, e.InnerException.Message);
					return new ReturnMessage(e.InnerException, methodMsg);
				}
			}
		}
	}
}
