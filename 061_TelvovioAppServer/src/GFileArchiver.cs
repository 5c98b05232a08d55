/*
 * Archives the text request and response of one handled call through the message object archiver
 * from the component catalog, tagged with conversation properties. Nothing happens unless the
 * holder's config enables request or response logging. Any failure is logged and does not reach
 * the caller.
 */
using Telvovio.App.Interface;
using Telvovio.General;
using Telvovio.App.Core;
using NLog;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using Telvovio.Diagnostics;

namespace Telvovio.App.Server
{
	public static class GFileArchiver
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		private static IGMessageObjectArchiver MessageObjectArchiver => GComponentCatalog.Mediate<IGMessageObjectArchiver>();

		public static void StoreRequestResponseFiles(GApplicationHolder appHolder, IGHttpContextAdapter httpContextAdapter,
			IGHandlerRequest request, GAppServerAbstractHandler handler, InvokeMethodOutput methodOutput, string archivePart = null)
		{
			if (!appHolder.ApplicationConfig.LogRequests && !appHolder.ApplicationConfig.LogResponses)
			{
				return;
			}

			try
			{
				Dictionary<string, string> conversationProperties = new Dictionary<string, string>
				{
					{"ApplicationName", appHolder.ApplicationName},
					{"RequestID", request.RequestID},
					{"SerializationFormat", "json"},
					{"Request.request_url", httpContextAdapter.GetMetadata(HttpMetadata.REQUEST_URL)},
					{"Request.user_host_address", httpContextAdapter.GetMetadata(HttpMetadata.USER_HOST_ADDRESS)}
				};

				foreach (var item in NLog.ScopeContext.GetAllProperties())
				{
					// Every current NLog scope property is copied with a Context. prefix; null
					// values become the text NULL.
					conversationProperties.Add("Context." + item.Key, item.Value == null ? "NULL" : item.Value.ToString());
				}

				if (archivePart != null)
				{
					conversationProperties.Add("ArchivePart", archivePart);
				}

				if (appHolder.ApplicationConfig.LogRequests)
				{
					MessageObjectArchiver.StoreRequest(methodOutput.TextRequest, conversationProperties);
				}

				if (appHolder.ApplicationConfig.LogResponses)
				{
					// Reading TotalSeconds stops the handler's stopwatch, so the duration is fixed
					// at this moment. The key is added only for the response, after the request
					// has been stored.
					conversationProperties.Add("TotalSeconds", handler.TotalSeconds.ToString());
					MessageObjectArchiver.StoreResponse(methodOutput.TextResponse, conversationProperties);
				}
			}
			catch (Exception exc)
			{
				Logger.Error(exc, "Cannot store req/response files");
			}
		}
	}
}
