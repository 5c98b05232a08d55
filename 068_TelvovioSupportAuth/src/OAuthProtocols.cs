/*
 * Defines the contracts for four OAuth grant styles, each extending IOAuthProtocol. A protocol
 * factory returns an implementation such as AuthorizationCode_Sandbox, which implements its
 * interface explicitly.
 */
namespace Telvovio.Support.Auth
{
	using global::Telvovio.General;
	using System;

	internal interface IAuthorizationCode : IOAuthProtocol
	{
		Uri GetAuthorizationUri(OAuth_AbstractAuthorizationCodeFlow.Tokens tokens);
		TokenResponseDTO RedeemCode(string code, IPasswordSecret codeVerifier);
		TokenResponseDTO RefreshAccessToken(OAuthTokenSecret refreshToken);
		/// <summary>
		/// The sandbox implementation gives this value in seconds.
		/// </summary>
		int RefreshTokenExpiresIn { get; }
	}

	internal interface IDeviceAuthorizationGrant : IOAuthProtocol
	{
		DeviceAuthorizationResponseDTO StartDeviceFlow();
		TokenResponseDTO PoolAccessToken(DeviceAuthorizationResponseDTO authResponse);
	}
	internal interface IClientCredentials : IOAuthProtocol
	{
		Uri GetLoginEndpointUri(IPasswordSecret state);
		TokenResponseDTO GetToken();
	}

	internal interface IManagedIdentity : IOAuthProtocol
	{
		TokenResponseDTO AcquireMsiAccessToken();
	}
}
