/*
 * Looks up an economic subject by ICO over HTTP GET and turns the reply into a typed response
 * object. Both interface methods hand ProcessRequest a query builder and two factories.
 * ProcessRequest times a blocking GET and then takes one of two paths. A success status with a
 * JSON body is deserialized into the DTO type, validated and wrapped. Any other reply is parsed as
 * an AresStatusDTO and wrapped through the soft-error factory. A GNonFatalException is thrown only
 * when parsing or building fails. Ping reports the configured URL and network reachability, and
 * every HTTP client comes from a catalog-resolved factory bound to the configured URL.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Core;

using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
	internal sealed class GKonektorARES : GAppLogicExternal<GKonektorARESConfiguration>, IGKonektorARES
	{
		/// <summary>
		/// Data fills the first constructor slot and status is null; the soft-error path does the
		/// reverse, so which field is non-null tells the two outcomes apart.
		/// </summary>
		GEkonomickySubjektByICOResponse IGKonektorARES.EkonomickySubjektByICO(GEkonomickySubjektByICORequest request) => this.ProcessRequest<GEkonomickySubjektByICOResponse, EkonomickySubjekt>(
					new ARES.AresQueryBuilder.EkonomickeSubjekty(this.Config, request.ICO),
						parsedResponse => new GEkonomickySubjektByICOResponse(parsedResponse, null),
						statusDTO => new GEkonomickySubjektByICOResponse(null, statusDTO)
				);

		GEkonomickySubjektResByICOResponse IGKonektorARES.EkonomickySubjektResByICO(GEkonomickySubjektResByICORequest request) => this.ProcessRequest<GEkonomickySubjektResByICOResponse, EkonomickySubjektRes>(
					new ARES.AresQueryBuilder.EkonomickeSubjektyRes(this.Config, request.ICO),
						parsedResponse => new GEkonomickySubjektResByICOResponse(parsedResponse, null),
						statusDTO => new GEkonomickySubjektResByICOResponse(null, statusDTO)
				);

		/// <summary>
		/// J is the DTO type deserialized from the JSON body and T is the wrapper returned to the
		/// caller.
		/// </summary>
		private T ProcessRequest<T, J>(ARES.AresQueryBuilder queryBuilder, Func<J, T> responseBuilder, Func<AresStatusDTO, T> onSoftError)
		{
			Stopwatch stopWatch = Stopwatch.StartNew();
			// Both the request and the body read block on async results, so the measured time
			// covers the request plus the full body read.
			HttpResponseMessage responseMessage = GET_Response(queryBuilder.BuildUrl);
			string responseContent = responseMessage.Content.ReadAsStringAsync().Result;
			stopWatch.Stop();

			// Both conditions must hold: a 200 reply with text/html content, for example, goes to
			// the status-object branch.
			if (responseMessage.IsSuccessStatusCode &&
					responseMessage.Content.Headers.ContentType.MediaType == (string)@"application/json")
			{
				Logger.Info("ARES[{TenantInfo}] http-status-code[{StatusCode}]", GetTenantInfo(), responseMessage.StatusCode);

				// JsonConvert.DeserializeObject=Newtonsoft.Json => better control as not require dotNet versioning
				try
				{
					J parsedResponse = JsonConvert.DeserializeObject<J>(responseContent);

					Logger.Info("ARES json-response-parsed: {StatusCode}, PARSED: {Bytes} bytes, {Secs}s", responseMessage.StatusCode, responseContent.Length, stopWatch.Elapsed.TotalSeconds);

					// responseBuilder receives whatever ValidateDataObject returns; the lambda
					// only formats the message, so messages "a" and "b" give "ARES response-object
					// is not valid: a, b".
					return responseBuilder(
								GDataObjectValidator.ValidateDataObject(parsedResponse, (validationMessages) =>
											(string)@"ARES response-object is not valid: " + string.Join(", ", validationMessages)
									)
						);
				}
				catch (Exception ex)
				{
					// The stopwatch is already stopped, so this call changes nothing and the
					// logged time still excludes parsing.
					stopWatch.Stop();
					string errorDetails = (string)$"ARES FAIL, {stopWatch.Elapsed.TotalSeconds}s: {responseMessage.StatusCode} {responseContent}";

					Logger.Error(errorDetails);

					// Failures in deserialization, validation or the response builder are rethrown
					// with the original exception kept as the inner exception.
					throw new GNonFatalException(errorDetails, ex);
				}
				finally
				{
					// Runs on both the return and the throw, so this branch always releases the
					// response message.
					responseMessage?.Dispose();
				}
			}
			else
			{
				// ARES DOC1.1 3.3.
				// {"kod":"1103","subKod":"2","popis":"Adresu se nepodařilo najít."}
				// {"kod":"1003","subKod":"0","popis":"Vyhledávání zatím nebylo nastaveno nebo bylo ukončeno (pro dotaz nelze/nebylo nalezeno nic objevit)."}
				try
				{
					// A reply that parses here becomes a normal return of T with null data, not an
					// exception.
					AresStatusDTO statusDTO = JsonConvert.DeserializeObject<AresStatusDTO>(responseContent);
					Logger.Warn("ARES - Kod={Kod}.{SubKod} {Popis}", statusDTO.Kod, statusDTO.SubKod, statusDTO.Popis);
					return onSoftError(statusDTO);
				}
				catch (Exception ex2)
				{
					// The exception is only logged, so control falls through to the generic error
					// below.
					Logger.Error(ex2, $"Unexepected ARES response - {responseContent}");
				};
			}

			// Reached only when the non-success reply body could not be read as a status object.
			string errorMessage = (string)$"Unexpected-ARES-STATUS[{responseMessage.StatusCode}] EXPECTED: [200 + application/json], {responseContent}";
			Logger.Error(errorMessage);
			throw new GNonFatalException(errorMessage);
		}

		private HttpResponseMessage GET_Response(string requestUrl)
		{
			Logger.Debug("ARES-GET[{Tenant}] {RequestUrl}", GetTenantInfo(), requestUrl);
			using (HttpClient client = BuildHttpClient())
			{
				// The client is disposed when the block exits, and the response message is handed
				// to the caller.
				return client.GetAsync(requestUrl).Result; // GET 
			}
		}

		private string GetTenantInfo()
		{
			// A missing or non-string scope property yields a fixed marker text, so log calls
			// always receive a tenant value.
			if (NLog.ScopeContext.TryGetProperty("resolvedTenantDir", out var tenantInfo))
				if(tenantInfo is string nlog_tenantInfo) 
					return nlog_tenantInfo;

			return "NLog ScopeContext LOST!";
		}

		#region IGAppLogicExternal
		/// <summary>
		/// The URL and network checks report the strings "true" or "false" rather than throwing.
		/// </summary>
		GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
		{
			return new GAibPingResponse(
				new[] {
					new GAibPingResponse.StatusItem("ARES.IsUrlOK",
						String.IsNullOrWhiteSpace(this.Config.Url) ? "false" : "true"),
					new GAibPingResponse.StatusItem("ARES.IsNetworkOK", this.IsNetworkOK()),
					new GAibPingResponse.StatusItem("ARES.Version", "10.1.2024")
				});
		}

		/// <summary>
		/// Any exception and any non-success status both give "false"; only a success status gives
		/// "true".
		/// </summary>
		private string IsNetworkOK()
		{
			try
			{
				using (var client = this.BuildHttpClient())
				{
					Logger.Debug("Checking network: {url}", Config.Url);

					using (var response = client.GetAsync(Config.Url).Result)
					{
						var result = response.IsSuccessStatusCode ? @"true" : @"false";
						Logger.Debug("Network: {url} check-result: {result}", Config.Url, result);
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex, "Cannot reach ARES network");
			}

			return @"false";
		}
		#endregion

		/// <summary>
		/// The parameter name is passed together with a default URL.
		/// </summary>
		protected override GKonektorARESConfiguration CreateConfig(IGSystemConfiguration configuration)
		{
			return new GKonektorARESConfiguration() {
				Url = configuration.GetSystemParameter("gin_ares_url"
							, "https://ares.gov.cz")
			};
		}

		/// <summary>
		/// The factory is resolved from the service catalog on every access and is not cached.
		/// </summary>
		private IGHttpClientFactory HttpClientFactory
			=> GServiceCatalog.Mediate<IGHttpClientFactory>();


		/// <summary>
		/// Each call creates a new client bound to the configured URL, and callers dispose it with
		/// using.
		/// </summary>
		private HttpClient BuildHttpClient()
		{
			return this.HttpClientFactory.CreateHttpClient(this.Config.Url);
		}

		static readonly private IGLogger Logger = GLogManager.CurrentClassLogger();
	}

    internal sealed class GKonektorARESConfiguration : GAppLogicExternalConfiguration
	{

	}
}
