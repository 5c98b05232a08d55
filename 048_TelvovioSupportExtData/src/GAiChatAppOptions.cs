/*
 * Generation tuning values carried in GAiChatAppDto.AppOptions; the defaults apply whenever a DTO
 * is built without explicit options.
 */
using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	[Serializable]
	public class GAiChatAppOptions : IGDto
	{
		public int AppMaxOutputTokens { get; set; } = 500;
		public int AppMaxInputTokens { get; set; } = 5000;
		public double AppTemperature { get; set; } = 0.5; // 0.0 - 2.0
		public double AppTopP { get; set; } = 0.95;
		public bool AppIsCopilot { get; set; }
		public GAiChatOutputFormat OutputFormat { get; set; }
	}
}
