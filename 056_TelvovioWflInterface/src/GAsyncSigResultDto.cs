using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Result of an asynchronous signing call; the JSON names are fixed by the JsonProperty
	/// attributes and must match the producer.
	/// </summary>
	public class GAsyncSigResultDto : IGDto
	{
		#region Properties

		#region ErrorMsg

		/// <summary>
		/// Chybové hlášení v případě vzniku chyby
		/// </summary>
		[JsonProperty("errorMsg")]
		public string ErrorMsg { get; set; }

		#endregion ErrorMsg

		#region LongErrorMsg

		/// <summary>
		/// Řetezec s podrobnejší informací o chybě, např. výstup z openSSL
		/// </summary>
		[JsonProperty("longErrorMsg")]
		public string LongErrorMsg { get; set; }

		#endregion LongErrorMsg
		#region FileInfo

		/// <summary>
		/// Výsledkový soubor
		/// </summary>
		[JsonProperty("fileInfo")]
		public GFileInfoDto FileInfo { get; set; }

		#endregion FileInfo

		#endregion Properties
	}
}
