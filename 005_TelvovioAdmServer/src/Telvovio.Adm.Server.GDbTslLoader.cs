/*
 * Downloads trusted-list service entries through a mediated IGTslLoader service and inserts each
 * entry's certificate as a new GWflscau row. LoadTslFromWebToDb takes the service's result list
 * and entries, opens a GGinisScope and hands both to DbSave. DbSave appends one result per
 * certificate to that same list through a ref parameter. For each entry it maps the service status
 * URI to a GWflcpakEnumShort value and stores the certificate as Base64 with a note from the list
 * location, territory and sequence number. It commits after every 50 entries and once more at the
 * end, and a failed insert is logged and reported without stopping the loop.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
namespace Telvovio.Adm.Server
{
	public class GDbTslLoader : GAppLogic, IGDbTslLoader, IGAppLogic, IGObject
	{
		public GDbTslLoader()
		{
		}
		/// <summary>
		/// Runs the full load and throws away the collected result list.
		/// </summary>
		public void LoAdmslFromWebToDb()
		{
			List<GSaveDataResult> list;
			this.LoadTslFromWebToDb(out list);
		}
		public void LoadTslFromWebToDb(out List<GSaveDataResult> v_action_result)
		{
			v_action_result = new List<GSaveDataResult>();
			IGTslLoader service = GServiceCatalog.Mediate<IGTslLoader>(this, default(GAibRequestSecrets));
			LoAdmslFromWeb2Request request = new LoAdmslFromWeb2Request();
			LoAdmslFromWeb2Response loAdmslFromWeb2Response = service.LoAdmslFromWeb2(request);
			// The service-side results come first in the returned list, and DbSave appends the
			// per-certificate entries after them.
			v_action_result = loAdmslFromWeb2Response.Results;
			List<GTspServiceDTO> tspList = loAdmslFromWeb2Response.TspList;
			// Complete is reached only when DbSave returns without throwing.
			using (GGinisScope gGinisScope = base.GetGinisScope("GDbTslLoader.LoadTslFromWebToDb", "LoadTslFromWebToDb", "q:\\ginis\\Production\\NET\\Telvovio.Adm.Server\\Tsl\\Telvovio.Adm.Server.GDbTslLoader.cs", 94))
			{
				this.DbSave(tspList, loAdmslFromWeb2Response.TSLSequenceNumber, loAdmslFromWeb2Response.TSLVersionIdentifier, loAdmslFromWeb2Response.ListIssueDateTime, ref v_action_result);
				gGinisScope.Complete();
			}
		}
		/// <summary>
		/// Inserts one GWflscau per entry in list order and records a Success or ErrorAction result
		/// for each, labelled "CER".
		/// </summary>
		private void DbSave(List<GTspServiceDTO> a_tsp_list, int? a_TSLSequenceNumber, int? a_TSLVersionIdentifier, DateTime? a_ListIssueDateTime, ref List<GSaveDataResult> a_action_result)
		{
			int pocetOdCommitu = 0;
			foreach (GTspServiceDTO current in a_tsp_list)
			{
				// The counter rises for every entry, including ones whose insert fails, and goes
				// back to zero after each intermediate commit. With 120 entries, commits follow
				// the 50th and 100th entries, and the final commit after the loop covers the last
				// 20.
				pocetOdCommitu++;
				GWflcpakEnumShort gWflcpakEnumShort = GWflcpakEnumShort.neakreditovana;
				gWflcpakEnumShort = GWflcpakEnumShort.akreditovana;
				// Ceased, revoked, withdrawn and deprecated-by-national-law statuses give
				// neakreditovana. Every other listed status, and any URI not listed, leaves
				// akreditovana.
				switch (current.ServiceStatus)
				{
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/accreditationceased":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationceased":
					gWflcpakEnumShort = GWflcpakEnumShort.neakreditovana;
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/accreditationrevoked":
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/accreditationrevoked":
					gWflcpakEnumShort = GWflcpakEnumShort.neakreditovana;
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/withdrawn":
					gWflcpakEnumShort = GWflcpakEnumShort.neakreditovana;
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/deprecatedbynationallaw":
					gWflcpakEnumShort = GWflcpakEnumShort.neakreditovana;
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/undersupervision":
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/undersupervision":
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionincessation":
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionincessation":
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionceased":
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionceased":
					break;
				case "http://uri.etsi.org/TrstSvc/eSigDir-1999-93-EC-TrustedList/Svcstatus/supervisionrevoked":
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/supervisionrevoked":
					break;
				case "http://uri.etsi.org/TrstSvc/Svcstatus/eSigDir-1999-93-EC-TrustedList/Svcstatus/accredited":
					break;
				case "http://uri.etsi.org/TrstSvc/TrustedList/Svcstatus/granted":
					break;
				}
				string poznamka = string.Format("Načteno z {0} podle TSL-{1}, číslo {2}", current.TSLLocation, current.SchemeTerritory, current.TSLSequenceNumber);
				// Convert.ToBase64String throws on a null array, and this call sits outside the
				// try, so such an entry ends the whole loop.
				string certBase64 = System.Convert.ToBase64String(current.X509CertificateContent);
				GWflscau gWflscau = new GWflscau();
				gWflscau.SetValueExt("file_content", new GString(certBase64));
				gWflscau.SetValueExt("typ_souboru_cert", new GString("CER"));
				gWflscau.poznamka = (GString)poznamka;
				gWflscau.priz_akr = (GInt16)gWflcpakEnumShort;
				gWflscau.typ_cert = (GString)current.ServiceTypeIdentifier;
				gWflscau.status = (GString)current.ServiceStatus;
				// Every row written by this loader gets priz_eu_tsl set to 1.
				gWflscau.priz_eu_tsl = new GInt16(1);
				try
				{
					gWflscau.DbSave(GRezimObjEnum.insert);
					// The success label uses jmeno and id_cert as they stand on the object after
					// the insert.
					a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.Success, gWflscau.jmeno + " (" + gWflscau.id_cert + ")", "CER"));
					if (pocetOdCommitu == 50)
					{
						this.Database.Commit();
						pocetOdCommitu = 0;
					}
				}
				catch (Exception ex)
				{
					// On failure the certificate is parsed again from its Base64 text to build a
					// simple-name-and-serial label for both the error result and the log entry.
					// The exception is not rethrown, so the loop goes on to the next entry.
					X509Certificate2 x509Certificate = new X509Certificate2(System.Convert.FromBase64String(certBase64));
					string popisCert = x509Certificate.GetNameInfo(X509NameType.SimpleName, false) + " (" + x509Certificate.SerialNumber + ")";
					a_action_result.Add(new GSaveDataResult(GSaveDataResultEnum.ErrorAction, popisCert, "CER"));
					GLogEngineExtensions.Error(this.Log, ex, FormattableStringFactory.Create("{0}: {1}", new object[]
					{
						GResources.GetResourceText(33000372),
						popisCert
					}));
				}
			}
			// This final commit covers any entries after the last multiple of 50, and it runs even
			// when the list is empty.
			this.Database.Commit();
		}
	}
}
