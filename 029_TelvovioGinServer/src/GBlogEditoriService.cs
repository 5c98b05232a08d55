/*
 * Reads ginvblg rows keyed by ixs_fun and ixs_blg; this service has no write operations. Read and
 * List both filter the shared Select builder, which also fetches nazev_ref from vas.ginsfun
 * through a subselect. LinkTo lets other services join these columns on ixs_blg. The interface
 * entry points run in a fresh server context and disconnect afterwards, and no Commit is issued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Support.ExtData;
using Telvovio.Support.Sign;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	///<summary>
	/// Implementace aplikační služby "GBlogEditori".
	///</summary>
	public class GBlogEditoriService : GAppLogicService<GBlogEditoriDto, GBlogEditoriFilter>, IGBlogEditori, ELDENIAServerGenerator482
	{
	
	    #region Definice sql a konstanty

        /// <summary>
        /// Used both as the table name after the vas. schema and as its alias, which the qualified
        /// column names in Select and LinkTo rely on.
        /// </summary>
        private const string TABLE_NAME_EDITORI = "ginvblg";

        ///<summary>
		/// Metoda BlogEditoriService - ServiceLink metoda
		///</summary>         
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol)
		{
		    // Both the link and the column expression are required; either one missing raises
		    // GArgumentNullException.
		    if (link == null || string.IsNullOrWhiteSpace(ixpCol))
		        throw new GArgumentNullException(33500031, 33500002);

		    // With ixpCol "b.ixs_blg" the join condition becomes "ginvblg.ixs_blg=b.ixs_blg".
		    link.SimpleLink(Select(), TABLE_NAME_EDITORI+"."+ "ixs_blg" + "=" + ixpCol);
		}

        #endregion
	
		#region IGBlogEditori transakce - Read

		private GServiceReadResponse<GBlogEditoriDto> Trans_Read(GServiceReadRequest<GBlogEditoriDto> rq)
		{
            // A null request and a request with null Data are both rejected before validation.
            if (rq?.Data== null)
			    throw new GArgumentNullException(33500032, 33500002);

            GDtoValidator.Validate(rq.Data);

            // The row is matched on both key columns, ixs_fun and ixs_blg.
            return Select()
                                .Where("ixs_fun", OperatorEnum.Equals, rq.Data.ixs_fun)
                                .Where("ixs_blg", OperatorEnum.Equals, rq.Data.ixs_blg)
			                    .ExecuteRequest<GBlogEditoriDto>(this, rq);
		}
        #endregion

        #region IGBlogEditori transakce - List

		private GServiceListResponse<GBlogEditoriDto> Trans_List(GServiceListRequest<GBlogEditoriFilter> rq)
		{
			// No ORDER BY is added, so rows come back in the order the database returns them.
			return Select()
                                .Where(VytvorWhere(rq.Filters))
			                    .ExecuteRequest<GBlogEditoriDto>(this, rq);                           
		}

        #endregion

        #region Manual : Select/Vyvtoř objekt pro čtení dat do DTO

        /// <summary>
        /// Public so that other code can reuse or extend the same column list. ixs_fun is required,
        /// and nazev_ref is taken from vas.ginsfun rows with the same ixs_fun.
        /// </summary>
        public GSelectBuilder Select()
        {

            return new GSelectBuilder<GBlogEditoriDto>()
                .Add(TABLE_NAME_EDITORI + "." + "ixs_fun", required: true)
                .Add(TABLE_NAME_EDITORI + "." + "ixs_blg")
                .Add(TABLE_NAME_EDITORI + "." + "aktivita")
                .Add(TABLE_NAME_EDITORI + "." + "dat_zmena")
                .Add(TABLE_NAME_EDITORI + "." + "zmenu_prov")
                .AddSubselect("ginsfun.nazev_ref", "vas.ginsfun ginsfun", TABLE_NAME_EDITORI + ".ixs_fun = ginsfun.ixs_fun")
				.From("vas." + TABLE_NAME_EDITORI + " " + TABLE_NAME_EDITORI);
        }
        #endregion

        #region IGBlogEditori - obsluha transakcí

        [DebuggerNonUserCode]
        GServiceReadResponse<GBlogEditoriDto> IGBlogEditori.Read(GServiceReadRequest<GBlogEditoriDto> rq)
        {
            // Interface calls open their own context, which is released in the finally block of
            // Read.
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        public GServiceReadResponse<GBlogEditoriDto> Read(GServiceReadRequest<GBlogEditoriDto> rq, bool newTransaction = false)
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
                // GException subclasses pass through unchanged; any other exception is wrapped by
                // GetUnexpectedException.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Disconnects only when this call opened the context.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        GServiceListResponse<GBlogEditoriDto> IGBlogEditori.List(GServiceListRequest<GBlogEditoriFilter> rq)
        {
            // Interface calls open their own context; List called with false reuses the caller's
            // context.
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        public GServiceListResponse<GBlogEditoriDto> List(GServiceListRequest<GBlogEditoriFilter> rq, bool newTransaction = false)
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

        #endregion
    }
}
