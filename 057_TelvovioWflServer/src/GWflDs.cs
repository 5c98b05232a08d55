using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Interface.Common;
using Telvovio.Ids2.Server;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using nsoftware.SecureBlackbox;
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Security;
using SeznamDataTable = Telvovio.Wfl.Interface.GDorucenkyDatovychZpravDataSet.SeznamDataTable;
using Telvovio.Ids2.Client;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;
namespace Telvovio.Wfl.Server;

public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, IGWflDs, IGAppLogic, IGObject, IGConfigProvider
{
	[GTransactionException(23900806, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	bool IGWflDs.GetDZInfo(GString _IdDZ, out GDatovaZpravaBaseInfoDto _datovaZpravaInfo)
	{
		return GetDZInfo(_IdDZ, out _datovaZpravaInfo, newTransaction: true);
	}
	[GTransactionException(23900806, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	public bool GetDZInfo(GString _IdDZ, out GDatovaZpravaBaseInfoDto _datovaZpravaInfo, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_GetDZInfo(_IdDZ, out _datovaZpravaInfo);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GException(23900806, 23920002, ex);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}
	[GTransactionException(23900388, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	bool IGWflDs.ProbehloStahovaniDorucenekDZ(int _pocetDni)
	{
		return ProbehloStahovaniDorucenekDZ(_pocetDni, newTransaction: true);
	}
	[GTransactionException(23900388, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	public bool ProbehloStahovaniDorucenekDZ(int _pocetDni, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_ProbehloStahovaniDorucenekDZ(_pocetDni);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GException(23900388, 23920002, ex);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}
	[GTransactionException(23900577, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	GDateTime IGWflDs.GetTimeOfLastDownload(GString _mailbox, TypStahovaniZprav _typStahovani)
	{
		return GetTimeOfLastDownload(_mailbox, _typStahovani, newTransaction: true);
	}
	[GTransactionException(23900577, 23920002, typeof(GException))]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	[DebuggerNonUserCode]
	public GDateTime GetTimeOfLastDownload(GString _mailbox, TypStahovaniZprav _typStahovani, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_GetTimeOfLastDownload(_mailbox, _typStahovani);
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new GException(23900577, 23920002, ex);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}
	[SecuritySafeCritical]
	GAppLogicExternalConfiguration IGConfigProvider.CreateConfig()
	{
		string databaseParameter = Configuration.GetDatabaseParameter("gin_isds_proxs").Trim();
		IPasswordSecret value = base.Vault.GetPasswordSecret("gin_isds_proxp");
		return new GAppLogicExternalConfiguration
		{
			Faze = (string)ApplicationInfo.Revize,
			Url = databaseParameter,
			AIB_Enabled = !string.IsNullOrEmpty(databaseParameter),
			AIB_Password = value,
			AIB_UserName = Configuration.GetDatabaseParameter("gin_isds_proxu")
		};
	}
	public GString MailboxCookie
	{
		get
		{
			return m_oMailboxCookie;
		}
		set
		{
			GDbType.CopyValue(m_oMailboxCookie, value);
		}
	}
	public string IdsCookieInfoDelegate(string serializedCookie)
	{
		try
		{
			GGintcoo gGintcoo = new GGintcoo();
			if (serializedCookie == null)
			{
				if (isdsCookieInfoContainer == null || isdsCookieInfoContainer.Trim() != "")
				{
					isdsCookieInfoContainer = gGintcoo.NactiCookieIsds(1, MailboxCookie);
					if (isdsCookieInfoContainer.Equals(string.Empty))
					{
						isdsCookieInfoContainer = null;
					}
				}
				return isdsCookieInfoContainer;
			}
			if (isdsCookieInfoContainer == null || isdsCookieInfoContainer != serializedCookie)
			{
				gGintcoo.UlozCookieIsds(1, MailboxCookie, serializedCookie);
			}
			isdsCookieInfoContainer = serializedCookie;
			return null;
		}
		catch (Exception e)
		{
			base.Log.Debug((GLogString)Convert.ToString(e));
			throw new GException(23402532, 23421482, e);
		}
	}
	public string IdsCookieOperationsDelegate(string serializedCookie)
	{
		try
		{
			GGintcoo gGintcoo = new GGintcoo();
			if (serializedCookie == null)
			{
				if (isdsCookieOperationsContainer == null || isdsCookieOperationsContainer.Trim() != "")
				{
					isdsCookieOperationsContainer = gGintcoo.NactiCookieIsds(2, MailboxCookie);
					if (isdsCookieOperationsContainer.Equals(string.Empty))
					{
						isdsCookieOperationsContainer = null;
					}
				}
				return isdsCookieOperationsContainer;
			}
			if (isdsCookieOperationsContainer == null || isdsCookieOperationsContainer != serializedCookie)
			{
				gGintcoo.UlozCookieIsds(2, MailboxCookie, serializedCookie);
			}
			isdsCookieOperationsContainer = serializedCookie;
			return null;
		}
		catch (Exception e)
		{
			base.Log.Debug((GLogString)Convert.ToString(e));
			throw new GException(23402533, 23421481, e);
		}
	}
	public string IdsCookieAccessDelegate(string serializedCookie)
	{
		try
		{
			GGintcoo gGintcoo = new GGintcoo();
			if (serializedCookie == null)
			{
				if (isdsCookieAccessContainer == null || isdsCookieAccessContainer.Trim() != "")
				{
					isdsCookieAccessContainer = gGintcoo.NactiCookieIsds(3, MailboxCookie);
					if (isdsCookieAccessContainer.Equals(string.Empty))
					{
						isdsCookieAccessContainer = null;
					}
				}
				return isdsCookieAccessContainer;
			}
			if (isdsCookieAccessContainer == null || isdsCookieAccessContainer != serializedCookie)
			{
				gGintcoo.UlozCookieIsds(3, MailboxCookie, serializedCookie);
			}
			isdsCookieAccessContainer = serializedCookie;
			return null;
		}
		catch (Exception e)
		{
			base.Log.Debug((GLogString)Convert.ToString(e));
			throw new GException(23402534, 23421480, e);
		}
	}
	private bool DSGetParamSimulator()
	{
		bool simulator = Configuration.GetDatabaseParameter("gin_isds_simula", "0") != "0";
		if (simulator)
		{
			base.Log.Debug((GLogString)"Wfl.S.GWflDs:DSGetParamSimulator Simulator zapnut !!!!!!!!!!!!!!!!!!!!!!! ");
		}
		return simulator;
	}
	public DataTable DSStahniObalky(string aJmeno, string aHeslo, string certHash, string dmStatusFilter, bool jeGex, int typAut, DateTime a_dt_max)
	{
		return DSStahniObalky(aJmeno, aHeslo, certHash, dmStatusFilter, jeGex, typAut, DateTime.MinValue, a_dt_max);
	}
	public SeznamDataTable DSStahniObalky(string aJmeno, string aHeslo, string certHash, string dmStatusFilter, bool jeGex, int typAut, DateTime a_dt_min, DateTime a_dt_max)
	{
		base.Log.Debug((GLogString)"[DSStahniObalky] Start");
		GDorucenkyDatovychZpravDataSet dataSet = new GDorucenkyDatovychZpravDataSet();
		dataSet.EnforceConstraints = false;
		SeznamDataTable seznam = dataSet.Seznam;
		if (a_dt_min < DateTime.MinValue)
		{
			a_dt_min = DateTime.MinValue;
		}
		try
		{
			tRecordsArray pdmRecordsArray = null;
			int offset = Convert.ToInt32(0);
			int isdsLimit = Configuration.GetDatabaseParameter("pod_isds_limit", 1000);
			DateTime lastdate = a_dt_max;
			string orgUnit = null;
			IsdsDmInfoWs isdsDmInfoWs = new IsdsDmInfoWs();
			string cookiesContainer = new GGintcoo().NactiCookieIsds(1, MailboxCookie);
			ProxyWs proxyWs = null;
			string urlWs = GetUrlWs(TypWsIsds.IsdsOperations, jeGex, typAut, je_VODZ: false);
			string urlWs2 = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut, je_VODZ: false);
			base.Log.Debug((GLogString)"urlWs: {0}", urlWs);
			base.Log.Debug((GLogString)"proxyUrl: {0}", urlWs2);
			if (urlWs2 != "")
			{
				proxyWs = GetProxyWs(urlWs2, cookiesContainer, ProxyOperation.IsdsSearch, jeGex);
			}
			else
			{
				switch (typAut)
				{
				case 0:
					isdsDmInfoWs.SetConfig(urlWs, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				case 10:
				case 20:
					isdsDmInfoWs.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				case 30:
					isdsDmInfoWs.SetConfig(urlWs, certHash, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				}
			}
			base.Log.Debug((GLogString)"[DSStahniObalky] GetListOfReceivedMessages");
			if (Database.Connected)
			{
				Database.Commit();
				CondDbDisconnect();
			}
			if (proxyWs != null)
			{
				switch (typAut)
				{
				case 0:
					proxyWs.GetListOfReceivedMessages(aJmeno, aHeslo, null, urlWs, a_dt_min, lastdate, orgUnit, dmStatusFilter, offset, isdsLimit, GetIsdsVersion(jeGex), out pdmRecordsArray);
					break;
				case 10:
				case 20:
					proxyWs.GetListOfReceivedMessages(null, null, certHash, urlWs, a_dt_min, lastdate, orgUnit, dmStatusFilter, offset, isdsLimit, GetIsdsVersion(jeGex), out pdmRecordsArray);
					break;
				case 30:
					proxyWs.GetListOfReceivedMessages(aJmeno, aHeslo, certHash, urlWs, a_dt_min, lastdate, orgUnit, dmStatusFilter, offset, isdsLimit, GetIsdsVersion(jeGex), out pdmRecordsArray);
					break;
				}
			}
			else
			{
				isdsDmInfoWs.GetListOfReceivedMessages(a_dt_min, lastdate, orgUnit, dmStatusFilter, offset, isdsLimit, out pdmRecordsArray);
			}
			base.Log.Debug((GLogString)"[DSStahniObalky] Ok");
			if (pdmRecordsArray != null && pdmRecordsArray.dmRecord != null)
			{
				base.Log.Debug((GLogString)"počet: {0}", pdmRecordsArray.dmRecord.Length);
				tRecord[] dmRecord = pdmRecordsArray.dmRecord;
				for (int i = 0; i < dmRecord.Length; i++)
				{
					tRecord tRecord = dmRecord[i];
					GDorucenkyDatovychZpravDataSet.SeznamRow seznamRow = seznam.NewSeznamRow();
					seznamRow.Odesilatel = (GString)Convert.ToString(tRecord.dmSender);
					seznamRow.idds_odes = (GString)Convert.ToString(tRecord.dbIDSender);
					seznamRow.idds = (GString)Convert.ToString(tRecord.dmID);
					seznamRow.statusDZ = (GString)Convert.ToString(tRecord.dmMessageStatus);
					seznamRow.TypZpravy = (GString)Convert.ToString(tRecord.dmType);
					seznamRow.prizVODZ = (GBoolean)tRecord.dmVODZ;
					seznam.Rows.Add(seznamRow);
				}
			}
		}
		catch (Exception innerException)
		{
			throw new GWflServerException(23402183, 23421331, innerException);
		}
		base.Log.Debug((GLogString)"[DSStahniObalky] End");
		return seznam;
	}
	public bool DSOznacKeStazeni(string aJmeno, string aHeslo, string certHash, string aiddz, bool jeGex, int typAut)
	{
		base.Log.Debug((GLogString)"[DSOznacKeStazeni] Start");
		bool oznaceno = false;
		try
		{
			IsdsDmInfoWs isdsDmInfoWs = new IsdsDmInfoWs();
			string cookiesContainer = new GGintcoo().NactiCookieIsds(1, MailboxCookie);
			ProxyWs proxyWs = null;
			string urlWs = GetUrlWs(TypWsIsds.IsdsOperations, jeGex, typAut, je_VODZ: false);
			string urlWs2 = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut, je_VODZ: false);
			base.Log.Debug((GLogString)"urlWs: {0}", urlWs);
			base.Log.Debug((GLogString)"proxyUrl: {0}", urlWs2);
			if (urlWs2 != "")
			{
				proxyWs = GetProxyWs(urlWs2, cookiesContainer, ProxyOperation.IsdsSearch, jeGex);
			}
			else
			{
				switch (typAut)
				{
				case 0:
					isdsDmInfoWs.SetConfig(urlWs, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				case 10:
				case 20:
					isdsDmInfoWs.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				case 30:
					isdsDmInfoWs.SetConfig(urlWs, certHash, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(cookiesContainer));
					break;
				}
			}
			base.Log.Debug((GLogString)"[DSOznacKeStazeni] ConfirmDelivery");
			if (proxyWs != null)
			{
				switch (typAut)
				{
				case 0:
					proxyWs.ConfirmDelivery(aJmeno, aHeslo, null, urlWs, aiddz, IsdsAuthenticatonType.dot_heslem);
					break;
				case 10:
				case 20:
					proxyWs.ConfirmDelivery(null, null, certHash, urlWs, aiddz, IsdsAuthenticatonType.dot_heslem);
					break;
				case 30:
					proxyWs.ConfirmDelivery(aJmeno, aHeslo, certHash, urlWs, aiddz, IsdsAuthenticatonType.dot_heslem);
					break;
				}
			}
			else
			{
				isdsDmInfoWs.ConfirmDelivery(aiddz);
			}
			base.Log.Debug((GLogString)"[DSOznacKeStazeni] Ok");
			oznaceno = true;
		}
		catch (Exception innerException)
		{
			throw new GWflServerException(23100002, 23100004, innerException);
		}
		base.Log.Debug((GLogString)"[DSOznacKeStazeni] End");
		return oznaceno;
	}
	public IsdsAuthenticatonType GetIsdsVersion(bool jeGex)
	{
		return new GDsCommon().GetIsdsVersion(jeGex);
	}
	public int GetIsdsTypAut()
	{
		return new GDsCommon().GetIsdsTypAut();
	}
	public string GetCertificateHash()
	{
		return new GDsCommon().GetCertificateHash();
	}
	public SeznamDataTable DSStahniObalkyOdeslanychZprav(int prizDebug, string aIxsSu, string dmStatusFilter, DateTime datOd, DateTime datDo)
	{
		base.Log.Debug((GLogString)"[DSStahniObalkyOdeslanychZprav] Start");
		SeznamDataTable result = null;
		GDorucenkyDatovychZpravDataSet dataSet = new GDorucenkyDatovychZpravDataSet();
		dataSet.EnforceConstraints = false;
		SeznamDataTable seznam = dataSet.Seznam;
		GWflDs gWflDs = new GWflDs();
		bool jeMain = false;
		bool jeGex = false;
		try
		{
			string jmeno = "";
			string heslo = "";
			string hashCert = "";
			Telvovio.Wfl.Interface.GGinsmbx gGinsmbx = new Telvovio.Wfl.Interface.GGinsmbx();
			ArrayList arrayList = new ArrayList();
			arrayList = LoadTabGinsmbx((TypMailboxu)3040, prizDebug, aIxsSu, iPodrizene: true, ref jeMain);
			if (!jeMain)
			{
				throw new GNonFatalException(23402244, 23421380);
			}
			new GWin32();
			foreach (GString mailbox in arrayList)
			{
				gGinsmbx = gWflDs.LoadTabGinsmbx(prizDebug, mailbox);
				gWflDs.MailboxCookie = gGinsmbx.mailbox;
				Telvovio.Gin.Server.GGinsmbx ginGinsmbx = new Telvovio.Gin.Server.GGinsmbx();
				int typAut;
				GInt16 typDbx = ginGinsmbx.GetTypDbx(mailbox);
				ginGinsmbx.NactiAutorizacniUdajeNekryptovane(mailbox, typDbx, out jmeno, out heslo, out hashCert, out typAut);
				jeGex = typDbx.Value == 40;
				result?.Reset();
				base.Log.Debug((GLogString)"filtr:-1, dat_od: {0}, dat_do: {1}", datOd, datDo);
				result = gWflDs.DSStahniObalkyOdeslanychZprav(jmeno, heslo, hashCert, "-1", datOd, datDo, jeGex, typAut);
				base.Log.Debug((GLogString)"Pocet zásilek je: {0}", result.Rows.Count);
				string typMbxText = IGWflCommon.GetTypMbxText(typDbx);
				if (result.Rows.Count > 0)
				{
					GInt16 stavOM = new GInt16();
					GInt16 stavDZ = new GInt16();
					GInt16 sDor = new GInt16();
					foreach (GDorucenkyDatovychZpravDataSet.SeznamRow row in result.Rows)
					{
						row.mailbox = mailbox.Trimmed;
						row.typMbx = typDbx;
						row.typMbx_txt = (GString)typMbxText;
						row.odeslanoSystemem = (GBoolean)IsDatovaZpravaOdeslanaSystemem(new GString(row["idds"].ToString()), out stavOM, out stavDZ, out sDor);
						row.stavOM = stavOM;
						row.stavDZSystem = stavDZ;
						row.GSDor = sDor;
					}
					if (seznam == null)
					{
						GDorucenkyDatovychZpravDataSet dataSet2 = new GDorucenkyDatovychZpravDataSet();
						dataSet2.EnforceConstraints = false;
						seznam = dataSet2.Seznam;
					}
					seznam.Merge(result);
				}
			}
		}
		catch (GNonFatalException ex)
		{
			throw new GNonFatalException(ex.Message, ex.InnerException);
		}
		catch (Exception innerException)
		{
			throw new GException(23402240, 23421331, innerException);
		}
		base.Log.Debug((GLogString)"[DSStahniObalkyOdeslanychZprav] End");
		return seznam;
	}
	public bool IsDatovaZpravaOdeslanaSystemem(GString idDZ, out GInt16 stavOM, out GInt16 stavDZ, out GInt16 sDor)
	{
		return IsDatovaZpravaOdeslanaSystemem(idDZ, out stavOM, out stavDZ, out sDor, newTransaction: true);
	}
	public bool IsDatovaZpravaOdeslanaSystemem(GString idDZ, out GInt16 stavOM, out GInt16 stavDZ, out GInt16 sDor, bool newTransaction)
	{
		GString xvalue = new GString((ushort)12);
		stavOM = new GInt16(0);
		stavDZ = new GInt16(0);
		sDor = new GInt16(0);
		bool result = false;
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			Database.SQL.SelectImmediate("SELECT b.ixp, a.stav_om, a.stav_dz, b.s_dor FROM vas.wfllmai a, vas.wfldprj b WHERE a.id_dz = ? AND a.lic = b.lic_mail AND a.por_cislo = b.por_cislo_mail ", new IGDbType[1]
			{
				idDZ
			}, new IGDbType[4]
			{
				xvalue,
				stavOM,
				stavDZ,
				sDor
			});
			result = !xvalue.IsNullOrEmpty;
			return result;
		}
		catch (GNonFatalException ex)
		{
			throw new GNonFatalException(ex.Message, ex.InnerException);
		}
		catch (Exception innerException)
		{
			throw new GException(23402342, 23410001, innerException, (GString)"DZ - ID " + idDZ);
		}
	}
}
