/*
 * Base for chat connectors that call a model over HTTP. ChatCompletionResponse drives each request
 * in a fixed order: it loads secrets from the vault, stores the request's app settings, builds an
 * HttpClient for the model endpoint and then hands off to the subclass's
 * GetChatCompletionResponse. Credentials, settings and client live in instance fields, so
 * subclasses read them only after that sequence has run.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Collections.Immutable;

namespace Telvovio.Support.ExtData
{
	public abstract class GAiChatAzureConnectorAbstract : GAppLogicExternal<GAiChatAzureExternalConfiguration>
	{
		/// <summary>
		/// Ping returns a copy of this list, and subclasses may add entries through StatusItems.
		/// </summary>
		private readonly List<GAibPingResponse.StatusItem> _statusItems = [
			new("PingReq", true),
			new("Connector.Version", "2025/03/05"),
			new("Azure.AI.OpenAI.Version", "2.100.24.60605"),
		];

		protected static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

		protected GAiChatAuthCredentials ChatCredentials;
		private IPasswordSecret _dataSourceSecret;
		protected GAiChatAppDto ChatAppDto { get; private set; }
		protected System.Net.Http.HttpClient HttpClientInstance { get; private set; }

		protected string AiChatEndpoint => ChatAppDto.ModelEndpointUrl;

		protected string DataSourcePsw
		{
			get
			{
				// Null means InitSecrets saw no RagDataSource path; an existing handle is checked
				// for existence only when the password is read.
				if (_dataSourceSecret is not null)
				{
					if (!_dataSourceSecret.Exists) throw new GAppDataException(35000013, 35000011, Array.Empty<string>());
					return _dataSourceSecret.Secret;
				}
				throw new GNullReferenceException(35000014, 35000012, Array.Empty<object>());
			}
		}

		protected List<GAibPingResponse.StatusItem> StatusItems => _statusItems;

		public virtual GAibPingResponse Ping(GAibPingRequest request)
		{
			return new GAibPingResponse([.. StatusItems]);
		}

		public GAiChatCompletionResponse ChatCompletionResponse(GAiChatCompletionRequest request)
		{
			InitSecrets();
			ChatAppDto = request.AiChatAppAibDto;
			// Must follow the ChatAppDto assignment, because AiChatEndpoint reads it.
			HttpClientInstance = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(AiChatEndpoint);
			return GetChatCompletionResponse(request);
		}

		protected abstract GAiChatCompletionResponse GetChatCompletionResponse(GAiChatCompletionRequest request);

		protected override GAiChatAzureExternalConfiguration CreateConfig(IGSystemConfiguration configuration)
		{
			return new GAiChatAzureExternalConfiguration();
		}

		private void InitSecrets()
		{
			foreach (string path in this.SecretPaths)
			{
				// The segment after the first dot picks the secret kind, e.g. a path
				// 'X.Subscription' loads the API key; a path without a dot makes index 1 throw,
				// and any other segment is ignored.
				switch (path.Split('.')[1])
				{
					case "Subscription":
						IPasswordSecret iPasswordSecret = this.Vault.GetPasswordSecret(path);
						if (!iPasswordSecret.Exists)
						{
							throw new GAppDataException(35000012, 35000010, Array.Empty<string>());
						}
						string secret = iPasswordSecret.Secret;
						this.ChatCredentials = new GAiChatAuthCredentials(secret);
						break;
					case "RagDataSource":
						_dataSourceSecret = Vault.GetPasswordSecret(path);
						break;
				}
			}
		}
	}
}
