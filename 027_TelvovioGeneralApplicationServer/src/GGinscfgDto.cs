//using Telvovio.Support.Data;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Holds one set of configuration values as GString, GBoolean, GInt16, GInt32 and GDateTime
	/// fields. Each field is initialised at declaration, so none is null on a fresh instance.
	/// Nothing in this class reads or writes them, so filling them is up to its users.
	/// </summary>
	internal class GGinscfgDto
	{
		internal GString HistXmlUrl = new GString(254);

		internal GString HistXmlDebugUrl = new GString(254);

		internal GString TelvovioUrl = new GString(254);

		internal GString VerejnaSpravaUrl = new GString(254);

		internal GString TeamViewerUrl = new GString(254);

		internal GBoolean PrizEle = new GBoolean();

		internal GString DatabaseName = new GString(100);

		internal GString DatabaseGuid = new GString(36);

		internal GString DatabaseXxName = new GString(18);

		internal GString DatabaseServerName = new GString(100);

		internal GDateTime DatabaseTestFrom = new GDateTime();

		internal GString ImplementerMail = new GString(254);

		internal GString ImplementerPhoneNo = new GString(254);

		internal GString ImplementationNote = new GString(254);

		internal GString DebugModePassword = new GString(254);

		internal GInt16 PrizFtx = new GInt16();

		internal GInt16 ZudEnabled = new GInt16();

		internal GInt16 PrizDisconnect = new GInt16();

		internal GInt16 PrizSessionAudit = new GInt16();

		internal GInt16 PrizMultikult = new GInt16();

		/// <summary>
		/// The only GInt32 field; the other integer values here use GInt16.
		/// </summary>
		internal GInt32 IdlePing = new GInt32();

		internal GInt16 PrizTotp = new GInt16();

		internal GString SkoleniUrl = new GString(254);

		internal GInt16 PrizRezimUtaj = new GInt16();

		internal GInt16 StupenUtaj = new GInt16();

		internal GString MetodickyPortalUrl = new GString(254);

		internal GInt16 kultura = new GInt16();

		internal GString stat_sis_aaa = new GString(3);

		internal GInt16 stat = new GInt16();

		/// <summary>
		/// Unlike the other string fields, this one is constructed without a numeric argument.
		/// </summary>
		internal GString err_mail = new GString();

		internal GInt16 verze_db = new GInt16();

		internal GInt16 sub_verze_db = new GInt16();

		internal GInt16 revize_adz = new GInt16();

		internal GDateTime dat_zmena = new GDateTime();
	}
}
