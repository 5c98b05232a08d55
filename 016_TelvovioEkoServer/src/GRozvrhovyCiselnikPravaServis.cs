using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
	/// Obsluha rozvrhového číselníku práv pro evidenci kompetencí
	/// </summary>
	public class GRozvrhovyCiselnikPravaServis : GAppLogicService<GEkovrcpDto, GFilter<FilterRozvrhovyCiselnikPravaEnum>>, IGISLRozvrhovyCiselnikPrava, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
        //*****************************************************************************
        /// <summary>Transakce vrací seznam oprávnění pro evidenci kompetencí </summary>
        /// <param name="rq">Požadavek na službu</param>
        /// <returns>Odpověď na služby</returns>      
        private GServiceListResponse<GEkovrcpDto> Trans_List([GFilterDto(typeof(GRozvrhovyCiselnikPravaFilterDto))] GServiceListRequest<FilterRozvrhovyCiselnikPravaEnum> rq)
        {
            try
            {
                GWhereBuilder where = new GWhereBuilder();

                where.Add("e.aktivita < 900");
                where.Add("e.ixs_fun = f.ixs_fun");

                foreach (GFilter<FilterRozvrhovyCiselnikPravaEnum> f in rq.Filters)
                {
                    if (f == null)
                        continue;
                    switch (f.FilterId)
                    {
                        case FilterRozvrhovyCiselnikPravaEnum.ixs_rci:
                            //FilterBy: ixs_rci
                            where.Add("e.ixs_rci", OperatorEnum.Equals, f.Value);
                            break;
                    }
                }

               
                var query =
                    " select e.ixs_rci, e.ixs_fun, e.prava_rci, e.aktivita, " +
                    "e.dat_zmena, e.zmenu_prov, f.nazev_rf " +
                    "from vas.ekovrcp e, vas.ginsfun f";

                GEkovrcpDataSet dataSet = new GEkovrcpDataSet();
                GEkovrcpDataSet.SeznamDataTable dataTable = dataSet.Seznam;
                
                FillDataTable(dataTable, query, where);

                foreach (var row in dataTable)
                {
                    if (row.prava_rci == null || row.prava_rci == 0)
                    {
                        row.prava_aktualizace = 0;
                        row.prava_synchronizace = 0;
                    } 
                    else if (row.prava_rci == 1)
                    {
                        row.prava_aktualizace = 0;
                        row.prava_synchronizace = 1;
                    } 
                    else if (row.prava_rci == 10)
                    {
                        row.prava_aktualizace = 1;
                        row.prava_synchronizace = 0;
                    } 
                    else if (row.prava_rci == 11)
                    {
                        row.prava_aktualizace = 1;
                        row.prava_synchronizace = 1;
                    }
                }

                var listDtos = GDtoConverter.ToDtoList<GEkovrcpDto>(dataTable);

                var resultList = new GServiceListResponse<GEkovrcpDto>()
                {
                    Data = listDtos
                };

                resultList.Result = new GOperationResult(
                    GOperationResultKind.Success,
                    "Seznam oprávnění byl úspěšně načten");

                return resultList;
            }
            catch (Exception ex)
            {
                throw new GException(2680067,
                                     2680066,
                                     ex);
            }
        }

        //*****************************************************************************
        //Transakce ulozi data odeslana klientem ve vazbe
        private GServiceSaveResponse<GEkovrcpDto> Trans_Commit_Create(
            GServiceSaveRequest<GEkovrcpDto> rq)
        {
            try
            {
                InsertUpdateVazby(rq.Data, (int)ApplicationServerEntityAktivita.AP_ACT_OK);
            }
            catch (Exception ex)
            {
                throw new GException(2680068, 
                                     2680069, 
                                     ex);
            }
            
            return new GServiceSaveResponse<GEkovrcpDto>(rq);
        }

        //*****************************************************************************
        //Transakce oznaci data odeslana klientem jako smazana
        private GServiceSaveResponse<GEkovrcpDto> Trans_Commit_Delete(
                                                   GServiceSaveRequest<GEkovrcpDto> rq)
        {
            try
            {
                InsertUpdateVazby(rq.Data, (int)ApplicationServerEntityAktivita.AP_ACT_DEL);
            }
            catch (Exception ex)
            {
                throw new GException(2680069, 
                                     2680068, 
                                     ex);
            }

            return new GServiceSaveResponse<GEkovrcpDto>(rq);
        }



        private void InsertUpdateVazby(GEkovrcpDto radek, int aktivita = (int)ApplicationServerEntityAktivita.AP_ACT_OK)
        {
            if (radek.prava_aktualizace.IsNull)
                radek.prava_aktualizace = 0;
            if (radek.prava_synchronizace.IsNull)
                radek.prava_synchronizace = 0;
            radek.prava_rci = (new GInt16((int)radek.prava_aktualizace * 10) + radek.prava_synchronizace);

            var ib = new GInsertUpdateBuilder();
            ib.AddKey("ixs_rci", radek.ixs_rci);
            ib.AddKey("ixs_fun", radek.ixs_fun);
            ib.Add("prava_rci", radek.prava_rci);
            ib.AddDZ(new GInt16(aktivita));
            ib.RunInsertOrUpdate(Database, "vas.ekovrcp");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkovrcpDto> IGISLRozvrhovyCiselnikPrava.List(GServiceListRequest<FilterRozvrhovyCiselnikPravaEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkovrcpDto> List(GServiceListRequest<FilterRozvrhovyCiselnikPravaEnum> rq, bool newTransaction = false)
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
        GServiceSaveResponse<GEkovrcpDto> IGISLRozvrhovyCiselnikPrava.Create(GServiceSaveRequest<GEkovrcpDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkovrcpDto> Create(GServiceSaveRequest<GEkovrcpDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkovrcpDto> response = Trans_Commit_Create(rq);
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
        GServiceSaveResponse<GEkovrcpDto> IGISLRozvrhovyCiselnikPrava.Delete(GServiceSaveRequest<GEkovrcpDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkovrcpDto> Delete(GServiceSaveRequest<GEkovrcpDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkovrcpDto> response = Trans_Commit_Delete(rq);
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
