using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;


namespace Telvovio.Gin.Server
{
    public class GSignatureReasonTemplatesService : GAppLogicService<Telvovio.Gin.Interface.GSignatureReasonTemplateDto, Telvovio.Gin.Interface.GSignatureReasonTemplateFilter>, Telvovio.Gin.Interface.IGSignatureReasonTemplateService, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region ServiceList

        /// <summary>
        /// Transakcni metoda seznamu GSignatureReasonTemplateDto
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> Trans_List(
            Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter> rq)
        {
            // only non-null filters
            List<Telvovio.General.GFilter<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter>> usableFilters = new List<Telvovio.General.GFilter<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter>>();

            foreach (Telvovio.General.GFilter<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter> filter in rq.Filters)
            {
                if (filter != null)
                    usableFilters.Add(filter);
            }

            GSelectBuilder sb = new GSelectBuilder();
            var addedColumns = new List<string>();

            foreach (GDtoAccessor.Field field in GDtoAccessor.Get<Telvovio.Gin.Interface.GWflsdpoDto>())
            {
                if (!addedColumns.Contains(field.Name)){
                    sb.Add("wflsdpo." + field.Name, field.Name, new[] { "seznam", "" });
                }
            }

            sb.AddSubselect("aktivita_txt",
                "vas.gincakt gincakt",
                "gincakt.aktivita = wflsdpo.aktivita",
                "aktivita_txt",
                new[] { "seznam" }
            );

            sb.From("vas.wflsdpo wflsdpo");

            GWhereBuilder where = VytvorWhere("wflsdpo",
                usableFilters.ToArray());

            sb.Where(where);

            return sb.ExecuteRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateDto>(this, rq);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> Telvovio.Gin.Interface.IGSignatureReasonTemplateService.List(
            Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> List(
            Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateFilter> rq, bool newTransaction = false)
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

        #endregion ServiceList
        #region Read

        /// <summary>
        /// Transakcni metoda cteni GSignatureReasonTemplateDto
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> Trans_Read(
            Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> rq)
        {
            if (rq.Data == null)
                throw new GInternalDataException(29500093, 29550063, "Trans_Read");

            var data = rq.Data;

            Sql.DbSelect(data);
            data.TrimValues(GTrimTypeEnum.Right);

            return data;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
        Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> Telvovio.Gin.Interface.IGSignatureReasonTemplateService.Read(
            Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.65.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> Read(
            Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Gin.Interface.GSignatureReasonTemplateDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }

        #endregion Read
    }
}
