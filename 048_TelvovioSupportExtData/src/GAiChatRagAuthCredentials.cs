/*
 * RAG endpoint, secret and index name, with a check for whether usable credentials were supplied.
 */
using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatRagAuthCredentials : IGDto
	{
		public string Endpoint { get; set; }
		public string Secret { get; set; }
		public string IndexName { get; set; }
		public GAiChatRagAuthCredentials(string endpoint, string apiKeySecret, string indexName)
		{
			this.Endpoint = endpoint;
			this.Secret = apiKeySecret;
			this.IndexName = indexName;
		}

		public GAiChatRagAuthCredentials()
		{ }

		/// <summary>
		/// IndexName is not part of the check, and empty strings count as missing.
		/// </summary>
		public bool CredentialsExist()
		{
			return !string.IsNullOrEmpty(Endpoint) && !string.IsNullOrEmpty(Secret);
		}
	}
}
