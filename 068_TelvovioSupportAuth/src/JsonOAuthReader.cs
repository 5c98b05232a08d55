/*
 * Turns a finished HTTP response task into a typed OAuth DTO. On a success status it logs at trace
 * level and deserializes the body with Newtonsoft.Json. Otherwise it logs the body as an error and
 * asks ErrorAnalyzer for a readable error using the profile. It then either throws or passes that
 * error to the onError callback.
 */
using System;
using System.Net.Http;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    internal class JsonOAuthReader
	{
		internal T ReadJSONResponse<T>(string url, System.Threading.Tasks.Task<HttpResponseMessage> task, Action<TokenErrorResponseDTO> onError = null) where T : OAuthAbstractDTO
		{
			// Reading Result blocks until the request and then the body read finish; the body is
			// read before the status check so that it can be logged on failure.
			var jsonResponse = task.Result.Content.ReadAsStringAsync().Result;
			if (task.Result.IsSuccessStatusCode)
			{
				Logger.Trace(text: "[{statusCode}]{method} {url}", task.Result.StatusCode, task.Result.RequestMessage.Method, url);
				return DeserializeJson<T>(jsonResponse);
			}

			Logger.Error(text: "[{statusCode}]{method} {url} - {json}", task.Result.StatusCode, task.Result.RequestMessage.Method, url, jsonResponse);

			var errorDto = ErrorAnalyzer.FindHumanError(profile: this.Profile, json: jsonResponse);
			if (onError == null)
			{
				throw new System.Exception("Invalid OAuth response - cannot read [" + typeof(T).FullName + "] - " + jsonResponse);
			}

			onError(errorDto);

			// With a callback, the caller gets default(T) back and must check for it.
			return default(T);
		}
		/// <summary>As ReadJSONResponse, also handing back the response's JSON text.</summary>
		internal T ReadJSONResponse<T>(string url, System.Threading.Tasks.Task<HttpResponseMessage> task, out string jsonResponse) where T : OAuthAbstractDTO
		{
			jsonResponse = task.Result.Content.ReadAsStringAsync().Result;
			return ReadJSONResponse<T>(url, task);
		}

		internal JsonOAuthReader(IGOAuthProfile profile)
		{
			Profile = profile;
		}

		#region Internals
		private static T DeserializeJson<T>(string json) where T : OAuthAbstractDTO
		{
			return JsonConvert.DeserializeObject<T>(json);
		}
        #endregion

        #region StaticData
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		private readonly IGOAuthProfile Profile;
		#endregion
	}
}
