using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationServer;
//using Telvovio.IsdB; // namespace declared by no part
using gw = Telvovio.General.GString;


namespace Telvovio.Adm.Server
{
	public class GReaderSslsspz: Telvovio.General.ApplicationServer.GAppLogic, IGReaderAdmSslsspz
	{
		public GReaderSslsspz (): base () {}
		public GReaderSslsspz (Telvovio.General.ApplicationServer.GAppLogic parentServer): base (parentServer) {}

		public static List<GReaderAdmSslsspzDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer)
		{
			GReaderSslsspz data = new GReaderSslsspz(parentServer);
			return data.GetData(new GFilter<GReaderFilterAdmSslsspz>[] { }, false);
		}

		public static List<GReaderAdmSslsspzDto> GetData(Telvovio.General.ApplicationServer.GAppLogic parentServer,params Telvovio.General.GFilter<GReaderFilterAdmSslsspz>[] filters)
		{
			GReaderSslsspz data = new GReaderSslsspz(parentServer);
			return data.GetData(filters, false);
		}
		
		public List < GReaderAdmSslsspzDto >  GetData  () 
		{
			return GetData(new GFilter<GReaderFilterAdmSslsspz>[] {}, false);
		}
		
		/// <summary>
		/// Vrati, zda se povoluju sprostredkujici spisove uzly
		/// </summary>
		public bool IsPovolIxsSkr()
		{
			return ServerContext.TestMinDbVersion(524, 2, 36, 524, 3, 25);
		}			

		public List<GReaderAdmSslsspzDto> Trans_GetData(params GFilter<GReaderFilterAdmSslsspz>[] filters)
		{			
			string sql = "";
			bool computeNextChildSpisZnak = false;
			string spisPl = null;
			GWhereBuilder whereBuilder = new GWhereBuilder();
			foreach(GFilter<GReaderFilterAdmSslsspz> filter in filters)
			{		
				string filterId = filter.FilterId.ToString();
				GWhere where = new GWhere(filter);
				switch(filterId)
				{

				case "ComputeNextChildSpisZnak":
					computeNextChildSpisZnak = filter.Value.ToString().ToBool();
					break;

				case "spis_pl":
					spisPl = filter.Value.ToString();
					where.Column = "sslsspz." + filter.FilterId;
					whereBuilder.Add(where);
					break;

				case "spis_znak":
				case "aktivita":
					where.Column = "sslsspz." + filter.FilterId;
					whereBuilder.Add(where);
					break;

				default:
					throw new GNotImplementedException(21300739, 21300104, filterId);
				}
			}


			if(computeNextChildSpisZnak)
			{
				//najdu a zvysim puvodni znaczku nadrizene znacky.... v editboxe se zobrazi moje nasledujici znacka...kterou muzu pouzit...
				sql = @"
SELECT spis_pl, 
       spis_znak, 
       aktivita, 
       nazev, 
       " + (IsPovolIxsSkr() ? "ixs_skr," : "") + @"
       ( SELECT Max(b.spis_znak_norm)
           FROM vas.sslsspz B 
          WHERE B.spis_pl = sslsspz.spis_pl 
            AND B.spis_znak_nad = sslsspz.spis_znak 
            AND B.cs2_spis_znak = ( SELECT Max(A.cs2_spis_znak) 
                                      FROM vas.sslsspz A  
                                     WHERE A.spis_pl            = sslsspz.spis_pl 
                                       AND A.spis_znak_nad      = sslsspz.spis_znak 
                                  )
        )  spis_znak_pod_next
 FROM vas.sslsspz sslsspz
";
			}
			else
			{
				sql = @"
SELECT spis_pl, 
       spis_znak, 
       aktivita, 
        " + (IsPovolIxsSkr() ? "ixs_skr," : "") + @"
       nazev
 FROM vas.sslsspz sslsspz
";

			}

			if (whereBuilder.Count > 0)
			{
				sql += " WHERE " + whereBuilder.WhereQM;
			}

			List<GReaderAdmSslsspzDto> dtoList = Database.DbSelectQm(21300737, sql, whereBuilder.WhereValues).ToDtoList<GReaderAdmSslsspzDto>();        

			/*Pokud se ma vypocitat naslduji spisova znacka pro danou podskupinu a dany plan, pak se to dela pomoci vypoctu pomoci nasledujiciho dotazu, 
			   ktery zde vytvori pouze jen sufix spisove znacky, tj. dinkus je znak oddelovace, ktery je na tomto planu nastaven a zbytek je cislo a to 
			   prirustek.*/
			if(computeNextChildSpisZnak && !string.IsNullOrWhiteSpace(spisPl))
			{
				GString oddelovace = new GString();
				GInt16 prirustek = new GInt16();
				Database.DbSelect(21300738, "SELECT oddelovace, prirustek FROM vas.sslsspl WHERE spis_pl = :a_spis_pl ", new gw(spisPl), new IGDbType[] { oddelovace, prirustek });
				//pokud je splnena podminka, ze existuje prirustek a oddelovace, pak pokracujeme......		
				if(prirustek.HasValue() && oddelovace.HasValue())
				{				
					foreach(GReaderAdmSslsspzDto dto in dtoList)
					{	
						// pokud existuji nejake zaznamy, tak provedem vypocet dalsiho cisla zaznamu
						if(dto.spis_znak_pod_next.HasValue())
						{
							// kontrola, zda jsou pouzity # (inkrementace od nejvyssiho cisla zaznamu)
							int incValue;
							if(Int32.TryParse(GStrFce.CutFromKey(GStrFce.CountExist(dto.spis_znak_pod_next, "#"), dto.spis_znak_pod_next, "#"), out incValue))
							{
								// pokud se jedna o cislo pokracujeme dal v inkrementaci
								incValue += prirustek;
								string str = oddelovace.Left(1);
								dto.spis_znak_pod_next = dto.spis_znak + (GString) str + (GString) (incValue.ToString());
							}
						}
						else
						{
							// v pripade, ze neexistuji zaznamy, tak vypocitame zaklad cisla
							string str = oddelovace.Left(1);							
							dto.spis_znak_pod_next = dto.spis_znak + (GString) str + (GString) (prirustek.ToString());
						}
					}
				}
			}

			return dtoList;
					
		}			

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderAdmSslsspzDto> IGReaderAdmSslsspz.GetData(GFilter<GReaderFilterAdmSslsspz>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderAdmSslsspzDto> GetData(GFilter<GReaderFilterAdmSslsspz>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
