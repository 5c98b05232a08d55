/*
 * Defines the request and response contracts for the two ICO lookups. Each response extends
 * GAresResponse, which carries an optional status, and adds a data field. Readonly fields marked
 * for JSON, together with constructors marked JsonConstructor, let Newtonsoft write these objects
 * and rebuild them.
 */
using Newtonsoft.Json;

using Telvovio.General;
using Telvovio.App.Core;

namespace Telvovio.Support.ExtData
{
	public abstract class GAresResponse : GAibMethodResponse
	{
		/// <summary>
		/// Null when a lookup returned data; set when the service answered with a status object
		/// instead.
		/// </summary>
		[JsonProperty]
		public readonly AresStatusDTO Status;

		protected GAresResponse(AresStatusDTO status)
		{
			this.Status = status;
		}
	}

	#region GET EkonomickySubjektByICO
	public sealed class GEkonomickySubjektByICORequest : GAibMethodRequest
	{
		/// <summary>
		/// Passed unchanged into the query builder.
		/// </summary>
		public string ICO;
	}

	public sealed class GEkonomickySubjektByICOResponse : GAresResponse
	{
		[JsonProperty]
		public readonly EkonomickySubjekt DataV0_0;

		/// <summary>
		/// Parameters bind to JSON properties by name, which lets the readonly fields be filled
		/// during deserialization.
		/// </summary>
		[JsonConstructor]
		public GEkonomickySubjektByICOResponse(EkonomickySubjekt dataV0_0, AresStatusDTO status)
			: base(status)
		{
			this.DataV0_0 = dataV0_0;
		}
	}
	#endregion GET EkonomickySubjektByICO

	#region GET EkonomickySubjektResByICO
	public sealed class GEkonomickySubjektResByICORequest : GAibMethodRequest
	{
		public string ICO;
	}

	public sealed class GEkonomickySubjektResByICOResponse : GAresResponse
	{
		[JsonProperty]
		public readonly EkonomickySubjektRes DataV0_0;

		[JsonConstructor]
		public GEkonomickySubjektResByICOResponse(EkonomickySubjektRes dataV0_0, AresStatusDTO status) : base(status)
		{
			this.DataV0_0 = dataV0_0;
		}
	}
	#endregion GET EkonomickySubjektResByICO
}
