using Telvovio.General;

namespace Telvovio.Support.ExtData.ARES
{
	/// <summary>
	/// Address of one query of the ARES REST interface (ekonomicke-subjekty-v-be), built from the
	/// connector's base address and the company number.
	/// </summary>
	public abstract class AresQueryBuilder
	{
		private readonly string m_Url;
		private readonly string m_Ico;

		protected AresQueryBuilder(GAppLogicExternalConfiguration config, string ico)
		{
			m_Url = config.Url.TrimEnd('/');
			m_Ico = System.Uri.EscapeDataString(ico ?? "");
		}

		protected abstract string Resource { get; }

		public string BuildUrl => m_Url + "/ekonomicke-subjekty-v-be/rest/" + Resource + "/" + m_Ico;

		/// <summary>Basic record of the subject (all sources).</summary>
		public sealed class EkonomickeSubjekty : AresQueryBuilder
		{
			public EkonomickeSubjekty(GAppLogicExternalConfiguration config, string ico) : base(config, ico) { }

			protected override string Resource => "ekonomicke-subjekty";
		}

		/// <summary>Record of the subject in the statistical register of economic subjects (RES).</summary>
		public sealed class EkonomickeSubjektyRes : AresQueryBuilder
		{
			public EkonomickeSubjektyRes(GAppLogicExternalConfiguration config, string ico) : base(config, ico) { }

			protected override string Resource => "ekonomicke-subjekty-res";
		}
	}
}
