/*
 * Looks up the nazev of an evzspid process by its ixp and returns it together with that ixp.
 * IGEvzHledani and IGHledaniIdentifikatoru both route to the same HledejIdentifikator with
 * newTransaction true. That call reinitializes the server context, runs Trans_HledejIdentifikator
 * and disconnects in finally.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface; 
using Telvovio.Pap.Server; 
using Telvovio.Eko.Server; 
using Telvovio.Wfl.Server; 
using Telvovio.Wfl.Interface; 
using Telvovio.Gin.Interface; 
using Telvovio.Gin.Server; 
using Telvovio.Ele.Interface; 
using Telvovio.Evz.Interface; 
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part

namespace Telvovio.Evz.Server
{
	/// <summary>
	/// Implementace hledání pro Elektronické veřejné zakázky
	/// </summary>
	public class GHledani : GAppLogicService<Wfl.Interface.GWflspidDto, GWflspidFilter>, IGEvzHledani, IGHledaniIdentifikatoru
	{
		#region Private Action impl.

		/// <summary>
		/// Implementace action HledejIdentifikator 
		/// </summary>
		private GServiceActionResponse<GHledejIdentifikatorResponseDto> Trans_HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
		{
			// A missing request or Data ends in GArgumentNullException, and GDtoValidator then
			// checks the DTO, all before any query runs.
			if (request?.Data == null)
			{
				throw new GArgumentNullException("Neúplná vstupní data.");
			}
			GDtoValidator.Validate(request.Data);

			// Single quotes in Ixp are doubled before it is placed between quotes in the SQL text
			// that reads nazev from evzspid.
			GString nazevProcesu = this.SelectImmediateString("Select nazev from evzspid where ixp ='" + ((string)request.Data.Ixp)?.Replace("'", "''") + "'");

			// Ixx1 repeats the requested Ixp, so the caller gets the identifier and the name
			// together.
			GHledejIdentifikatorResponseDto identifikator = new GHledejIdentifikatorResponseDto { Ixx1 = request.Data.Ixp, Nazev = nazevProcesu };

			return new GServiceActionResponse<GHledejIdentifikatorResponseDto>(identifikator);
		}

		#endregion

		GServiceActionResponse<GHledejIdentifikatorResponseDto> IGEvzHledani.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
		{
			return HledejIdentifikator(request, true);
		}

		GServiceActionResponse<GHledejIdentifikatorResponseDto> IGHledaniIdentifikatoru.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request)
		{
			return HledejIdentifikator(request, true);
		}

		/// <summary>
		/// Hledání názvu procesu podle identifikátoru
		/// </summary>
		public GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request, bool newTransaction = false)
		{
			// Nothing is written, so there is no commit. Exceptions other than GException are
			// wrapped by GetUnexpectedException.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_HledejIdentifikator(request);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

	}
}
