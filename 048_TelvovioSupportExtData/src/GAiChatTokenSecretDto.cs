/*
 * Serializable mirror of OAuthTokenSecret, with extension methods converting in both directions;
 * Profile is held as a plain string and cast to and from GString at the boundaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatTokenSecretDto : IGDto, IExistable
	{
		public string Profile { get; set; }
		public string Secret { get; set; }
		public DateTime ExpiresAt { get; set; }
		public OAuthService Service { get; set; }
		public SecretScope Scope { get; set; }
		public OAuthTokenType TokenType { get; set; }
		public string[] ServiceScopes { get; set; }
		public GAiChatTokenSecretDto(
			string secretValue, OAuthTokenType tokenType,
			DateTime expiresAt, OAuthService service, 
			SecretScope secretScope,
			GString profile,
			IEnumerable<string> serviceScopes)
		{
			this.Scope = secretScope;
			this.Secret = secretValue;
			this.TokenType = tokenType;
			this.ExpiresAt = expiresAt;
			this.Service = service;
			this.Profile = (string)profile;
			// ToArray copies the scopes, so a null sequence throws here.
			this.ServiceScopes = serviceScopes.ToArray();
		}
		public GAiChatTokenSecretDto()
		{ }

		/// <summary>
		/// Only Secret and Profile are checked, so a token past ExpiresAt still counts as existing.
		/// </summary>
		public bool Exists => !this.Secret.IsNullOrEmpty()
			&& !this.Profile.IsNullOrEmpty();
	}

	public static class GAiChatTokenSecretDtoExtensions
	{
		/// <summary>
		/// Field-for-field copy; the two methods round-trip the same seven values.
		/// </summary>
		public static GAiChatTokenSecretDto ToGAiChatTokenSecretDto(this OAuthTokenSecret tokenSecret)
		{
			return new GAiChatTokenSecretDto(tokenSecret.Secret, tokenSecret.TokenType, tokenSecret.ExpiresAt,
				tokenSecret.Service, tokenSecret.Scope, tokenSecret.Profile, tokenSecret.ServiceScopes);
		}

		public static OAuthTokenSecret ToOAuthTokenSecret(this GAiChatTokenSecretDto tokenSecret)
		{
			return new OAuthTokenSecret(tokenSecret.Secret, tokenSecret.TokenType, tokenSecret.ExpiresAt,
				tokenSecret.Service, tokenSecret.Scope, (GString)tokenSecret.Profile, tokenSecret.ServiceScopes);
		}
	}
}
