/*
 * Gives client code a typed entry point to the IGCbaSef application logic. The constructor asks
 * the user process to create an IGCbaSef object. Each public method then forwards its arguments
 * unchanged to that object and hands back whatever it returns. No method adds checks, conversions
 * or state of its own, so behaviour on null or invalid input is decided entirely by the created
 * object.
 */
using Telvovio.ControlsLogic.Client;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Eko.Client
{
	public class GCbaSef : GAppLogicClient
	{
		/// <summary>
		/// Assigned once in the constructor and not changed afterwards; every forwarding method
		/// depends on it.
		/// </summary>
		private IGCbaSef m_oAppLogic;
		public GCbaSef(GUserProcess userProcess) : base(userProcess)
		{
			// The cast throws InvalidCastException if the created object does not implement
			// IGCbaSef. If CreateObject returns null, the field stays null and the first forwarded
			// call fails with NullReferenceException.
			m_oAppLogic = (IGCbaSef)base.UserProcess.CreateObject(typeof(IGCbaSef));
		}
		public void PozadavekNaStatusPoplatnika(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 zpPuv, GInt16 zp)
		{
			m_oAppLogic.PozadavekNaStatusPoplatnika(idEb, skCi, buCi, ixp, zpPuv, zp);
		}
		/// <summary>
		/// textZWs is assigned by the IGCbaSef implementation and passed back through the out
		/// parameter, alongside the GInt16 result.
		/// </summary>
		public GInt16 OverStatusPoplatnika(GString idEb, GString skCi, GString buCi, GString ixp, out GString textZWs)
		{
			return m_oAppLogic.OverStatusPoplatnika(idEb, skCi, buCi, ixp, out textZWs);
		}
		public void ZavolejUploadDokumentu(GInt32 cisDav, GString skCi, GString idVystavce)
		{
			m_oAppLogic.ZavolejUploadDokumentu(cisDav, skCi, idVystavce);
		}
		public void ZavolejDownloadNotification(GString skCi)
		{
			m_oAppLogic.ZavolejDownloadNotification(skCi);
		}
		public GInt16 ZavolejDownloadAktivace(GString skCi)
		{
			return m_oAppLogic.ZavolejDownloadAktivace(skCi);
		}
		public GInt16 ReadAktivaceFromFile(GString skCi, GString path)
		{
			return m_oAppLogic.ReadAktivaceFromFile(skCi, path);
		}
		public GInt32 ZavolejDownloadOznaceniKOpetovnemuStazeni(GString skCi, GDateTime datOd, GDateTime datDo)
		{
			return m_oAppLogic.ZavolejDownloadOznaceniKOpetovnemuStazeni(skCi, datOd, datDo);
		}
		public void ZpracujDavkuAktivaci(GInt32 cisZad, GString skCi, GInt16 prizUvo)
		{
			m_oAppLogic.ZpracujDavkuAktivaci(cisZad, skCi, prizUvo);
		}
		public void ZavolejUploadAktivaci(GInt32 cisZad, GString skCi, GString idVystavce)
		{
			m_oAppLogic.ZavolejUploadAktivaci(cisZad, skCi, idVystavce);
		}
		/// <summary>
		/// The params array is passed through as is, so a call with no filters sends an empty array
		/// rather than null.
		/// </summary>
		public Telvovio.Eko.Interface.GEkospebDataSet.EkospebDataTable NactiDavkaHlavicky(params GFilter<FiltrCBADavkaHlavicka>[] filtry)
		{
			return m_oAppLogic.NactiDavkaHlavicky(filtry);
		}
		public Telvovio.Eko.Interface.GEkodpebDataSet.EkodpebVystDataTable NactiEkodpebVystup(GInt32 cisDav, GString ixp)
		{
			return m_oAppLogic.NactiEkodpebVystup(cisDav, ixp);
		}
		public Telvovio.Eko.Interface.GEkoszsbDataSet.EkoszsbDataTable SeznamAktivaciZBanky(bool zobrazPouzeNenulove, GInt32 cisZad, GString skCi)
		{
			return m_oAppLogic.SeznamAktivaciZBanky(zobrazPouzeNenulove, cisZad, skCi);
		}
		public Telvovio.Eko.Interface.GEkodzsbDataSet.EkodzsbDataTable PolozkyAktivaceZBanky(GInt32 cisZad, GString skCi)
		{
			return m_oAppLogic.PolozkyAktivaceZBanky(cisZad, skCi);
		}
		public void RucníParovaniPozadavku(GString ixp, GString vs, GString buCi, GString skCi, GInt16 pozAkti, GInt16 sAkti, GInt32 cisZad)
		{
			m_oAppLogic.RucníParovaniPozadavku(ixp, vs, buCi, skCi, pozAkti, sAkti, cisZad);
		}
		public void ZpracujEkodzsbJakoKlientNeexistuje(GString vs, GString buCi, GString skCi, GInt32 cisZad)
		{
			m_oAppLogic.ZpracujEkodzsbJakoKlientNeexistuje(vs, buCi, skCi, cisZad);
		}
	}
}
