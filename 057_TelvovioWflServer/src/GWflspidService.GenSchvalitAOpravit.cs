using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Security.Principal;
//using Telvovio.Controls; // namespace declared by no part
using Telvovio.ControlsLogic.Server;
//using Telvovio.Da.Server; // namespace declared by no part
using Telvovio.DocConv.Common;
using Telvovio.Documents;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.Pmup.Common; // namespace declared by no part
//using Telvovio.Report.Server; // namespace declared by no part
//using Telvovio.Reporting; // namespace declared by no part
using Telvovio.Report.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.eSAT; // namespace declared by no part
using Telvovio.ToPDF.Support;
//using Telvovio.Ucpo; // namespace declared by no part
//using Telvovio.Utils.Enumerator; // namespace declared by no part


//GENERATEDCODESTART 8531fe75787b4c4bb418a9ed257c6878
using Telvovio.General.GeneratedBy;
//GENERATEDCODEEND

namespace Telvovio.Wfl.Server
{
    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGHledaniIdentifikatoru
        //GENERATEDCODESTART bc4749a0476b40d9bce2412472534104
, IGWflspid, ELDENIAServerGenerator482
//GENERATEDCODEEND
    {
        public class sslsdcjDto : IGDto
        {
            public GString cj;
            public GString ixp_spis;
        }

        private class CisloJednaciAFiltr : IGDto
        {
            public GCisloJednaciDto CisloJednaci;
            public IList<GFilter<GWflspidFilter>> filters;
        }

        public class GHistorickeCJDto : IGDto
        {
            public GString cj_doc;
        }

        private enum sslsdcjFilter : int
        {
            sslden = 0,
            rok = 1,
            por_cislo = 2,
        }

        //GENERATEDCODESTART 8dc757ed452a437d86cd8dc7d0876e7b
        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentSchvalitResponseDto> IGWflspid.Schvalit(GServiceActionRequest<GDokumentSchvalitRequestDto> request, bool throwExceptionNoPermission)
        {
            return Schvalit(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentSchvalitResponseDto> Schvalit(GServiceActionRequest<GDokumentSchvalitRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Schvalit(request, throwExceptionNoPermission
                    );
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
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentOdschvalitResponseDto> IGWflspid.Odschvalit(GServiceActionRequest<GDokumentOdschvalitRequestDto> request, bool throwExceptionNoPermission)
        {
            return Odschvalit(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentOdschvalitResponseDto> Odschvalit(GServiceActionRequest<GDokumentOdschvalitRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Odschvalit(request, throwExceptionNoPermission
                    );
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
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentZrusitStornoResponseDto> IGWflspid.ZrusitStorno(GServiceActionRequest<GDokumentZrusitStornoRequestDto> request, bool throwExceptionNoPermission)
        {
            return ZrusitStorno(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentZrusitStornoResponseDto> ZrusitStorno(GServiceActionRequest<GDokumentZrusitStornoRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ZrusitStorno(request, throwExceptionNoPermission
                    );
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
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto> IGWflspid.ZrusitStornoHromadne(GServiceActionRequest<GDokumentZrusitStornoHromadneRequestDto> request, bool throwExceptionNoPermission)
        {
            return ZrusitStornoHromadne(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentZrusitStornoHromadneResponseDto> ZrusitStornoHromadne(GServiceActionRequest<GDokumentZrusitStornoHromadneRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ZrusitStornoHromadne(request, throwExceptionNoPermission
                    );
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
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentOpravitResponseDto> IGWflspid.Oprava(GServiceActionRequest<GDokumentOpravitRequestDto> request, bool throwExceptionNoPermission)
        {
            return Oprava(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentOpravitResponseDto> Oprava(GServiceActionRequest<GDokumentOpravitRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceActionResponse<GDokumentOpravitResponseDto> ret = Trans_Commit_Oprava(request, throwExceptionNoPermission
                    );
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> IGWflspid.NastavWflPriznakySFyzSEle(GServiceActionRequest<GDokumentNastavWflPriznakySFyzSEleRequestDto> request, bool throwExceptionNoPermission)
        {
            return NastavWflPriznakySFyzSEle(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> NastavWflPriznakySFyzSEle(GServiceActionRequest<GDokumentNastavWflPriznakySFyzSEleRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceActionResponse<GDokumentNastavWflPriznakySFyzSEleResponseDto> ret = Trans_Commit_NastavWflPriznakySFyzSEle(request, throwExceptionNoPermission
                    );
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> IGWflspid.UpdateVecWflspid(GServiceActionRequest<GDokumentUpdateVecWflspidRequestDto> request, bool throwExceptionNoPermission)
        {
            return UpdateVecWflspid(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> UpdateVecWflspid(GServiceActionRequest<GDokumentUpdateVecWflspidRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceActionResponse<GDokumentUpdateVecWflspidResponseDto> ret = Trans_Commit_UpdateVecWflspid(request, throwExceptionNoPermission
                    );
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> IGWflspid.UpdatePoznamkaWfldpzn(GServiceActionRequest<GDokumentUpdatePoznamkaWfldpznRequestDto> request, bool throwExceptionNoPermission)
        {
            return UpdatePoznamkaWfldpzn(request, throwExceptionNoPermission, true);
        }

        /// <summary>
        /// GENERATEDCONTENT.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> UpdatePoznamkaWfldpzn(GServiceActionRequest<GDokumentUpdatePoznamkaWfldpznRequestDto> request, bool throwExceptionNoPermission = false
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceActionResponse<GDokumentUpdatePoznamkaWfldpznResponseDto> ret = Trans_Commit_UpdatePoznamkaWfldpzn(request, throwExceptionNoPermission
                    );
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        //GENERATEDCODEEND
    }
}
