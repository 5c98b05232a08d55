/*
 * Two data holders with no behaviour of their own: a small radio-button state whose visible,
 * enabled, checked and numeric value start as false or zero, and a larger form state that embeds
 * three such radio buttons beside keys, names, dates and two filters.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	#region GAutorizovanaKonverzeZadostRadioButtonDto
	public class GAutorizovanaKonverzeZadostRadioButtonDto : IGDto
	{
		public GBoolean visible = false;
		public GBoolean enabled = false;
		public GBoolean check = false;
		public GInt16 value = 0;
	}
	#endregion

	#region GAutorizovanaKonverzeZadostDto

	public class GAutorizovanaKonverzeZadostDto : IGDto
	{
		public GBoolean OkEnabled = false;
		public GString PriponaOriginalu { get; set; }

		public GString Ixb = "";
		public GString IxsUlo = "";
		public GString IxpRak = "";
		public GInt32 PorCislo = 0;

		public GBoolean ExistujiPrilohyDokumentu { get; set; }

		public GInt16 SFyz { get; set; }
		public GInt16 SEle { get; set; }

		/// <summary>
		/// The default text is looked up from the resource table each time an instance is
		/// constructed, so it follows whatever that resource holds.
		/// </summary>
		public GString DuvodZmeny = GResources.GetResourceText(32000001);
		public GDateTime DatZmeny = new GDateTime();

		public GString NazevDok = "";
		public GString NazevEle = "";
		public GString Pripona = "";

		public GString PodrobnostiText = "";

		public GString IxsFunKon = "";

		/// <summary>
		/// These three have no initializer, so they stay unset until a caller assigns them, unlike
		/// the fields above that start at false, zero or empty.
		/// </summary>
		public GAutorizovanaKonverzeZadostRadioButtonDto NapojitNaVstup { get; set; }
		public GAutorizovanaKonverzeZadostRadioButtonDto PocetZadosti { get; set; }
		public GAutorizovanaKonverzeZadostRadioButtonDto NovyDokument { get; set; }

		public GBaseFilter<GInt16> aktivita { get; set; }
		public GBaseFilter<GString> filterDlePovolenychFazi { get; set; }
	}
	#endregion
}
