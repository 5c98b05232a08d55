using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using System.IO;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Obsluha rozvrhového číselníku vazeb
	/// </summary>
	public class GRozvrhovyCiselnikVazbaServis : GAppLogicService<GEkovrccDto, GFilter<FilterRozvrhovyCiselnikVazbaEnum>>, IGISLRozvrhovyCiselnikVazba, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
        //*****************************************************************************
        /// <summary>Transakce vrací seznam požadovaných dat</summary>
        private GServiceListResponse<GEkovrccDto> Trans_List([GFilterDto(typeof(GRozvrhovyCiselnikVazbaFilterDto))] GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> rq)
		{
			try
			{
				GWhereBuilder where = new GWhereBuilder();

				where.Add("v.aktivita", OperatorEnum.Equals, new GInt16(ApplicationServerEntityAktivita.AP_ACT_OK));
				where.Add("v.id_sci = c.id_sci");

				where.Add("v.rok_od", OperatorEnum.EqualsOrLessThan, EkoParams.Rok);
				where.Add("v.rok_do", OperatorEnum.GreaterThanOrEquals, EkoParams.Rok);

				foreach (GFilter<FilterRozvrhovyCiselnikVazbaEnum> f in rq.Filters)
				{
					if (f == null)
						continue;
					switch (f.FilterId)
					{
						case FilterRozvrhovyCiselnikVazbaEnum.ixs_rci:
							where.Add("v.ixs_rci", OperatorEnum.Equals, f.Value);
							break;
					}	
				}

				return new GSelectBuilder<GEkovrccDto>()
					.Add("v.ixs_rci")
					.Add("v.radek_sc")
					.Add("v.id_sci")
					.Add("v.hodnota_o1")
					.Add("v.hodnota_o2")
					.Add("v.hodnota_o3")
					.Add("v.aktivita")
					.Add("v.dat_zmena")
					.Add("v.zmenu_prov")
					.Add("v.rok_od")
					.Add("v.rok_do")
					.Add("c.nazev_sci")
					.Add("c.nazev_o1")
					.Add("c.nazev_o2")
					.Add("c.nazev_o3")
					.Add("c.poznamka_o1")
					.Add("c.poznamka_o2")
					.Add("c.poznamka_o3")
					.Add("c.popis")

					.From("vas.ekovrcc v, vas.ekocrcc c")

					.Where(where)

					.OrderBy("c.nazev_sci")

					.ExecuteRequest<GEkovrccDto>(Database, rq);
			}
			catch (Exception ex)
			{
				throw new GException(2680064, 2680063, ex);
			}
		}

        //*****************************************************************************
        //Transakce ulozi data odeslana klientem ve vazbe
        private GServiceSaveResponse<GEkovrccDto> Trans_Commit_Create(GServiceSaveRequest<GEkovrccDto> rq)
        {
            try
            {
                InsertUpdateVazby(rq.Data, ApplicationServerEntityAktivita.AP_ACT_OK);
            }
            catch (Exception ex)
            {
                throw new GException(2680065, 2680064, ex);
            }

            return new GServiceSaveResponse<GEkovrccDto>(rq);
        }

        //*****************************************************************************
        //Transakce oznaci data odeslana klientem jako smazana
        private GServiceSaveResponse<GEkovrccDto> Trans_Commit_Delete(GServiceSaveRequest<GEkovrccDto> rq)
        {
            try
            {
                InsertUpdateVazby(rq.Data, ApplicationServerEntityAktivita.AP_ACT_DEL);
            }
            catch (Exception ex)
            {
                throw new GException(2680066, 2680065, ex);
            }

            return new GServiceSaveResponse<GEkovrccDto>(rq);
        }

        private void InsertUpdateVazby(GEkovrccDto datarow, GInt16 aktivita)
        {
            if (datarow.id_sci.IsNull)
                return;

            GInt16 radek = datarow.radek_sc;
            if (datarow.radek_sc == -1)
            {
                radek = SelectImmediateInt16("Select max(radek_sc) from vas.ekovrcc");
                if (radek.IsNull)
                    radek = 1;
                else
                    radek = (short)((short)radek + 1);
            }

            if (datarow.hodnota_o1.Trim().IsNullOrWhiteSpace)
                datarow.hodnota_o1 = GString.Null;
            if (datarow.hodnota_o2.Trim().IsNullOrWhiteSpace)
                datarow.hodnota_o2 = GString.Null;
            if (datarow.hodnota_o3.Trim().IsNullOrWhiteSpace)
                datarow.hodnota_o3 = GString.Null;

            var ib = new GInsertUpdateBuilder();
            ib.AddKey("ixs_rci", datarow.ixs_rci);
            ib.AddKey("radek_sc", radek);
            ib.Add("id_sci", datarow.id_sci);
            ib.Add("hodnota_o1", datarow.hodnota_o1);
            ib.Add("hodnota_o2", datarow.hodnota_o2);
            ib.Add("hodnota_o3", datarow.hodnota_o3);
            ib.Add("rok_od", datarow.rok_od);
            ib.Add("rok_do", datarow.rok_do);
            ib.AddDZ(aktivita);
            ib.RunInsertOrUpdate(Database, "vas.ekovrcc");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkovrccDto> IGISLRozvrhovyCiselnikVazba.List(GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkovrccDto> List(GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_List(rq);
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
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkovrccDto> IGISLRozvrhovyCiselnikVazba.Create(GServiceSaveRequest<GEkovrccDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkovrccDto> Create(GServiceSaveRequest<GEkovrccDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkovrccDto> response = Trans_Commit_Create(rq);
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkovrccDto> IGISLRozvrhovyCiselnikVazba.Delete(GServiceSaveRequest<GEkovrccDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkovrccDto> Delete(GServiceSaveRequest<GEkovrccDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkovrccDto> response = Trans_Commit_Delete(rq);
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
	}
}
