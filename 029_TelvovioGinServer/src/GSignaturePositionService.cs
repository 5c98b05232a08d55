using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
namespace Telvovio.Gin.Server
{
    public class GSignaturePositionService : GAppLogicService<GSignaturePositionDto, GSignaturePositionFilterEnum>
                                                    , IGSignaturePositionService
                                                    , ELDENIAServerGenerator482
    {
        public GServiceReadResponse<GSignaturePositionDto> Trans_Read(GServiceReadRequest<GSignaturePositionDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GInternalDataException(29500915, 29550063, "Trans_Read");
            }

            var r = new GSignaturePositionDto();
            r.ixs_umi = rq.Data.ixs_umi;
            Sql.DbSelect(r);
            r.TrimValues();
            return (GServiceReadResponse<GSignaturePositionDto>)r;
        }

        private GServiceSaveResponse<GSignaturePositionDto> Trans_Commit_Upsert(GServiceSaveRequest<GSignaturePositionDto> rq)
        {
            if (rq.Data.ixs_umi.IsBlank(true))
            {
                return Create(rq, false);
            }
            else
            {
                return Update(rq, false);
            }
        }

        private GServiceSaveResponse<GSignaturePositionDto> Trans_Commit_Create(GServiceSaveRequest<GSignaturePositionDto> rq)
        {
            if (!rq.Data.ixs_umi.IsBlank(true))
            {
                throw new GDataInvalidException(29500916, "ixs_umi");
            }

            SetComputeValue(rq.Data);

            GDtoValidator.Validate(rq.Data);

            rq.Data.ixs_umi = GenerateIxx_NoCommit("wflrumi");
            Sql.DbInsert(rq.Data);
            return new GServiceSaveResponse<GSignaturePositionDto>(rq);
        }

        private GServiceSaveResponse<GSignaturePositionDto> Trans_Commit_Update(GServiceSaveRequest<GSignaturePositionDto> rq)
        {
            var d = Read(rq.Data).Data;
            rq.Data = (GSignaturePositionDto)d.MergeValues(rq.Data);
            SetComputeValue(rq.Data);

            GDtoValidator.Validate(rq.Data);

            Sql.DbUpdate(rq.Data);
            return new GServiceSaveResponse<GSignaturePositionDto>(rq);
        }

        internal void SetComputeValue(GSignaturePositionDto d)
        {
            d.dat_zmena = new GDateTimeCurrent();
            d.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }


        public GServiceListResponse<GSignaturePositionDto> Trans_List(GServiceListRequest<GSignaturePositionFilterEnum> rq)
        {
            var filters = new System.Collections.Generic.List<GFilter<GSignaturePositionFilterEnum>>();
            foreach (var filter in rq.Filters)
            {
                if (filter != null)
                {
                    filters.Add(filter);
                }
            }
            var sb = new GSelectBuilder();
            var columns = new System.Collections.Generic.List<string>();
            foreach (var column in Telvovio.General.GDtoAccessor.Get<GWflsumiDto>())
            {
                if(!columns.Contains(column.Name))
                    sb.Add("wflsumi." + column.Name, column.Name, new[] { "seznam", "" });
            }

            sb.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflsumi.aktivita", "aktivita_txt", new[] { "seznam" });

            sb.From("vas.wflsumi wflsumi");
            GWhereBuilder wb = VytvorWhere("wflsumi", filters.ToArray());
            sb.Where(wb);
            return sb.ExecuteRequest<GSignaturePositionDto>(this,rq);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        GServiceReadResponse<GSignaturePositionDto> IGSignaturePositionService.Read(GServiceReadRequest<GSignaturePositionDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceReadResponse<GSignaturePositionDto> Read(GServiceReadRequest<GSignaturePositionDto> rq, bool newTransaction = false)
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        GServiceSaveResponse<GSignaturePositionDto> IGSignaturePositionService.Upsert(GServiceSaveRequest<GSignaturePositionDto> rq)
        {
            return Upsert(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceSaveResponse<GSignaturePositionDto> Upsert(GServiceSaveRequest<GSignaturePositionDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Upsert(rq);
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
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceSaveResponse<GSignaturePositionDto> Create(GServiceSaveRequest<GSignaturePositionDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Create(rq);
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
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceSaveResponse<GSignaturePositionDto> Update(GServiceSaveRequest<GSignaturePositionDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Update(rq);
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
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        GServiceListResponse<GSignaturePositionDto> IGSignaturePositionService.List(GServiceListRequest<GSignaturePositionFilterEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GServiceListResponse<GSignaturePositionDto> List(GServiceListRequest<GSignaturePositionFilterEnum> rq, bool newTransaction = false)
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
