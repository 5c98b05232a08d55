using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Security.Service;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Gin.Server
{
    /// <exclude />
    [GeneratedCode("ELDENIA", "ELDENIA")]
    public class GFutureSignaturePositionBindingService : GAppLogicService<GFutureSignaturePositionBindingDto, GFutureSignaturePositionBindingFilterEnum>, IGFutureSignaturePositionBindingService, ELDENIAServerGenerator482
    {
        private const string Table = "wflvump";
        private const string Ix = "AWI";

        private GServiceSaveResponse<GFutureSignaturePositionBindingDto> Trans_Commit_Upsert(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq)
        {
            if (CheckKeyExist(rq.Data) == false)
            {
                return Create(rq, false);
            }
            else
            {
                return Update(rq, false);
            }
        }

        private GServiceSaveResponse<GFutureSignaturePositionBindingDto> Trans_Commit_Create(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq)
        {
            SetComputeValue(rq.Data);
            GDtoValidator.Validate(rq.Data);
            Sql.DbInsert(rq.Data);
            return new GServiceSaveResponse<GFutureSignaturePositionBindingDto>(rq);
        }

        private GServiceSaveResponse<GFutureSignaturePositionBindingDto> Trans_Commit_Update(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq)
        {
            //rqDto slúži na získanie aktuálnych hodnôt na aktualizáciu
            GFutureSignaturePositionBindingDto rqDto = this.Read((GServiceReadRequest<GFutureSignaturePositionBindingDto>)rq.Data, false).Data;
            rq.Data = (GFutureSignaturePositionBindingDto)rqDto.MergeValues(rq.Data);
            SetComputeValue(rq.Data);
            GDtoValidator.Validate(rq.Data);
            Sql.DbUpdate(rq.Data);
            
            return new GServiceSaveResponse<GFutureSignaturePositionBindingDto>(rq);
        }
        public GServiceReadResponse<GFutureSignaturePositionBindingDto> Trans_Read(GServiceReadRequest<GFutureSignaturePositionBindingDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GInternalDataException(32000019, 29550063, "Trans_Read");
            }

            GFutureSignaturePositionBindingDto dto = new GFutureSignaturePositionBindingDto() { ixs_umi = rq.Data.ixs_umi, ixs = rq.Data.ixs, por_cislo = rq.Data.por_cislo, };
            Sql.DbSelect(dto);
            dto.TrimValues(GTrimTypeEnum.Right);
            return dto;
        }

        public GServiceListResponse<GFutureSignaturePositionBindingDto> Trans_List(GServiceListRequest<GFutureSignaturePositionBindingFilterEnum> rq)
        {
            List<GFilter<GFutureSignaturePositionBindingFilterEnum>> pomIr = new List<GFilter<GFutureSignaturePositionBindingFilterEnum>>();
            foreach (var pom in rq.Filters)
            {
                if (pom != null)
                {
                    pomIr.Add(pom);
                }
            }

            GSelectBuilder query = new GSelectBuilder();

            List<string> columnsToFill = new();
            foreach (var col in GDtoAccessor.Get<GWflvumpDto>())
            {
                if (!columnsToFill.Contains(col.Name))
                {
                    query.Add(Table + "." + col.Name, col.Name, new[] { "seznam", "" });
                }
            }

            query.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflvump.aktivita", "aktivita_txt", new[] { "seznam" });

            query.From(@"vas.wflvump wflvump");

            GWhereBuilder vyrazWhere = VytvorWhere(Table, pomIr.ToArray());

            query.Where(vyrazWhere);

            return query.ExecuteRequest<GFutureSignaturePositionBindingDto>(this, rq);
        }
        public void Trans_Commit_SetFutureSignaturePositionBinding(GPdfVisualSignPositionDto position, GString ixs, GInt32 porCislo, GString ixsFun = null)
        {
            //ulozi signaturePositionDto
            GServiceSaveRequest<GSignaturePositionDto> signaturePositionRequest = new();
            GSignaturePositionDto signaturePositionDto = SetSignaturePositionDto(position);
            signaturePositionRequest.Data = signaturePositionDto;
            new GSignaturePositionService().Upsert(signaturePositionRequest, false);

            //ulozi FutureSignaturePositionBindingDto
            GServiceSaveRequest<GFutureSignaturePositionBindingDto> futureSignaturePositionBindingRequest = new();
            if (ixsFun is null || ixsFun.IsNullOrEmpty)
            {
                ixsFun = null;
            }
            futureSignaturePositionBindingRequest.Data = new GFutureSignaturePositionBindingDto()
            {
                ix = Ix,
                ixs_umi = signaturePositionDto.ixs_umi,
                aktivita = 100,
                ixs = ixs,
                por_cislo = porCislo,
                ixs_fun = ixsFun,
                strana = signaturePositionDto.strana,
            };
            Upsert(futureSignaturePositionBindingRequest, false);

        }
        /// exclude
        public bool CheckKeyExist(GString ixs_umi) //overi ci daco existuje v tabulke
        {
            if (Database.SQL.SelectCount(@"SELECT count(*) FROM vas.wflvump WHERE ixs_umi = ?", ixs_umi) == 0)
            {
                return false;
            }
            return true;

        }
        private GSignaturePositionDto SetSignaturePositionDto(GPdfVisualSignPositionDto VisualSignPositionDto)
        {
            GSignaturePositionDto FutureSignPositionDto = new GSignaturePositionDto();
            if (VisualSignPositionDto.ID != null)
            {
                FutureSignPositionDto.ixs_umi = VisualSignPositionDto.ID;
            }
            FutureSignPositionDto.pozice_x = new GInt16(VisualSignPositionDto.X);
            FutureSignPositionDto.pozice_y = new GInt16(VisualSignPositionDto.Y);
            FutureSignPositionDto.sirka = new GInt16(VisualSignPositionDto.Width);
            FutureSignPositionDto.vyska = new GInt16(VisualSignPositionDto.Height);
            FutureSignPositionDto.strana = new GInt16(VisualSignPositionDto.PageIndex);
            FutureSignPositionDto.strana_sirka = new GInt16(VisualSignPositionDto.PageWidth);
            FutureSignPositionDto.strana_vyska = new GInt16(VisualSignPositionDto.PageHeight);
            return FutureSignPositionDto;
        }
        /// exclude
        private bool CheckKeyExist(GFutureSignaturePositionBindingDto binding)//overi ci daco existuje v tabulke
        {
            if (Database.SQL.SelectCount(@"SELECT count(*) FROM vas.wflvump WHERE ixs_umi = ? AND ixs = ?",
             binding.ixs_umi,
             binding.ixs) == 0)
             {
                 return false;
             }
             return true;
        }
        internal void SetComputeValue(GFutureSignaturePositionBindingDto d)
        {
            d.dat_zmena = new GDateTimeCurrent();
            d.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        private T RunService<T>(Func<T> action, bool newTransaction, bool isCommit)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                T result = action();
                if (newTransaction && isCommit)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction && isCommit)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && isCommit)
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GFutureSignaturePositionBindingDto> IGFutureSignaturePositionBindingService.Upsert(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq)
        {
            return Upsert(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GFutureSignaturePositionBindingDto> Upsert(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq, bool newTransaction = false)
        {
            return RunService(() => Trans_Commit_Upsert(rq), newTransaction, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GFutureSignaturePositionBindingDto> Create(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq, bool newTransaction = false)
        {
            return RunService(() => Trans_Commit_Create(rq), newTransaction, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GFutureSignaturePositionBindingDto> Update(GServiceSaveRequest<GFutureSignaturePositionBindingDto> rq, bool newTransaction = false)
        {
            return RunService(() => Trans_Commit_Update(rq), newTransaction, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceReadResponse<GFutureSignaturePositionBindingDto> IGFutureSignaturePositionBindingService.Read(GServiceReadRequest<GFutureSignaturePositionBindingDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceReadResponse<GFutureSignaturePositionBindingDto> Read(GServiceReadRequest<GFutureSignaturePositionBindingDto> rq, bool newTransaction = false)
        {
            return RunService(() => Trans_Read(rq), newTransaction, false);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceListResponse<GFutureSignaturePositionBindingDto> IGFutureSignaturePositionBindingService.List(GServiceListRequest<GFutureSignaturePositionBindingFilterEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GFutureSignaturePositionBindingDto> List(GServiceListRequest<GFutureSignaturePositionBindingFilterEnum> rq, bool newTransaction = false)
        {
            return RunService(() => Trans_List(rq), newTransaction, false);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        void IGFutureSignaturePositionBindingService.SetFutureSignaturePositionBinding(GPdfVisualSignPositionDto position, GString ixs, GInt32 porCislo, GString ixsFun)
        {
            SetFutureSignaturePositionBinding(position, ixs, porCislo, ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public void SetFutureSignaturePositionBinding(GPdfVisualSignPositionDto position, GString ixs, GInt32 porCislo, GString ixsFun = null, bool newTransaction = false)
        {
            RunService(() =>
            {
                Trans_Commit_SetFutureSignaturePositionBinding(position, ixs, porCislo, ixsFun);
                return true;
            }, newTransaction, true);
        }
    }
}
