/*
 * Runs one remote method call on the application server: the binary request is deserialized, its
 * ticket placed in the logical call context, the call dispatched, and the response serialized back
 * with any output streams. InvokeMethod drives this sequence. AfterInvoke runs inside the base
 * invocation and may set OutputStreams, which SerializeResponse then uses or replaces with an
 * empty set. Failures are returned as ExceptionText rather than thrown. The nested factory builds
 * logic objects, asking a configured application module first and building IGConfiguration itself.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Handles generic method's call on Ginis application server
	/// </summary>
	[SecurityCritical]
	public class GMethodInvoker : GAbstractMethodInvoker
	{
		static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

		#region constructor/destructor

		/// <summary>
		/// Constructor. Handles generic method's call
		/// </summary>
		public GMethodInvoker()
			: base(new GGinisAppLogicFactory())
		{
		}

		#endregion

		#region GAppLogicFactory

		[SecurityCritical]
		internal class GGinisAppLogicFactory : GAppLogicFactory
		{
			#region GAppLogicFactory

			internal GGinisAppLogicFactory()
				: base(null, false, FactoryTypes.OnlyInternal)
			{
			}

			/// <summary>
			/// Matches only the assembly-qualified prefix up to "Version=", so any version of the
			/// interface assembly is accepted.
			/// </summary>
			private bool IsIGConfiguration(string interfaceTypeName)
			{
				return interfaceTypeName.StartsWith("Telvovio.General.ApplicationInterface.IGConfiguration, Telvovio.General.ApplicationInterface, Version=");
			}

			[SecurityCritical]
			protected override MetaInfo CreateMetainfo(String interfaceTypeName)
			{
				// For IGConfiguration the metadata is built from local types instead of the base
				// lookup.
				if(!IsIGConfiguration(interfaceTypeName)) return base.CreateMetainfo(interfaceTypeName);

				return new MetaInfo
				{
					InterfaceType = typeof(IGConfiguration),
					ServerTypeName = typeof(GServerContext).FullName,
					LogicModel = AppLogicModel.PerCall,
					AssemblyName = typeof(GConfiguration).Assembly.FullName,
				};
			}

			private GAppServerModule[] m_modules;

			[SecurityCritical]
			protected override object CreateAppLogicInternal(Type interfaceTypeName, MetaInfo metaInfo)
			{
				// Built on the first call and kept for the factory's lifetime; APP_MODULE holds an
				// assembly-qualified type name created through its parameterless constructor.
				if(m_modules == null)
				{
					string fullTypeName;
					if(GAbstractApplication.Current.GetConfiguration().TryGetValue("APP_MODULE", out fullTypeName))
					{
						Type appModuleType = Type.GetType(fullTypeName);
						m_modules = new GAppServerModule[] { (GAppServerModule)Activator.CreateInstance(appModuleType) };
					}
					else
						m_modules = new GAppServerModule[] { };   // prazdne pole, nechceme ho pristi volani pocitat znovu
				}

				// The first module returning a non-null instance wins; otherwise control falls to
				// the IGConfiguration case and then to the base factory.
				foreach(GAppServerModule module in m_modules)
				{
					object result = module.OnCreateInstance(interfaceTypeName);
					if(result != null) return result;
				}

				if(interfaceTypeName == typeof(IGConfiguration))
				{
					return new GServerContext().GetConfiguration();
				}

				return base.CreateAppLogicInternal(interfaceTypeName, metaInfo);
			}

			#endregion
		}

		#endregion

		[SecurityCritical]
		protected override GAppServerTransportRequestBase DeserializeRequest(InvokeMethodInput invokeMethodInput)
		{
			try
			{
				using(MemoryStream memoryStreamRequest = new MemoryStream(invokeMethodInput.BinaryRequest))
				{
					// Integer division, so a 1500-byte request logs as 1 kB.
					LOG.Trace("Request size: {size} kB(s)", memoryStreamRequest.Length / 1024);

					// The input streams go into the serializer context so stream parts of the
					// request can be bound during deserialization.
					return AppServerSerializerFactory.GetAppServerSerializer().Deserialize<GAppServerTransportRequest>(
						memoryStreamRequest, new AppServerMessageSerializerContext { Streams = InputStreams });
				}
			}
			catch(Exception ex)
			{
				LOG.Error("DeserializeRequest FAILED: ", ex);
				// Logged, then rethrown to InvokeMethod, which turns it into ExceptionText.
				throw;
			}
		}

		[SecurityCritical]
		protected override Object AfterInvoke(Object invokeResult)
		{
			GOutputStream stream = invokeResult as GOutputStream;
			if(stream != null)
			{
				// A GOutputStream result has its streams registered under the application name and
				// request id so SerializeResponse can send them.
				OutputStreams = GTransportStreams.Create(GAbstractApplication.Current.ApplicationName, RequestId, stream.Streams);
			}

			return base.AfterInvoke(invokeResult);
		}

		[SecurityCritical]
		protected override byte[] SerializeResponse(GAppServerTransportResponse response)
		{
			try
			{
				// With no streams from AfterInvoke, an empty set is created so the serializer
				// always has a stream context.
				if(OutputStreams == null)
				{
					OutputStreams = new GTransportStreams(GAbstractApplication.Current.ApplicationName, RequestId);
				}

				using(MemoryStream memoryStreamResponse = new MemoryStream())
				{
					AppServerSerializerFactory.GetAppServerSerializer().Serialize(
						memoryStreamResponse, response, new AppServerMessageSerializerContext { Streams = OutputStreams });

					memoryStreamResponse.Flush();
					memoryStreamResponse.Seek(0, SeekOrigin.Begin);
					return memoryStreamResponse.ToArray();
				}
			}
			catch(Exception ex)
			{
				LOG.Error("SerializeResponse FAILED: ", ex);
				throw;
			}
		}

		[SecurityCritical]
		public override InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput)
		{
			InvokeMethodOutput result = new InvokeMethodOutput
			{
				ExceptionText = null,
				BinaryResponse = null
			};
			try
			{
				GAppServerTransportRequestBase transportRequest = DeserializeRequest(invokeMethodInput);
				// Stored in the logical call context so code further down the call can read the
				// ticket.
				if(transportRequest.ticket != null) CallContext.LogicalSetData(GCallContext.SerializationName, transportRequest.ticket);

				if(invokeMethodInput.LogRequest)
				{
					StoreLogRequest(result, transportRequest as GAppServerTransportRequest);
				}

				result.MethodName = transportRequest.type + "[" + transportRequest.name + "]";
				LOG.Trace("InvokeMethod(name={name}, type={type})", transportRequest.name, transportRequest.type);

				GAppServerTransportResponse response;
				// CreateObject on IGServerContext is handled here, not by the base invoker; its
				// arguments are object id, type record and a shared-model flag.
				if(typeof(IGServerContext).AssemblyQualifiedName == transportRequest.type && transportRequest.name == nameof(IGServerContext.CreateObject))
				{
					string objectid = (string)((object[])transportRequest.inargs)[0];
					string serversytemrecord = (string)((object[])transportRequest.inargs)[1];
					bool logicmodelisshared = (bool)((object[])transportRequest.inargs)[2];

					// The type record must be "TypeName, AssemblyName": for "A.B, C" idx is 3 and
					// "C" is loaded; a missing or leading comma throws.
					int idx = serversytemrecord.IndexOf(',');
					if(idx <= 0) throw new GException("need assembly");

					Assembly asm = Assembly.Load(serversytemrecord.Substring(idx + 1).TrimStart());

					new GServerContext().CreateObject(objectid, serversytemrecord, logicmodelisshared, asm);
					response = new GAppServerTransportResponse
					{
						retval = new GAppServerTransportSharedObject
						{
							objectid = ((object[])transportRequest.inargs)[0].ToString(),
							objecttype = ((object[])transportRequest.inargs)[1].ToString()
						}
					};
				}
				else
				{
					response = base.InvokeMethod(transportRequest);
				}

				result.BinaryResponse = SerializeResponse(response);

				if(invokeMethodInput.LogResponse)
				{
					result.TextResponse = ResponseAsLog(response);
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and returned instead of propagating; MethodName shows
				// whatever was set before the failure.
				String exceptionText = $@"InvokeMethod - FAILED: response.MethodName={result.MethodName
					}{Environment.NewLine} EXCEPTION: {Environment.NewLine}------------------------------------{Environment.NewLine}{ex}";
				LOG.Error(exceptionText);
				result.ExceptionText = exceptionText;
			}

			return result;
		}


		private void StoreLogRequest(InvokeMethodOutput response, GAppServerTransportRequest transportRequest)
		{
			// Any exception while formatting the request is stored as TextRequest instead, so
			// request logging cannot abort the call.
			try
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				builder.AppendLine("name:     " + transportRequest.name);
				builder.AppendLine("objectId: " + transportRequest.objectId);
				builder.AppendLine("ticket:   " + transportRequest.ticket);
                response.TextRequest = RequestAsLog(transportRequest);
            }
			catch(Exception ex)
			{
				response.TextRequest = ex.ToString();
			}
        }
	}
}
