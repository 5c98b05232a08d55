using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatAuthCredentials : IGDto
	{
		/// <summary>
		/// Each constructor sets only one way of signing in, and the other property stays null.
		/// </summary>
		public GAiChatAuthCredentials(string apiKeySecret)
		{
			this.ApiKeySecret = apiKeySecret;
		}
		public GAiChatAuthCredentials(OAuthTokenSecret tokenSecret)
		{
			this.TokenSecret = tokenSecret;
		}

		public GAiChatAuthCredentials()
		{ }

		// AzureOpenAi or OpenAi both have the same couple of NuGet packages and the same API
		public string ApiKeySecret { get; set; }
		public OAuthTokenSecret TokenSecret { get; set; }
	}
}
