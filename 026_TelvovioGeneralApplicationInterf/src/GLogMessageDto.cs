/*
 * JSON shape of one log entry. JsonProperty fixes the camel-case names. GTypeScript marks Level
 * and TimeStamp as never null or undefined, with TimeStamp typed as a string.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    public class GLogMessageDto : IGDto
	{
		[JsonProperty("loggerName")]
		public string LoggerName { get; set; }

		[JsonProperty("fileName")]
		public string FileName { get; set; }

		/// <summary>
		/// Nullable, so a missing author code stays distinct from zero.
		/// </summary>
		[JsonProperty("authorCode")]
		public int? AuthorCode { get; set; }

		[JsonProperty("data")]
		public object Data { get; set; }

		[JsonProperty("error")]
		public GLogErrorDto Error { get; set; }

		[JsonProperty("level")]
		[GTypeScript(AllowNull = false, AllowUndefined = false)]
		public int Level { get; set; }
		

  		[JsonProperty("timeStamp")]
		[GTypeScript(AllowNull = false, AllowUndefined = false, Type = "string")]
		public DateTime TimeStamp { get; set; }
		
		[JsonProperty("secret")]
		public bool Secret { get; set; }
		
  	}
}
