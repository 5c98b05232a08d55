/*
 * Runs asynchronous tasks through an application server. Task records live in a store created by
 * the user process, while the app server's task manager runs the matching IGAsyncAppServer
 * operation, and this provider blocks until that remote job finishes. A process-wide instance,
 * connected once, supplies the task manager. The app-server URL comes from configuration, and an
 * empty URL means no app server is present. UserProcess must be set before Start, Cancel or the
 * state queries touch the store.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Xml;

using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	class GAsyncAppServerProvider : BaseAppContext, IGAsyncTaskProvider
	{
		static GAsyncAppServerProvider m_oCurrent = null;
		static object m_oLock = new object();

		internal GAsyncAppServerProvider(string appServerUrl = null) :
			base(appServerUrl)
		{

		}


		public override string DefaultApplication() { return "idm"; }

		protected static GAsyncAppServerProvider Current
		{
			// Double-checked lock: the instance is connected before it is published, so other
			// threads never receive an unconnected one.
			get
			{
				if (m_oCurrent == null)
					lock (m_oLock)
					{
						if (m_oCurrent == null)
						{
							var current = new GAsyncAppServerProvider(GetAppServerUrl());
							current.EstablishConnection();
							m_oCurrent = current;
						}
					}
				return m_oCurrent;
			}
		}

		static string m_sAppServerUrl = null;
		static string GetAppServerUrl()
		{
			// A missing section or node yields an empty string, which is cached as well, so
			// configuration is read only once.
			if (m_sAppServerUrl == null)
				m_sAppServerUrl = (ConfigurationManager.GetSection("Telvovio") as System.Xml.XmlNode)
					?.SelectSingleNode("Ginis/All/App-server-url")?.InnerText ?? string.Empty;

			return m_sAppServerUrl;
		}

		/// <summary>
		/// Polling interval of WaitForCompletion, in milliseconds.
		/// </summary>
		const int m_cnAsyncReqDelay = 1000;

		public static bool IsAppServerPresented
		{
			get { return !string.IsNullOrEmpty(GetAppServerUrl()); }
		}

		IGAppTaskManager m_oManager;
		IGAppTaskManager Manager
		{
			get
			{
				if (m_oManager == null)
					m_oManager = Current.GetAppLogic<IGAppTaskManager>();
				return m_oManager;
			}
		}

		IGAsyncTaskLogic m_oStore;
		IGAsyncTaskLogic Store
		{
			get
			{
				if (m_oStore == null)
					m_oStore = UserProcess.CreateObject(typeof(IGAsyncTaskLogic)) as IGAsyncTaskLogic;
				return m_oStore;
			}
		}

		public GUserProcess UserProcess { get; set; }

		public GAsyncResponseDto Start(GAsyncAppServerTaskDto req)
		{
			// The store assigns the task id, and the remote Start job receives it together with
			// the encrypted context.
			req.TaskInfo.Id = Store.Create(req);
			string appServerTaskId = Manager.StartAsyncTask(typeof(IGAsyncAppServer), "Start",
				new object[] { req.TaskInfo.Id, 
					GAsyncCrypto.Encrypt(req.ContextInit) });
			// The record is read back after the remote start and saved with the app-server job id.
			// The returned TaskInfo comes from this read, taken before waiting, so it does not
			// reflect progress made by the remote job.
			var updated = Store.Read(req.TaskInfo.Id, null);
			updated.AppServerTaskId = appServerTaskId;
			Store.Update(updated);

			WaitForCompletion(appServerTaskId, "Start failed");

			return updated.TaskInfo;
		}

		public GAsyncResponseDto GetState(GAsyncRequestDto req)
		{
			// GetState and GetResult both return the stored TaskInfo as it is, without calling the
			// app server.
			return Store.Read(req.Id, null).TaskInfo;
		}

		public GAsyncResponseDto[] GetStates(GAsyncFilterDto[] currVersions, params GFilter<GAsyncTaskFilter>[] filter)
		{
			throw new NotImplementedException();
		}

		public GAsyncResponseDto GetResult(GAsyncRequestDto req)
		{
			return Store.Read(req.Id, null).TaskInfo;
		}

		public GAsyncResponseDto Cancel(GAsyncRequestDto req)
		{
			var updated = Store.Read(req.Id, null);
			// The cancel flag is stored before the remote Cancel job starts. That job gets a
			// context built fresh from the user process's application info, login info and ticket.
			updated.CancelRequested = true;
			Store.Update(updated);
			string appServerTaskId = Manager.StartAsyncTask(typeof(IGAsyncAppServer), "Cancel",
				new object[] { req.Id, GAsyncCrypto.Encrypt(
					new GAsyncContextInitDto(UserProcess.ApplicationInfo, UserProcess.LoginInfo, UserProcess.Ticket))});

			WaitForCompletion(appServerTaskId, "Cancel failed");

			return updated.TaskInfo;
		}

		public GAsyncResponseDto CleanUp(GAsyncRequestDto req)
		{
			throw new NotImplementedException();
		}

		public GAsyncTaskInfoDto GetTaskInfo(string taskType)
		{
			throw new NotImplementedException();
		}

		public void ClearAll(GFilter<GAsyncTaskFilter>[] filter)
		{
			throw new NotImplementedException();
		}

		public void CancelClearAll(GFilter<GAsyncTaskFilter>[] filter)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Polls once a second while the task is queued, preparing or running, until it is Complete;
		/// a result carrying an exception is rethrown wrapped in excMsg. A task that ends Cancelled, or that
		/// the server no longer knows (Unknown), throws excMsg.
		/// </summary>
		void WaitForCompletion(string appServerTaskId, string excMsg)
		{
			while (true)
			{
				var state = Manager.QueryAsyncTask(appServerTaskId, null);
				if (state.State == JobState.Complete)
				{
					var result = state.Result as GAppServerTransportResponse;
					if (result == null || result.exc == null)
						break;
					else
						throw new Exception(excMsg, result.exc);
				}
				else if (state.State == JobState.Queued || state.State == JobState.Running
					|| state.State == JobState.Preparing)
					Thread.Sleep(m_cnAsyncReqDelay);
				else
					throw new Exception(excMsg);
			}
		}

		public GAsyncResponseDto[] GetInactivePersistentTasks(params GFilter<GAsyncTaskFilter>[] filters)
		{
			throw new NotImplementedException();
		}
	}

	public static class GAsyncAppServerHelper
	{

		public static bool IsAppServerPresented
		{
			get { return GAsyncAppServerProvider.IsAppServerPresented; }
		}
	}

}
