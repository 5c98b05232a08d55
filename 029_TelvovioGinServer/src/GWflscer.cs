using Telvovio.Security.Service;
using Telvovio.DocConv.Common;
using Telvovio.Ids2.Interface;
using Telvovio.Ele.Server;
using Telvovio.Esu.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
//using Telvovio.Support.AdtIns;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.ExtData;
using Telvovio.Support.Sign;
using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using System.Security.Cryptography.X509Certificates;

#region GWflscer class definition

namespace Telvovio.Gin.Server
{
	/// <remarks> 
	/// </remarks>
	public class GWflscer : GAppLogicService<GCertificateDto, GCertificateFilterEnum>, ELDENIAServerGenerator482, IGWflscer
	{
	#region GWflscer methods

		#region ELDENIA Interface methods

		#region Read
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GCertificateDto> IGWflscer.Read(GServiceReadRequest<GCertificateDto> rq)
		{
			return Read(rq, true);
		}

		/// <remarks> 
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GCertificateDto> Read(GServiceReadRequest<GCertificateDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_Read(rq);
			}
			catch (GException)
			{
				//Nothing to do -> exception is expected
				throw;
			}
			catch (Exception ee)
			{
				throw GetUnexpectedException(ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

		#region List
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GCertificateDto> IGWflscer.List(GServiceListRequest<GCertificateFilterEnum> rq)
		{
			return List(rq, true);
		}
		/// <remarks> 
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GCertificateDto> List(GServiceListRequest<GCertificateFilterEnum> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_List(rq);
			}
			catch (GException)
			{
				//Nothing to do -> exception is expected
				throw;
			}
			catch (Exception ee)
			{
				throw GetUnexpectedException(ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion


		#endregion //ELDENIA Interface methods

	#endregion //GWflscer methods

	#region GWflscer operations
		#region DetailWflscer

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900002,
		23920002,
		typeof(GException))]
		Telvovio.Gin.Interface.GWflscerDataSet.SeznamRow IGWflscer.DetailWflscer(GString _ixsCer)
		{
			return DetailWflscer(_ixsCer, true);
		}
		/// <remarks> 
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900002,
		23920002,
		typeof(GException))]
		public Telvovio.Gin.Interface.GWflscerDataSet.SeznamRow DetailWflscer(GString _ixsCer, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_DetailWflscer(_ixsCer);
			}
			catch (GException)
			{
				//Nothing to do -> exception is expected
				throw;
			}
			catch (Exception ee)
			{
				throw new GException(23900002, 23920002, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
	#endregion

	#region GWflscer Constructor

		public GWflscer()
		{
		}
	#endregion //GWflscer Constructor
		#region wflscerLog

		GWflLog wflLog = new GWflLog();
	#endregion // wflscerLog
			#region rec
        private class RecordedCertificate
        {
            public string Licence;
            public string Thumbprint;
            public string IxsCer;
        }

        private static GThreadSafeList<RecordedCertificate> m_RecordedCertificates = new GThreadSafeList<RecordedCertificate>();
		#endregion

		#region GWflscer operations
		#region Read operation
		/// <remarks> 
		/// </remarks>
		public GServiceReadResponse<GCertificateDto> Trans_Read(GServiceReadRequest<GCertificateDto> rq)
		{
			if (rq.Data == null)
			{
				throw new GInternalDataException(29500090, 29550063, "Trans_Read");
			}
			GCertificateDto result = rq.Data;


			string resultFilter = null;
			//neni DB 8.43 -> odstranit sloupce ze SElectu
			if (!ServerContext.TestMinDbVersion(384, 4, 32))
			{
				resultFilter = "cau_nazev, cau_otisk, cau_id_klice";
			}

			Sql.DbSelect(result, null, resultFilter);
			
			result.TrimValues();
			return result;
		}
		#endregion

		#region List operation
		/// <remarks> 
		/// </remarks>
		public GServiceListResponse<GCertificateDto> Trans_List(GServiceListRequest<GCertificateFilterEnum> rq)
		{
			//aktivni filtry
			var activeFilters = new List<GFilter<GCertificateFilterEnum>>();
			foreach (GFilter<GCertificateFilterEnum> filter in rq.Filters)
			{
				if (filter != null)
				{
					activeFilters.Add(filter);
				}
			}
			GSelectBuilder select = new GSelectBuilder();

			List<string> resultFilter = new List<string>();
			//neni DB 8.43 -> odstranit sloupce ze SElectu
			if (!ServerContext.TestMinDbVersion(384, 4, 31))
			{
				resultFilter.Add("cau_nazev");
				resultFilter.Add("cau_otisk");
				resultFilter.Add("cau_id_klice");
			}


			foreach (GDtoAccessor.Field field in GDtoAccessor.Get<GWflscerDto>())
            {
                if (!resultFilter.Contains(field.Name)){
					select.Add("wflscer." + field.Name, field.Name, new string[] { "seznam", "" });
				}
			}

			select.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflscer.aktivita", "aktivita_txt", new string[] { "seznam" }, false);
			select.From("vas.wflscer wflscer");

			GWhereBuilder where = VytvorWhere<GCertificateFilterEnum>("wflscer", activeFilters.ToArray());
			select.Where(where);

			return select.ExecuteRequest<GCertificateDto>(this, rq);

		}
		#endregion
	#endregion //GWflscer operations

	#region GWflscer methods

		#region NajdiCertifikat
		[Obsolete("Pouzijte funcki, kde se predava jen otisk certifikatu")]
		public GString NajdiCertifikat(GCertificate certificate)
		{
			return NajdiCertifikat(certificate, true);
		}

		public GString NajdiCertifikat(string thumbprint, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString output = new GString(12);

			try
			{
				wflLog.Log(this, "Thumbprint " + thumbprint);
				string thumprintWithoutPrefix = GRemoteSignInfo.GetThumbprintWithoutPrefix(thumbprint);
				if (thumprintWithoutPrefix != thumbprint)
				{
					wflLog.Log(this, "Thumbprint without prefix " + thumprintWithoutPrefix);
				}
				Database.SQL.SelectImmediate("SELECT ixs_cer FROM vas.wflscer wflscer WHERE otisk = ?"
				   , new GString(thumprintWithoutPrefix.Trim())
				   , output /* aktivni certifikat */);
			}
			catch (Exception ee)
			{
				throw new GGinDataException(29500079, 29550058, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			
			return output;
		}
		[Obsolete("Pouzijte funcki, kde se predava jen otisk certifikatu")]
		public GString NajdiCertifikat(GCertificate certificate, bool newTransaction)
		{
			wflLog.Log(this, "Start");
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString output = new GString(12);

			try
			{
				wflLog.Log(this, "cer.SerialNumber " + certificate.SerialNumber);
				wflLog.Log(this, "cer.Thumbprint " + certificate.Thumbprint);
				Database.SQL.SelectImmediate("SELECT ixs_cer FROM vas.wflscer wflscer WHERE id_cert = ? AND otisk = ?"
				   , new GString(certificate.SerialNumber.Trim()), new GString(certificate.Thumbprint.Trim())
				   , output /* aktivni certifikat */);
				wflLog.Log(this, "End");
			}
			catch (Exception ee)
			{
				throw new GGinDataException(23200439, 23230007, ee, certificate.SerialNumber);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return output;
		}

		#endregion
		#region ExistujeCertifikat

		/// <summary>
		/// akreditovany certifikat
		/// </summary>
		/// /// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate exists</returns>
		public bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane)
		{
			return ExistujeCertifikat(serialNumber, thumbprint, pouzeAdministrovane, true);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate exists</returns>
		public bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane, bool pouzeAkrAut)
		{
			return ExistujeCertifikat(serialNumber, thumbprint, pouzeAdministrovane, pouzeAkrAut, true);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate exists</returns>
		public bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane, bool pouzeAkrAut, bool newTransaction)
		{
			return ExistujeCertifikat(serialNumber, thumbprint, pouzeAdministrovane, false, pouzeAkrAut, newTransaction);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate exists</returns>
		public bool ExistujeCertifikatNavazanyNaReferenta(string serialNumber, string thumbprint, bool pouzeAkrAut)
		{
			return ExistujeCertifikat(serialNumber, thumbprint, true, true, false, true);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeCertifikatSAkreditovanouAutoritou(GString ixsCer)
		{
			return JeCertifikatSAkreditovanouAutoritou(ixsCer, true);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeCertifikatSAkreditovanouAutoritou(GString ixsCer, bool newTransaction)
		{
			wflLog.Log(this, "ixsCer " + ixsCer);
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString output = new GString(254);

			try
			{
				Database.SQL.SelectImmediate("SELECT ixs_cau FROM vas.wflscau wflscau, vas.wflscer wflscer WHERE wflscer.ixs_cer = ? AND wflscer.ixs_cau = wflscau.ixs_cau AND wflscau.priz_akr = 10"
				   , ixsCer
				   , output /* aktivni certifikat */);
			}
			catch (Exception ee)
			{
				throw new GGinDataException(29500054, 29550047, ee, ixsCer);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			wflLog.Log(this, "End ixs_cau: " + output);
			return !output.IsNullOrEmpty;
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu knovne autority v DB!!! </remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeMeziDuveryhodnymiCertAutoritami(string thumbprint, bool pouzeAkreditovana)
		{
			return JeMeziDuveryhodnymiCertAutoritami(thumbprint, pouzeAkreditovana, true);
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu SZ v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeMeziDuveryhodnymiCertAutoritami(string thumbprint, bool pouzeAkreditovana, bool newTransaction)
		{
			GString output = new GString(12);
			return JeMeziDuveryhodnymiCertAutoritami(thumbprint, pouzeAkreditovana, out output, newTransaction);
		}

		public GString GetIxsCauFromThumbprint(GDatabase db, string thumbprint)
		{
			GString output = new GString(12);

			try
			{
				db.SQL.SelectImmediate("SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100"
			  , new GString(thumbprint)
			  , output);
			  
				return output;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch(Exception ee)
			{
				throw new GException(29500082, 29550048, ee);
			}
		}

		public GString GetIxsCauFromThumbprint(string thumbprint, bool newTransaction)
		{
			GString output = new GString(12);

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				output = GetIxsCauFromThumbprint(Database, thumbprint);

				return output;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch(Exception ee)
			{
				throw new GException(29500074, 29550048, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu SZ v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeMeziDuveryhodnymiCertAutoritami(string thumbprint, bool pouzeAkreditovana, out GString ixsCau, out bool isInEuTsl, bool newTransaction)
		{
			ixsCau = new GString(12); //output 
			isInEuTsl = false;
			GInt16 akreditace = new GInt16();			
			GInt16 isInEuTslI = new GInt16();

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				if (ServerContext.TestMinDbVersion(378, 3, 27))
				{ 
					//posledni svedoci certifikat nemusi sul do vysledku, 
					//mohou tam byt i dalsi nejasne id-cert zaznammy
					Database.SQL.SelectImmediate("SELECT ixs_cau, priz_akr, priz_eu_tsl FROM vas.wflscau WHERE ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)"
					   , new GString(thumbprint)
					   , ixsCau, akreditace, isInEuTslI);
					isInEuTsl = (isInEuTslI == 1);
				}
				else
				{
					//posledni svedoci certifikat nemusi sul do vysledku, 
					//mohou tam byt i dalsi nejasne id-cert zaznammy
					Database.SQL.SelectImmediate("SELECT ixs_cau, priz_akr FROM vas.wflscau WHERE ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)"
					   , new GString(thumbprint)
					   , ixsCau, akreditace);
					isInEuTslI = 0;
				}


				return pouzeAkreditovana ? akreditace == 10 : !ixsCau.IsNullOrEmpty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ee)
			{
				throw new GException(29500075, 29550048, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <remarks> Metoda pouze overuje existenci certifikatu SZ v DB!!! Nepouzivat pro overovani platnosti certifikatu. Overovani se neprovadi, aby se zteratila vznacna cast.</remarks>
		/// <returns>True if certificate is issused by accredited authority</returns>
		public bool JeMeziDuveryhodnymiCertAutoritami(string thumbprint, bool pouzeAkreditovana, out GString ixsCau, bool newTransaction)
		{
			ixsCau = new GString(12); //output 
			GInt16 akreditace = new GInt16();

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				//posledni svedoci certifikat nemusi sul do vysledku, 
				//mohou tam byt i dalsi nejasne id-cert zaznammy
				Database.SQL.SelectImmediate("SELECT ixs_cau, priz_akr FROM vas.wflscau WHERE ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)"
				   , new GString(thumbprint)
				   , ixsCau, akreditace);

				return pouzeAkreditovana ? akreditace == 10 : !ixsCau.IsNullOrEmpty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ee)
			{
				throw new GException(29500055, 29550048, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public bool ExistujeCertifikat(string serialNumber, string thumbprint, bool pouzeAdministrovane, bool naReferenta, bool pouzeAkrAut, bool newTransaction)
		{
			Log.Info("Checking certificate is already in database [thumbprint: {0}, serial number: {1}] ",
				thumbprint, string.IsNullOrEmpty(serialNumber) ? "" : serialNumber);
			
			if (newTransaction)
			{
				ReinitServerContext();
			}

			bool bResult = false;

			try
			{
				GWhereBuilder where = new GWhereBuilder();
				if (!string.IsNullOrEmpty(serialNumber))
				{
					where.Add("wflscer.id_cert", OperatorEnum.Equals, new GString(serialNumber.Trim()));
				}
				where.Add("wflscer.otisk", OperatorEnum.Equals, new GString(thumbprint.Trim()));
				where.Add("wflscer.aktivita", OperatorEnum.Equals, new GInt16(100));

				string sql = "SELECT wflscer.ixs_cer FROM vas.wflscer wflscer WHERE ";

				if(pouzeAdministrovane | naReferenta) 
				{ //administrovany certifikat
					if (pouzeAkrAut)
					{// akreditovany certifikat
						sql = "SELECT wflscer.ixs_cer FROM vas.wflscau wflscau, vas.wflscer wflscer, vas.wflvcer wflvcer WHERE ";

						where.Add("wflscau.priz_akr", OperatorEnum.Equals, new GInt16(10)); //akreditovany certifikat
						where.Add("wflscer.ixs_cau = wflscau.ixs_cau");
						where.Add("wflscer.ixs_cer = wflvcer.ixs_cer");

						where.Add("wflscau.aktivita", OperatorEnum.Equals, new GInt16(100));
						where.Add("wflvcer.aktivita", OperatorEnum.Equals, new GInt16(100));

						if (naReferenta)
						{
							where.Add("wflvcer.ixs", OperatorEnum.Equals, SessionInfo.IxsRef);
						}


					}
					else //neakreditovana autorita
					{
						sql = "SELECT wflscer.ixs_cer FROM vas.wflscer wflscer, vas.wflvcer wflvcer WHERE ";

						where.Add("wflvcer.aktivita", OperatorEnum.Equals, new GInt16(100));
						where.Add("wflscer.ixs_cer = wflvcer.ixs_cer");

						if (naReferenta)
						{
							where.Add("wflvcer.ixs", OperatorEnum.Equals, SessionInfo.IxsRef);
						}
					}
				}
				else if(pouzeAkrAut)
				{
					sql = "SELECT wflscer.ixs_cer FROM vas.wflscau wflscau, vas.wflscer wflscer WHERE ";

					where.Add("wflscau.priz_akr", OperatorEnum.Equals, new GInt16(10)); //akreditovany certifikat
					where.Add("wflscer.ixs_cau = wflscau.ixs_cau");
					where.Add("wflscau.aktivita", OperatorEnum.Equals, new GInt16(100));
			}

				GString ixsCer = new GString();
				bResult = Database.SQL.SelectImmediate(sql + where.Where, new IGDbType[0]
				   , ixsCer);

				Log.Info("Certificate {0}found [{1}]",
					bResult ? "" : "NOT ",
					ixsCer.IsNullOrEmpty ? "" : ixsCer.BaseValueTrimmed
					
					);
			}
			catch (Exception ee)
			{
				throw new GGinDataException(29500010, 23230007, ee, serialNumber);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return bResult;
		}

		public GString NajdiOtisk(GString ixsCer)
		{
			return NajdiOtisk(ixsCer, true);
		}

		public GString NajdiOtisk(GString ixsCer, bool newTransaction)
		{
			Log.Info("Finding thumbprint for {0}", ixsCer);
			
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString output = new GString(254);

			try
			{
				Database.SQL.SelectImmediate("SELECT otisk FROM vas.wflscer wflscer WHERE ixs_cer = ?"
				   , ixsCer
				   , output /* aktivni certifikat */);
			}
			catch (Exception ee)
			{
				throw new GGinDataException(23230004, 23230008, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			Log.Info("Thumbprint found: {0}", output);
			return output;
		}

		public GString NajdiOtiskNaslednika(GString ixsCer, bool newTransaction)
		{
			wflLog.Log(this, "Start");
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString ixsCerNext = new GString(12);     //S = NULL, C = GString
			GString output = new GString(254);        //S = NULL, C = GString
			GDateTime dateFrom = new GDateTime();     //S = NULL, C = GDateTime
			GDateTime dateTo = new GDateTime();       //S = NULL, C = GDateTime


			wflLog.Log(this, "ixsCer " + ixsCer);
			
			try
			{
				if (ServerContext.TestMinDbVersion(370, 7, 22, 372, 1, 50))
				{
					SelectImmediate("SELECT ixs_cer_next, otisk, dat_od, dat_do FROM vas.wflscer wflscer WHERE ixs_cer = ?"
						, ixsCer
						, ixsCerNext, output, dateFrom, dateTo /* aktivni certifikat */);
				}

				//otisk nasledujiciho certifikatu je vracen pouze pokud
				//aktualni certifikat nelze pouzit pro urceny rozsah
				//nebo je mimo dobu platnosti -> 
				//=> pri zmene certifikatu lze prionout ten aktualni 
				bool freshActual = false;
				DateTime now = GetServerDateTime();
				if (dateFrom.BaseValue < now && dateTo.BaseValue > now)
				{
					freshActual = true;
				}

				if (!ixsCerNext.IsNullOrEmpty && !freshActual)
				{
					//pokus se najit otisk nasledujiciho certifikatu
					output = NajdiOtiskNaslednika(ixsCerNext, false);
				}
			}
			catch (Exception ee)
			{
				throw new GGinDataException(29300006, 23230008, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			wflLog.Log(this, "End otisk nasledovnika: " + output);
			return output;
		}

		#endregion
		#region ZaevidujCertifikat

		public GString ZaevidujCertifikat(string otiskCertifikatu, GString poznamka)
		{
			return ZaevidujCertifikat(otiskCertifikatu, poznamka, true);
		}

		/// Register new certificate into ginis
		public GString ZaevidujCertifikat(string otiskCertifikatu, GString poznamka, bool newTransaction)
		{
			try
			{
				//najde otisk vydavajici certifikacni autority
				GCertStore certStore = new GCertStore();
				GCertificate cer = certStore.GetMyCertByTPrint(otiskCertifikatu);
				GCertificate issuerCert = certStore.GetIssuerCert(cer);

				return ZaevidujCertifikatSpg(certStore.GetMyCertByTPrint(otiskCertifikatu), issuerCert, poznamka, newTransaction);
			}
			catch (GNonFatalException ee) {
				throw new GGinDataException(29500049, 29550044, ee, ee.ShortMessage); 
			}
			catch (Exception ee)
			{
				throw new GException(29500050, 23230005, ee);
			}
		}

		/// Register new certificate into ginis
		public GString ZaevidujCertifikat(GCertificate certificate, GCertificate issuerCert, GString poznamka)
		{
			return ZaevidujCertifikat(certificate, issuerCert, poznamka, true);
		}

		/// Register new certificate into ginis
		public GString ZaevidujCertifikat(GCertificate certificate, GCertificate issuerCert, GString poznamka, bool newTransaction)
		{
			return ZaevidujCertifikat(certificate, issuerCert, poznamka, newTransaction, true);
		}

		/// Register new certificate into ginis
		public GString ZaevidujCertifikat(GCertificate certificate, GCertificate issuerCert, GString poznamka, bool newTransaction, bool roolbackOnNonFatal)
		{
			return ZaevidujCertifikatSpg(certificate, issuerCert, poznamka, newTransaction, roolbackOnNonFatal);
		}

		/// Register new certificate into ginis
		public GString ZaevidujCertifikatSpg(GCertificate certificate, GCertificate issuerCert, GString poznamka, bool newTransaction)
		{
			return ZaevidujCertifikatSpg(certificate, issuerCert, poznamka, newTransaction, true);
		}

		public GGinccerEnum GetCertificateType(GCertificate cert)
		{ 
			if(cert.EtsiQctEseal && cert.QualifiedPrivKeyDevice && ServerContext.TestMinDbVersion(390, 4, 40, 390, 5, 12))
		    {
				return GGinccerEnum.QcEsealQs;
			}
			else if (cert.EtsiQctEseal)
			{
				return GGinccerEnum.QcEseal;
			}
			else if (cert.QualifiedPrivKeyDevice && cert.QualifiedCertificate)
			{
				return GGinccerEnum.QcQs;
			}
			else if (cert.QualifiedCertificate)
			{
				return GGinccerEnum.Qc;
			}
			return GGinccerEnum.Common;
		}

		public void InsertLicenseFile(GString ixsCer, byte[] file, GString poznamka, bool newTransaction)
		{
			try
			{
				if (!ServerContext.TestMinDbVersion(380, 4, 22))
				{
					return;
				}

				if (newTransaction)
				{
					ReinitServerContext();
				}

				GInsertUpdateBuilder gsql = new GInsertUpdateBuilder();
				gsql.Add("ixs_cer", ixsCer);
				gsql.Add("aktivita", new GInt16(100));
				gsql.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				gsql.Add("poznamka", poznamka);
				gsql.Add("zmenu_prov", SessionInfo.IxsZmp);

				if (this.Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.wfldasp wfldasp WHERE wfldasp.ixs_cer = ? AND wfldasp.aktivita = ?", ixsCer, new GInt16(100)) > 0)
				{
					GWhereBuilder where = new GWhereBuilder();
					where.Add("ixs_cer", OperatorEnum.Equals, ixsCer);
					where.Add("aktivita", OperatorEnum.Equals, new GInt16( 100));

					Database.SQL.Execute("UPDATE vas.wfldasp SET " + gsql.UpdateSet + " WHERE " + where.Where, gsql.InParams );
							
				}
				else
				{
					Database.SQL.Execute("INSERT INTO vas.wfldasp " + gsql.Insert + " VALUES " + gsql.Values, gsql.InParams);
				}

				using (Stream stream = GIOSupport.BytesToStream(file))
				{
					Database.SQL.UpdateBlob("UPDATE vas.wfldasp SET obsah = ? WHERE ixs_cer = ? AND aktivita = 100", stream, ixsCer);
				}

				if (newTransaction)
				{
					Database.Commit();
				}

				return;
			}
			catch (Exception ee) {
				if (newTransaction)
				{
					Database.Rollback();
				}
				throw new GException(29500081, 29550061, ee);
			}
			finally {
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public List<GWflscerDataSet.SeznamRow> GetUpvsCerts(bool newTransaction)
		{
			List<GWflscerDataSet.SeznamRow> output = new List<GWflscerDataSet.SeznamRow>();

			if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 0)
			{
				return output;
			}

			if (!ServerContext.TestMinDbVersion(390, 4, 57, 390, 5, 12) &&
				!ServerContext.TestMinDbVersion(524, 1, 29, 524, 2, 13))
			{
				return output;
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			try
			{
				Log.Debug("Searching for UPVS certificates stored in databse");

				GWflscerDataSet.SeznamDataTable seznamTable = new GWflscerDataSet.SeznamDataTable();
				string sql =
				"SELECT ixs_cer,jmeno,stat,ulice,obec,firma, utvar, email, id_cert, otisk, ixs_cau, " +
				"(SELECT MAX(jmeno) FROM vas.wflscau WHERE ixs_cau = wflscer.ixs_cau) AS autorita_jmeno, " +
				"poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, adresa, tel, bio, typ_cer, alg_h, " +
				"stav_revok, dat_revok, dat_mpd, ixs_cer_next " +
				"FROM vas.wflscer wflscer " +
				"WHERE wflscer.priz_int = 1 AND wflscer.aktivita = 100 AND wflscer.priz_wsl = 1";

				FillDataTable(seznamTable, sql);

				foreach (GWflscerDataSet.SeznamRow row in seznamTable)
				{
					output.Add(row);
				}
			}
			catch (Exception ee)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(29500101, 29550082, ee);
			}
			finally
			{
				if(newTransaction) 
				{
					CondDbDisconnect();
				}
			}
			return output;
		}

		public List<GWflscerDataSet.SeznamRow> GetCertsWithLicenseFile(bool newTransaction)
		{
			List<GWflscerDataSet.SeznamRow> output = new List<GWflscerDataSet.SeznamRow>();

			if (!ServerContext.TestMinDbVersion(380, 4, 22))
			{
				return output;
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			try
			{
				GWflscerDataSet.SeznamDataTable seznamTable = new GWflscerDataSet.SeznamDataTable();
				string sql =
				"SELECT ixs_cer,jmeno,stat,ulice,obec,firma, utvar, email, id_cert, otisk, ixs_cau, " +
				"(SELECT MAX(jmeno) FROM vas.wflscau WHERE ixs_cau = wflscer.ixs_cau) AS autorita_jmeno, " +
				"poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, adresa, tel, bio, typ_cer, alg_h, " +
				"stav_revok, dat_revok, dat_mpd, ixs_cer_next, " +
				"(SELECT dasp.obsah FROM vas.wfldasp dasp WHERE dasp.ixs_cer = wflscer.ixs_cer AND aktivita = 100) AS soubor, " +
				"(SELECT dasp.poznamka FROM vas.wfldasp dasp WHERE dasp.ixs_cer = wflscer.ixs_cer AND aktivita = 100) AS soubor_poznamka " +
				"FROM vas.wflscer wflscer " +
				"WHERE wflscer.priz_int = 1 AND wflscer.aktivita = 100 AND EXISTS " +
				"(SELECT ixs_cer FROM vas.wfldasp dasp WHERE dasp.ixs_cer = wflscer.ixs_cer AND obsah IS NOT NULL AND aktivita = 100) ";

				FillDataTable(seznamTable, sql);

				foreach (GWflscerDataSet.SeznamRow row in seznamTable)
				{
					output.Add(row);
				}
			}
			catch (Exception ee)
			{
				if (newTransaction)
				{
					Rollback();

				}
				throw new GException(29500080, 29550059, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return output;
		}

		public List<GWflscerDataSet.SeznamRow> GetCertsForRemoteSeal(bool newTransaction)
		{
			List<GWflscerDataSet.SeznamRow> output = new List<GWflscerDataSet.SeznamRow>();

			if (newTransaction)
			{
				ReinitServerContext();
			}

			try
			{
				GWflscerDataSet.SeznamDataTable seznamTable = new GWflscerDataSet.SeznamDataTable();
				string sql =
				"SELECT ixs_cer,jmeno,stat,ulice,obec,firma, utvar, email, id_cert, otisk, ixs_cau, " +
				"(SELECT MAX(jmeno) FROM vas.wflscau WHERE ixs_cau = wflscer.ixs_cau) AS autorita_jmeno, " +
				"poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, adresa, tel, bio, typ_cer, alg_h, " +
				"stav_revok, dat_revok, dat_mpd, ixs_cer_next " +
				"FROM vas.wflscer wflscer " +
				"WHERE wflscer.priz_int = 1 AND wflscer.aktivita = 100 AND wflscer.typ_cer = 60 ";

				FillDataTable(seznamTable, sql);

				foreach (GWflscerDataSet.SeznamRow row in seznamTable)
				{
					output.Add(row);
				}
			}
			catch (Exception ee)
			{
				if (newTransaction)
				{
					Rollback();

				}
				throw new GException(25700001, 29550059, ee);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return output;
		}


		/// Register new certificate into ginis
		public GString ZaevidujCertifikatSpg(GCertificate certificate, GCertificate issuerCert, GString poznamka, bool newTransaction, bool roollbackOnNonFatal)
		{

			GString ixsCer = new GString(12); //output

			if (newTransaction)
			{
				ReinitServerContext();
			}

			try
			{
				var recorded = m_RecordedCertificates.Find((item) => (GString)item.Licence == SessionInfo.LicAdr && item.Thumbprint.ToUpper() == certificate.Thumbprint.ToUpper());

				if (recorded != null)
				{
					ixsCer = (GString)recorded.IxsCer;

					Log.Info("Certificate [{0}] already recorded - IXS_CER: {1}", certificate.Thumbprint, ixsCer);
					return ixsCer;
				}

				Log.Info("Store certificate info to database {0}, {1}", certificate.SubjectSimpleName, certificate.Thumbprint);

				GString sigatureAlgorithm = new GString(certificate.SignatureAlgorithm, true); //DB plneni hrozne krati

				string issuerSubjectSimpleName;
				string issuerSerialNumber;
				string issuerCertThumbint;
				if (issuerCert !=null)
				{
					issuerSubjectSimpleName = issuerCert.SubjectSimpleName.Trim();
					issuerSerialNumber = issuerCert.SerialNumber.Trim();
					issuerCertThumbint = issuerCert.Thumbprint.Trim();
					Log.Debug("Issuer certificate provided [name: {0}, serial number: {1}, thumbprint: {2},  simple name: {3} keyId: {4}]",
						issuerSubjectSimpleName,
						issuerSerialNumber,
						issuerCertThumbint,
						certificate.Issuer,
						certificate.AuthorityKeyID);
				}
				else
				{
					issuerSubjectSimpleName = certificate.IssuerSimpleName;
					issuerSerialNumber = certificate.SerialNumber;
					issuerCertThumbint = "";
					Log.Debug("Issuer certificate NOT provided! [name: {0}, serial number: {1}, simple name: {2} keyId: {3}]",
					issuerSubjectSimpleName,
					issuerSerialNumber,
					certificate.Issuer,
					certificate.AuthorityKeyID);
				}
				

				string email = certificate.SubjectEMail.Trim().Length > 0 ? certificate.SubjectEMail : certificate.SubjAlternNameRFC822;

				try
				{


					if (ServerContext.TestMinDbVersion(525, 1, 30, 525, 2, 1))
					{
						
						gspg_savecert_07 savecert = new gspg_savecert_07(Database);

						savecert.SetInParams(
							SessionInfo.LogPorCislo,                      //::= SessionInfo.LogPorCislo
							ComMode(newTransaction),                      //::= p_commode
							issuerSubjectSimpleName,                      //::= p_idcauzazn
							issuerSerialNumber,                           //::= id_cert of issuer
							issuerCertThumbint,                           //::= otisk vydavatele
							certificate.AuthorityKeyID,                   //::= id klice autority
							certificate.SubjectSimpleName,                //::= cau_objekt
							email,                                        //::= cau_email
							certificate.SerialNumber,                     //::= certifikát.identifikace
							certificate.Thumbprint,                       //::= certifikát.OTISK
							certificate.NotBefore,                        //::= certifikát.platnost OD
							certificate.NotAfter,                         //::= certifikát.platnost DO
							certificate.SubjectCountryCode,               //::= certifikát.OBJEKT země
							Telvovio.General.GString.Null,                  //::= NULL
							certificate.SubjectLocality,                  //::= certifikát.OBJEKT město
							certificate.SubjectOrganisation,              //::= certifikát.OBJEKT organizace
							certificate.SubjectOrganisationUnit,          //::= certifikát.OBJEKT organizaře jednotka
							Telvovio.General.GString.Null,                  //::= NULL
							Telvovio.General.GString.Null,                  //::= NULL
							SessionInfo.IxsZmp,                           //::= SessionInfo.IxsZmp
							poznamka,                                     //::= p_poznamka
							Telvovio.General.GDecimal.Null,                 //::= NULL
							sigatureAlgorithm,                            //::= alg_h
							new GInt16((int)GetCertificateType(certificate)), //::= typ_cer
							new GDateTime(certificate.RevokedFrom),
							new GInt16(certificate.RevokedFrom.HasValue ? 1 : 0)
							);

						savecert.Execute();

						ixsCer = savecert.o_ixs_cer;
					}
					else
					{																										
						gspg_savecert_06 savecert = new gspg_savecert_06(Database);

						savecert.SetInParams(
							SessionInfo.LogPorCislo,                      //::= SessionInfo.LogPorCislo
							ComMode(newTransaction),                      //::= p_commode
							issuerSubjectSimpleName,                      //::= p_idcauzazn
							issuerSerialNumber,                           //::= id_cert of issuer
							issuerCertThumbint,                           //::= otisk vydavatele
							certificate.AuthorityKeyID,                   //::= id klice autority
							certificate.SubjectSimpleName,                //::= cau_objekt
							email,                                        //::= cau_email
							certificate.SerialNumber,                     //::= certifikát.identifikace
							certificate.Thumbprint,                       //::= certifikát.OTISK
							certificate.NotBefore,                        //::= certifikát.platnost OD
							certificate.NotAfter,                         //::= certifikát.platnost DO
							certificate.SubjectCountryCode,               //::= certifikát.OBJEKT země
							Telvovio.General.GString.Null,                  //::= NULL
							certificate.SubjectLocality,                  //::= certifikát.OBJEKT město
							certificate.SubjectOrganisation,              //::= certifikát.OBJEKT organizace
							certificate.SubjectOrganisationUnit,          //::= certifikát.OBJEKT organizaře jednotka
							Telvovio.General.GString.Null,                  //::= NULL
							Telvovio.General.GString.Null,                  //::= NULL
							SessionInfo.IxsZmp,                           //::= SessionInfo.IxsZmp
							poznamka,                                     //::= p_poznamka
							Telvovio.General.GDecimal.Null,                 //::= NULL
							sigatureAlgorithm,                            //::= alg_h
							new GInt16((int)GetCertificateType(certificate)));//::= typ_cer

						savecert.Execute();

						ixsCer = savecert.o_ixs_cer;
					}


					if(newTransaction)
					{
						Database.Commit();
					}
				}
				catch (GNonFatalSplException nonFatalSplException)
				{
					Log.Error(nonFatalSplException, "splException");
					Log.Error("splException: " + nonFatalSplException.LongMessage);
					Log.Error("splException: " + nonFatalSplException.FatalError);
					if (roollbackOnNonFatal)
					{
						Log.Debug("Rollback");
						Database.Rollback();
					}
					Log.Error("NonFatalError: " + nonFatalSplException.UserErrorText);
					if (nonFatalSplException.ErrCode == 314825)
					{
						throw new GGinCertificateDataException(nonFatalSplException.UserErrorText);
					}
					else if (nonFatalSplException.ErrCode == 314828)
					{
						throw new GGinSaveCertException(nonFatalSplException.UserErrorText, new GInt16(140));
					}

					throw new GGinDataException(nonFatalSplException.UserErrorText);

				}
				catch (GFatalSplException fatalSplException)
				{
					this.Database.Rollback();

					Log.Debug(fatalSplException, "CHYBA e.FatalError ");
					throw new GException(23200442, 23230005, fatalSplException);
				}
				catch (Exception ee)
				{
					this.Database.Rollback();

					Log.Debug(ee, "CHYBA e.FatalError");
					throw new GException(23200444, 23230005, ee);
				}
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			if (!ixsCer.IsNullOrEmpty)
            {
				Log.Info("Adding certificate to cache of recorded");

                m_RecordedCertificates.Add(new RecordedCertificate() {
                    Thumbprint = certificate.Thumbprint,
                    IxsCer = (string)ixsCer,
                    Licence = (string)SessionInfo.LicAdr 
                });
            }


			Log.Info("End - IXS_CER: {0}", ixsCer);
			return ixsCer;
		}


		private GDecimal GetBio(string signerAlternativeNames)
		{
			if (signerAlternativeNames == null){
				return GDecimal.Null;
			}
		
			string[] records = signerAlternativeNames.Split(new char[] { '|' });
			foreach (string record in records)
			{
				if (record.IndexOf("1.3.6.1.4.1.11801.2.1") >= 0)//for insz, cislo bio
				{
					int positionOfEqualSign = record.IndexOf('=');
					if (positionOfEqualSign < 0)
					{
						return GDecimal.Null;
					}

					return GDecimal.Parse(record.Substring(positionOfEqualSign + 1));
				}
			}

			return GDecimal.Null;
		}

		#endregion
		#region DetailWflscer operation
		[GTransactionException(23900002,
		23920002,
		typeof(GException))]
		private Telvovio.Gin.Interface.GWflscerDataSet.SeznamRow Trans_DetailWflscer(GString _ixsCer)
		{
			if (_ixsCer.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900055);
			}

			Telvovio.Gin.Interface.GWflscerDataSet set = new Telvovio.Gin.Interface.GWflscerDataSet();

			GWhereBuilder where = new GWhereBuilder();
			where.Add("ixs_cer", OperatorEnum.Equals, _ixsCer);

			StringBuilder sql = new StringBuilder (
			"SELECT ixs_cer,jmeno,stat,ulice,obec,firma, utvar, email, id_cert, otisk, ixs_cau, poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, adresa, tel, bio, typ_cer, alg_h, stav_revok, dat_revok, dat_mpd, ixs_cer_next " +
			"FROM vas.wflscer wflscer " +
			"WHERE " + where.Where);

			FillDataTable(set.Seznam, sql.ToString());

			if (set.Seznam.Rows.Count == 0)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920003));
			}

			return set.Seznam[0];
		}
	#endregion	
	#endregion //GWflscer operations
	}
} //end namespace Telvovio.Gin.Server

#endregion //GWflscer class definition
