/*
 * Opens a SignalR connection to an app-server hub and turns each "Notify" push, which carries a
 * group id, into a GAsyncTaskNotifier.SignalEvent call. Start must run before Stop, while
 * GetConnectionStatus and Dispose tolerate a client that was never started.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;

using Telvovio.General.ApplicationInterface;
using Telvovio.App.Core;

namespace Telvovio.General.ApplicationClient
{

	public class GAsyncTaskApgSignalRClient : IGObject, IDisposable
	{
		public enum GSignalRConnectionState
		{
			Connecting,
			Connected,
			Reconnecting,
			Disconnected,
		}

		static readonly NLog.Logger m_oLogger = NLog.LogManager.GetCurrentClassLogger();

		HubConnection m_oConnection;
		IHubProxy m_oProxy;


		public void Start(string appName, string url, string token)
		{
			#region Authorization

			var queryString = new Dictionary<string, string>();
			queryString.Add("appname", appName);
			queryString.Add("token", token);
			#endregion


			// Keeps scheme, host and path and drops the query, then replaces the last path
			// segment: a path /a/b/svc becomes /a/b/signalr.
			url = new Uri(url).GetLeftPart(UriPartial.Path);
			url = url.Substring(0, url.LastIndexOf('/')) + "/signalr";
			m_oConnection = new HubConnection(url, queryString);
			m_oProxy = m_oConnection.CreateHubProxy("ApgAsyncTasksHub");
			m_oProxy.On<string>("Notify", (groupId) =>
			{
				GAsyncTaskNotifier.SignalEvent(groupId);
			});

			// Start is not awaited, so this method returns before the connection is up, and a
			// failure is only logged.
			m_oConnection.Start().ContinueWith(t =>
			{
				if (t.IsFaulted)
				{
					m_oLogger.Error($"Connection failed");
					m_oLogger.Error(t.Exception.InnerException);
				}
				else
				{
					m_oLogger.Info($"Connection successful");
				}
			});

		}
		
		public void Stop()
		{
			if (m_oConnection.State != ConnectionState.Disconnected)
				m_oConnection.Stop();
		}

		public GSignalRConnectionState GetConnectionStatus()
		{
			if (m_oConnection == null)
				return GSignalRConnectionState.Disconnected;
			else
				return (GSignalRConnectionState)m_oConnection.State;
		}
		

		public void Dispose()
		{
			if (m_oConnection == null)
				return;

			Stop();
			m_oConnection.Dispose();
		}
	}

}
