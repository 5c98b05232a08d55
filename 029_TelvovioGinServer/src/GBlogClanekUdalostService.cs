/*
 * Reads and writes the ginlclb rows that record changes to an ixs_clb record, each identified by
 * ixs_clb plus a serial number ser_cislo. Read, List and LinkTo all start from the shared Select
 * builder, which also fetches the change text and the zmenu_prov name through subselects. Create
 * validates the request, confirms that the ixs_clb record exists through GBlogClanekService and
 * that the change code exists in vas.gincclu, then reads the active rows of the current session to
 * decide whether to insert, skip or update. The public Read, List and Create wrappers open and
 * close their own server context only when newTransaction is true; Create also commits or rolls
 * back in that case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	///<summary>
	/// Implementace aplikační služby "GBlogClanekUdalost".
	///</summary>
	public class GBlogClanekUdalostService : GAppLogicService<GBlogClanekUdalostiDto, GBlogClanekUdalostiFilter>, IGBlogClanekUdalost, ELDENIAServerGenerator482
	{
	
	    #region Definice sql a konstanty

        /// <summary>
        /// Used both as the table name after the vas. schema and as its alias, so the qualified
        /// column names in Select and LinkTo depend on this value.
        /// </summary>
        private const string TABLE_NAME_UDALOST = "ginlclb";

        ///<summary>
		/// Metoda BlogClanekUdalost - ServiceLink metoda
		///</summary>         
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol)
		{
		    // Both the link and the column expression are required; either one missing raises
		    // GArgumentNullException.
		    if (link == null || string.IsNullOrWhiteSpace(ixpCol))
		        throw new GArgumentNullException(33500007, 33500001);

		    // The join condition is built as text; with ixpCol "x.ixs_clb" it becomes
		    // "ginlclb.ixs_clb=x.ixs_clb".
		    link.SimpleLink(Select(), TABLE_NAME_UDALOST+"."+ "ixs_clb" + "=" + ixpCol);
		}

        #endregion
	
		#region IGBlogClanekUdalost transakce - Read

		private GServiceReadResponse<GBlogClanekUdalostiDto> Trans_Read(GServiceReadRequest<GBlogClanekUdalostiDto> rq)
		{
			try
			{
				// Every field of rq.Data takes part in the match, so a caller must fill ixs_clb,
				// zmenu_prov, zmena_clb and aktivita to find a row.
				return Select()
                .Where("ixs_clb", OperatorEnum.Equals, rq.Data.ixs_clb)
                .Where("zmenu_prov", OperatorEnum.Equals, rq.Data.zmenu_prov)
                .Where("zmena_clb", OperatorEnum.Equals, rq.Data.zmena_clb)
                .Where("aktivita", OperatorEnum.Equals, rq.Data.aktivita)
			    .ExecuteRequest<GBlogClanekUdalostiDto>(this, rq);
			}
			catch (GNoDataFoundException)
			{
                //při načítání poslední události není nalezeno nic
                return (GServiceReadResponse<GBlogClanekUdalostiDto>)new GBlogClanekUdalostiDto();
			}
			
		}
        #endregion

        #region IGBlogClanekUdalost transakce - List
		private GServiceListResponse<GBlogClanekUdalostiDto> Trans_List(GServiceListRequest<GBlogClanekUdalostiFilter> rq)
		{
            // Sorting by ser_cislo descending puts the newest row first; the SMAZANA branch of
            // Create relies on this through lines[0].
            var list = Select()
                .Where(VytvorWhere(rq.Filters))
                .OrderBy("ser_cislo" + " DESC")
                .ExecuteRequest<GBlogClanekUdalostiDto>(this, rq);
            foreach (var item in list.Data)
            {
                // Trims values on both sides of each returned item.
                item.TrimValues(GTrimTypeEnum.Both);
            }
            return list;
        }
        #endregion

        #region IGBlogClanekUdalost transakce - Create
        public void Trans_Commit_Create(GServiceSaveRequest<GBlogClanekUdalostiUpsertDto> rq)
		{
            // Checked before GDtoValidator.Validate so that a missing body gives an argument error
            // rather than a validation error.
            if (rq.Data == null)
                throw new GArgumentNullException(33650028, nameof(rq.Data));
            GDtoValidator.Validate(rq.Data);
            var data = rq.Data;

            //kontrola existence článku
            if (CreateServer<GBlogClanekService>().Read(new GServiceReadRequest<GBlogClanekReadRequestDto>() { Data = new GBlogClanekReadRequestDto() { ixs_clb = data.ixs_clb } }).Data == null)
                throw new GNoDataFoundException(33650029, 33600023);

            //kontrola existence události
            var zmenaExist = SelectImmediateInt16("SELECT COUNT(*) FROM vas.gincclu WHERE zmena_clb = ?", data.zmena_clb);
            // The change code must appear exactly once in vas.gincclu; zero rows or duplicates
            // both fail with a validation error on zmena_clb.
            if (zmenaExist != 1)
                throw new GValidationException(33650030, new GValidationResult("zmena_clb", GResources.GetResourceText(33600024)));

            // Calls List without newTransaction, so the lookup runs in the current context and
            // transaction. It finds rows with the same ixs_clb and change code, entered by the
            // current session's IxsZmp, with aktivita 100.
            var lines = List(new GServiceListRequest<GBlogClanekUdalostiFilter>(
                GBlogClanekUdalostiFilter.ixs_clb.FilterEqual(data.ixs_clb),
                GBlogClanekUdalostiFilter.zmena_clb.FilterEqual(data.zmena_clb),
                GBlogClanekUdalostiFilter.zmenu_prov.FilterEqual(SessionInfo.IxsZmp),
                GBlogClanekUdalostiFilter.aktivita.FilterEqual((GInt16)100)
                )).Data;

			//zjisti hodnotu pro ser_cislo
            GInt32 serCislo =  GInt32.Null;           
            // On AzureSQL serCislo stays null, so no ser_cislo key is added and the insert leaves
            // that column out.
            if (Database.Setup.ActiveDatabase!= GDBCommon.DatabaseType.AzureSQL) { 
            serCislo = SelectImmediateInt32("SELECT MAX(" + "ser_cislo" + ") FROM vas." + TABLE_NAME_UDALOST + " WHERE " + "ixs_clb" + " = ?", data.ixs_clb);
            // No existing rows make MAX return null, which gives 0; a MAX of 4 gives 5.
            serCislo = serCislo.IsNullOrEmptyOrWhiteSpaceValue() ? (GInt32)0 : serCislo + 1;
            }

            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            // Only the three listed change codes write anything; any other code returns without a
            // change.
            switch ((short)data.zmena_clb)
            {
                case (short)GBlogZmenaEnum.ZVEREJNEN:
                case (short)GBlogZmenaEnum.ODVERSENA:
                    // A matching active row already exists for this session, so nothing is
                    // inserted and a repeated request has no further effect.
                    if (lines.Count > 0)
                        break;

                    iub.AddKey("ixs_clb", data.ixs_clb)
                        .Add("zmena_clb", data.zmena_clb)
                        .Add("poznamka", data.poznamka)
                        .AddDZ(new GInt16(100));
                    
                    if (!serCislo.IsNullOrEmptyOrWhiteSpaceValue()) {
                        iub.AddKey("ser_cislo", serCislo);
                    }

                    iub.RunInsert(Database, TABLE_NAME_UDALOST, true);
                    break;

                //Smazání akční otevřené akce
                case (short)GBlogZmenaEnum.SMAZANA:
                    iub.AddKey("ixs_clb", data.ixs_clb)
                        .Add("zmena_clb", data.zmena_clb)
                        .Add("poznamka", data.poznamka)
                        .AddDZ(new GInt16(100));

                    // An existing matching row, the one with the highest ser_cislo, gets the new
                    // change code and note; with none, a new row is inserted as in the other
                    // branch.
                    if (lines.Count > 0)
                    {
                        iub.AddKey("ser_cislo", lines[0].ser_cislo);
                        iub.RunUpdate(Database, TABLE_NAME_UDALOST, true, false);
                    }
                    else
                    {
                        if (!serCislo.IsNullOrEmptyOrWhiteSpaceValue()) {
                        iub.AddKey("ser_cislo", serCislo);
                        }
                        iub.RunInsert(Database, TABLE_NAME_UDALOST, true);
                    }
                    break;
            }
        }
        #endregion

        #region Manual : Select/Vyvtoř objekt pro čtení dat do DTO

        /// <summary>
        /// Requires ixs_clb. zmena_clb_txt comes from vas.gincclu matched on zmena_clb, and
        /// nazev_rf from vas.ginszmp matched on zmenu_prov, returned as zmenu_prov_txt.
        /// </summary>
        private GSelectBuilder Select()
        {
            return new GSelectBuilder<GBlogClanekUdalostiDto>()
                .Add(TABLE_NAME_UDALOST + "." + "ixs_clb", required: true)
                .Add(TABLE_NAME_UDALOST + "." + "ser_cislo")
                .Add(TABLE_NAME_UDALOST + "." + "zmena_clb")
                .AddSubselect("zmena_clb_txt", "vas.gincclu", "zmena_clb=" + TABLE_NAME_UDALOST + ".zmena_clb", "zmena_clb_txt")
                .Add(TABLE_NAME_UDALOST + "." + "poznamka")
                .Add(TABLE_NAME_UDALOST + "." + "aktivita")
                .Add(TABLE_NAME_UDALOST + "." + "dat_zmena")
                .Add(TABLE_NAME_UDALOST + "." + "zmenu_prov")
                .AddSubselect("nazev_rf", "vas.ginszmp", "ixs_zmp=" + TABLE_NAME_UDALOST + ".zmenu_prov", "zmenu_prov_txt")
                .From("vas." + TABLE_NAME_UDALOST + " " + TABLE_NAME_UDALOST);
        }
        #endregion

        #region IGBlogClanekUdalost - obsluha transakcí

        /// <summary>
        /// Interface calls always run in a fresh context, which is released when they finish.
        /// </summary>
        [DebuggerNonUserCode]
        GServiceReadResponse<GBlogClanekUdalostiDto> IGBlogClanekUdalost.Read(GServiceReadRequest<GBlogClanekUdalostiDto> rq)
        {
            return Read(rq, true);
        }

        /// <summary>
        /// With the default false, the call reuses the caller's context and connection, as Create
        /// does through List.
        /// </summary>
        [DebuggerNonUserCode]
        public GServiceReadResponse<GBlogClanekUdalostiDto> Read(GServiceReadRequest<GBlogClanekUdalostiDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_Read(rq);
            }
            catch (GException)
            {
                // GException subclasses pass through unchanged; any other exception is wrapped by
                // GetUnexpectedException.
                throw;
            }
            catch (Exception ex)
            {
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
        GServiceListResponse<GBlogClanekUdalostiDto> IGBlogClanekUdalost.List(GServiceListRequest<GBlogClanekUdalostiFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        public GServiceListResponse<GBlogClanekUdalostiDto> List(GServiceListRequest<GBlogClanekUdalostiFilter> rq, bool newTransaction = false)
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
        void IGBlogClanekUdalost.Create(GServiceSaveRequest<GBlogClanekUdalostiUpsertDto> rq)
        {
            Create(rq, true);
        }

        /// <summary>
        /// Commit runs only after Trans_Commit_Create finishes; any exception rolls back when this
        /// call owns the transaction. With newTransaction false, committing is left to the caller.
        /// </summary>
        [DebuggerNonUserCode]
        public void Create(GServiceSaveRequest<GBlogClanekUdalostiUpsertDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Trans_Commit_Create(rq);

                if (newTransaction)
                    Commit();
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

        #endregion
    }
}
