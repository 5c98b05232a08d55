using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public class GRozvrhVlastnikServis : GAppLogicService<GUctvrozNZDto, GFilter<FilterRozvrhVlastnik>>, IGISLRozvrhVlastnik, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        private GServiceListResponse<GUctvrozNZDto> Trans_List([GFilterDto(typeof(GRozvrhVlastnikFilterDto))] GServiceListRequest<FilterRozvrhVlastnik> rq)
        {
            try
            {
				// Zjištění, zda se jedná o NKS nebo UCS
				GInt16 rok = EkoParams.Rok;
				GString ico = EkoParams.Ico;
				GRozvrh pomGR = new GRozvrh();
				bool UcsCleneni = pomGR.UcsCleneni(ico);

				// Tvorba filtru
				GSelectBuilder ls;

				if (UcsCleneni == true)
				{
					ls = new GSelectBuilder<GUctvrozNZDto>()
					.Distinct()
						.Add("uctvroz.ixs_roz", "ixs_roz")
						.Add("uctvroz.ico","ico")
						.Add("uctvroz.ucs","ucs")
						.Add("uctvroz.rok", "rok")
						.Add("uctvroz.aktivita","aktivita")
						.Add("uctvroz.dat_od", "dat_od")
						.Add("uctvroz.dat_do","dat_do")
						.Add("uctvroz.dat_zmena","dat_zmena")
						.Add("uctvroz.zmenu_prov","zmenu_prov")
						.Add("ekosucs.nazev", "nazev")
						.Add("ekosucs.zkratka", "zkratka")
						.From(@"vas.uctvroz uctvroz, vas.ekosucs ekosucs")
						.Where($"uctvroz.ico = ekosucs.ico and uctvroz.ucs = ekosucs.ucs");

					// Vytvoření vnitřní where klauzule pro INSEČKO
					GWhereBuilder inwhere = new GWhereBuilder();
					inwhere.Add("uctvroz.ico", OperatorEnum.Equals, ico);
					inwhere.Add("uctvroz.rok", OperatorEnum.Equals, rok);

					foreach (GFilter<FilterRozvrhVlastnik> filter in rq.Filters)
					{
						if (filter.FilterId == FilterRozvrhVlastnik.ixs_roz)
							inwhere.Add("uctvroz.ixs_roz", OperatorEnum.Equals, filter.Value);
					}

					ls.Where(inwhere);
				}
				else
				{
					ls = new GSelectBuilder<GUctvrozNZDto>()
					.Distinct()
						.Add("uctvrns.ixs_roz", "ixs_roz")
						.Add("uctvrns.ico","ico")
						.Add("uctvrns.nks","ucs")
						.Add("uctvrns.rok","rok")
						.Add("uctvrns.aktivita","aktivita")
						.Add("uctvrns.dat_od","dat_od")
						.Add("uctvrns.dat_do","dat_do")
						.Add("uctvrns.dat_zmena","dat_zmena")
						.Add("uctvrns.zmenu_prov","zmenu_prov")
						.Add("ekosnks.nazev", "nazev")
						.Add("ekosnks.zkratka", "zkratka")
						.From(@"vas.uctvrns uctvrns, vas.ekosnks ekosnks")
						.Where($"uctvrns.ico = ekosnks.ico and uctvrns.nks = ekosnks.nks");

					// Vytvoření vnitřní where klauzule pro INSEČKO
					GWhereBuilder inwhere = new GWhereBuilder();
					inwhere.Add("uctvrns.ico", OperatorEnum.Equals, ico);
					inwhere.Add("uctvrns.rok", OperatorEnum.Equals, rok);

					foreach (GFilter<FilterRozvrhVlastnik> filter in rq.Filters)
					{
						if (filter.FilterId == FilterRozvrhVlastnik.ixs_roz)
							inwhere.Add("uctvrns.ixs_roz", OperatorEnum.Equals, filter.Value);
					}

					ls.Where(inwhere);
				}
				// Z filtru uděláme reqest parametr
				return ls.ExecuteRequest<GUctvrozNZDto>(Database, rq);
			}
			catch (Exception e)
            {
				throw new GException(2680027, 2680029, e);
			}
        }



		private GServiceSaveResponse<GUctvrozNZDto> Trans_Commit_Create(GServiceSaveRequest<GUctvrozNZDto> rq)
		{
			bool UCSCHECK = UcsCleneni(EkoParams.Ico);

			if (UCSCHECK == true)
            {
				UlozVlastnickouVazbuUcs(rq.Data);
			}
			else
            {
				UlozVlastnickouVazbuNks(rq.Data);
			}
			return new GServiceSaveResponse<GUctvrozNZDto>(rq);
		} 

		public bool UcsCleneni(GString ico)
        {
            DataTable dt = new DataTable();

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ICO", OperatorEnum.Equals, ico);

            FillDataTable(dt, "SELECT ekosico.priz_roz FROM vas.ekosico ekosico WHERE ", wb);

            return dt.Rows[0][0].ToString() == "0";
        }

        public void Trans_Commit_UlozVlastnickouVazbuUcs(GUctvrozNZDto vlastnickaVazba)
        {
			GInsertUpdateBuilder InsertUpdateUCT = new GInsertUpdateBuilder();

			InsertUpdateUCT.Add("IXS_ROZ", vlastnickaVazba.ixs_roz);
			InsertUpdateUCT.AddKey("ICO", EkoParams.Ico);
			InsertUpdateUCT.AddKey("UCS", vlastnickaVazba.ucs);
			InsertUpdateUCT.AddKey("ROK", EkoParams.Rok);
			InsertUpdateUCT.Add("AKTIVITA", vlastnickaVazba.aktivita);
			InsertUpdateUCT.Add("DAT_OD", new GDate(DateTime.Now));        // Čas od -- Bylo doplněno 25.07.2018
			InsertUpdateUCT.Add("DAT_DO", new GDate(new DateTime(2090,12,31)));    // Čas do -- Bylo doplněno 25.07.2018
			InsertUpdateUCT.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			InsertUpdateUCT.Add("zmenu_prov", SessionInfo.IxsZmp);

			InsertUpdateUCT.RunInsertOrUpdate(Database, "uctvroz", true);
        }

		public void Trans_Commit_UlozVlastnickouVazbuNks(GUctvrozNZDto vlastnickaVazba)
		{
			GInsertUpdateBuilder InsertUpdateNKS= new GInsertUpdateBuilder();

			InsertUpdateNKS.Add("IXS_ROZ", vlastnickaVazba.ixs_roz);
			InsertUpdateNKS.AddKey("ICO", EkoParams.Ico);
			InsertUpdateNKS.AddKey("NKS", vlastnickaVazba.ucs);
			InsertUpdateNKS.AddKey("ROK", EkoParams.Rok);
			InsertUpdateNKS.Add("AKTIVITA", vlastnickaVazba.aktivita);
			InsertUpdateNKS.Add("DAT_OD", new GDate(DateTime.Now));        // Čas od -- Bylo doplněno 25.07.2018
			InsertUpdateNKS.Add("DAT_DO", new GDate(new DateTime(2090, 12, 31)));    // Čas do -- Bylo doplněno 25.07.2018
			InsertUpdateNKS.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			InsertUpdateNKS.Add("zmenu_prov", SessionInfo.IxsZmp);

			InsertUpdateNKS.RunInsertOrUpdate(Database, "uctvrns", true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GUctvrozNZDto> IGISLRozvrhVlastnik.List(GServiceListRequest<FilterRozvrhVlastnik> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GUctvrozNZDto> List(GServiceListRequest<FilterRozvrhVlastnik> rq, bool newTransaction = false)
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
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceSaveResponse<GUctvrozNZDto> IGISLRozvrhVlastnik.Create(GServiceSaveRequest<GUctvrozNZDto> rq)
		{
			return Create(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceSaveResponse<GUctvrozNZDto> Create(GServiceSaveRequest<GUctvrozNZDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GUctvrozNZDto> response = Trans_Commit_Create(rq);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void UlozVlastnickouVazbuUcs(GUctvrozNZDto vlastnickaVazba, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UlozVlastnickouVazbuUcs(vlastnickaVazba);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void UlozVlastnickouVazbuNks(GUctvrozNZDto vlastnickaVazba, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UlozVlastnickouVazbuNks(vlastnickaVazba);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

	}
}
