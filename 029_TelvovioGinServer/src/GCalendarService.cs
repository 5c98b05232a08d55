/*
 * Stores calendar events in vas.ginsoka and their reminders in vas.ginvoka, and offers create,
 * upsert, update, read, list, delete and a read of the highest por_cislo. Each interface method
 * calls a public overload with newTransaction true, and that overload runs a Trans_ method inside
 * RunCommit or RunRead. Internal calls pass false, so they join the transaction the caller already
 * opened. A repeating event is stored as a head row plus dated copies that point back to it
 * through ixs_nad and share its por_cislo. Every create, update and delete path ends by stamping
 * vas.ginroka.dat_zmena.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WcfInterface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using System.Net.Http;
using Newtonsoft.Json;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Every explicit IGCalendarService member opens its own context. The matching public overloads
    /// default to joining the current one, so other server code can nest these calls inside a wider
    /// transaction.
    /// </summary>
    public class GCalendarService : GAppLogicService<GGinsokaDto, GCalendarFilter>, IGCalendarService
    {

        /// <summary>
        /// This shared instance is used by CreateNotifications for every reminder insert.
        /// GetListNotifications builds its own instance instead.
        /// </summary>
        private GCalendarNotificationService NotificationService = new GCalendarNotificationService();

        void ValidatorActionAccess()
        {
        }

        #region CRUD / save operation 

        GServiceSaveResponse<GGinsokaDto> Trans_Commit_Create(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null)
        {
            try
            {
                ValidatorActionAccess();

                // A create must not carry a key, because CreateDbInsert generates ixs_oka itself,
                // so a request that already has one is rejected as invalid data.
                if (!rq.Data.ixs_oka.IsBlank())
                    throw new GDataInvalidException(32000021, nameof(rq.Data.ixs_oka));

                // InternalCreate returns a copy of the first inserted row, including its generated
                // ixs_oka, and that copy goes back to the caller in the response.
                rq.Data = InternalCreate(rq.Data, ginvoka);

                return new GServiceSaveResponse<GGinsokaDto>(rq);
            }
            catch (GException ex)
            {
                // A GException from validation or insertion is wrapped in a create-specific error.
                // Other exceptions pass on to RunCommit, which converts them.
                throw new GException(32000024, 32000017, ex);
            }
        }

        GServiceSaveResponse<GGinsokaDto> Trans_Commit_Upsert(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null)
        {
            // A blank key routes to the create path and anything else to update. Both calls use
            // the default newTransaction false, so they run inside the RunCommit that Upsert has
            // already opened.
            if (rq.Data.ixs_oka.IsBlank())
            {
                return Create(rq, ginvoka);
            }
            else
            {
                return Update(rq, ginvoka);
            }
        }

        GServiceSaveResponse<GGinsokaDto> Trans_Commit_Update(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null)
        {
            try
            {

                ValidatorActionAccess();

                // An update needs the key of an existing row, because InternalUpdate reads that
                // row back by ixs_oka before merging.
                if (!rq.Data.ixs_oka.HasValue())
                    throw new GException(32000041, 32000020);

                var opakovani = rq.Data.opakovani;

                // normalni editace
                if (opakovani == null || opakovani == 0)
                {
                    // When opakovani is null or 0, the event is single and is edited in place,
                    // keeping its key.
                    InternalUpdate(rq, ginvoka);
                }
                // smaze stavajici a vytvori nove opakujici se
                else
                {
                    // A repeating update replaces rows instead of editing them. If the event
                    // belongs to a series (ixs_nad set), the whole series is removed, otherwise
                    // only this row. Unlike the plain path, rq.Data is not merged with the stored
                    // row first, so fields the client left out get SetDefaultValue defaults. The
                    // new head also gets a new ixs_oka and a new por_cislo.
                    if (rq.Data.ixs_nad.HasValue())
                        DbDeleteAllEvents(rq.Data.ixs_nad);
                    else
                        DbDeleteEvent(rq.Data.ixs_oka);

                    rq.Data = InternalCreate(rq.Data, ginvoka);
                }

                return new GServiceSaveResponse<GGinsokaDto>(rq);
            }
            catch (GException ex)
            {
                throw new GException(32000027, 32000018, ex);
            }
        }

        GServiceReadResponse<GGinsokaExtendDto> Trans_Read(GServiceReadRequest<GGinsokaDto> rq)
        {
            try
            {
                GSelectBuilder selectBuilder = Select("", "");
                // The read is keyed on ixs_oka alone, so it returns at most one event.
                selectBuilder.Where("ixs_oka", OperatorEnum.Equals, rq.Data.ixs_oka);

                var response = selectBuilder.ExecuteRequest<GGinsokaExtendDto>(this, rq);

                // por_cislo is shared by a head and all its copies, so ixs_fun_list receives the
                // distinct ixs_fun values across the whole series. When por_cislo is null, the
                // list is not set.
                if (!response.Data.por_cislo.IsNull)
                {
                    List<GString> IxsFunIxs = ReadIxsFunList(response.Data.por_cislo);
                    response.Data.ixs_fun_list = IxsFunIxs;
                }

                // Reminders are read directly from vas.ginvoka for the requested key and attached
                // to the response.
                List<GGinvokaDto> avizace = GetAvizace(response.Data.ixs_oka, rq);

                response.Data.avizace = avizace;

                return response;
            }
            catch (GException ex)
            {
                throw new GException(32000028, 32000019, ex);
            }
        }

        GServiceListResponse<GGinsokaDto> Trans_List(GServiceListRequest<GCalendarFilter> rq)
        {
            GSelectBuilder selectBuilder = Select("", "");
            selectBuilder.Where(this.VytvorWhere(rq.Filters));
            return selectBuilder.ExecuteRequest<GGinsokaDto>(this, rq);
        }

        GServiceSaveResponse<GGinsokaExtendDto> Trans_Commit_Delete(GServiceSaveRequest<GGinsokaDto> rq, GCalendarEventDeleteRelated? DeleteRelatedEvents = null)
        {
            try
            {

                if (!rq.Data.ixs_oka.HasValue())
                    throw new GException(32000037, 32000027);

                // A null DeleteRelatedEvents deletes only this row. Any non-null value requires
                // ixs_nad, because the series is found through the head's key.
                if (DeleteRelatedEvents != null)
                {
                    if (!rq.Data.ixs_nad.HasValue())
                        throw new GException(32000035, 32000006);

                    // smaze vsechny
                    if (DeleteRelatedEvents == GCalendarEventDeleteRelated.AllEvents)
                    {
                        // This removes the head and every copy, since the head's stored ixs_nad
                        // equals its own key and each copy's ixs_nad points to it.
                        DbDeleteAllEvents(rq.Data.ixs_nad);
                    }

                    // smaze tento a dalsi
                    if (DeleteRelatedEvents == GCalendarEventDeleteRelated.AllFutureEvents)
                    {
                        // This removes series rows whose dat_od is on or after this event's
                        // dat_od, so this occurrence and later ones go while earlier ones stay. A
                        // value that matches neither branch removes nothing but still reaches the
                        // ginroka stamp.
                        DbDeleteAllFutureEvents(rq.Data.ixs_nad, rq.Data.dat_od);
                    }
                }
                else
                {
                    DbDeleteEvent(rq.Data.ixs_oka);
                }

                DbSaveGinroka();

                // The response is built by reading the same key again inside the current
                // transaction, not from the request data.
                return (GServiceSaveResponse<GGinsokaExtendDto>)Read(rq, false);
            }
            catch (GException ex)
            {
                throw new GException(32000036, 32000026, ex);
            }
        }
        #endregion

        #region service methods

        GServiceSaveResponse<GGinsokaDto> IGCalendarService.Create(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka)
        {
            return Create(rq, ginvoka, true);
        }

        /// <summary>
        /// With newTransaction false, the action runs in whatever context is already open and
        /// neither commits nor disconnects; the outer caller does both.
        /// </summary>
        public GServiceSaveResponse<GGinsokaDto> Create(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Create(rq, ginvoka), newTransaction);
        }

        GServiceSaveResponse<GGinsokaDto> IGCalendarService.Upsert(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka)
        {
            return Upsert(rq, ginvoka, true);
        }

        public GServiceSaveResponse<GGinsokaDto> Upsert(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Upsert(rq, ginvoka), newTransaction);
        }

        GServiceSaveResponse<GGinsokaDto> IGCalendarService.Update(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka)
        {
            return Update(rq, ginvoka, true);
        }

        public GServiceSaveResponse<GGinsokaDto> Update(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Update(rq, ginvoka), newTransaction);
        }

        GServiceReadResponse<GGinsokaExtendDto> IGCalendarService.Read(GServiceReadRequest<GGinsokaDto> rq)
        {
            return Read(rq, true);
        }

        public GServiceReadResponse<GGinsokaExtendDto> Read(GServiceReadRequest<GGinsokaDto> rq, bool newTransaction = false)
        {
            return RunRead(() => Trans_Read(rq), newTransaction);
        }

        GServiceListResponse<GGinsokaDto> IGCalendarService.List(GServiceListRequest<GCalendarFilter> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GGinsokaDto> List(GServiceListRequest<GCalendarFilter> rq, bool newTransaction = false)
        {
            return RunRead(() => Trans_List(rq), newTransaction);
        }

        GServiceSaveResponse<GGinsokaExtendDto> IGCalendarService.Delete(GServiceSaveRequest<GGinsokaDto> rq, GCalendarEventDeleteRelated? DeleteRelatedEvents)
        {
            return Delete(rq, DeleteRelatedEvents, true);
        }

        public GServiceSaveResponse<GGinsokaExtendDto> Delete(GServiceSaveRequest<GGinsokaDto> rq, GCalendarEventDeleteRelated? DeleteRelatedEvents = null, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Delete(rq, DeleteRelatedEvents), newTransaction);
        }

        GServiceReadResponse<GCalendarPorCisloDto> IGCalendarService.ReadMaxPorCislo()
        {
            return ReadMaxPorCislo(true);
        }

        public GServiceReadResponse<GCalendarPorCisloDto> ReadMaxPorCislo(bool newTransaction = false)
        {
            return RunRead(() => Trans_ReadMaxPorCislo(), newTransaction);
        }

        // provede akci s potvrzenim, pri chybe vrati zmeny zpet
        private T RunCommit<T>(Func<T> action, bool newTransaction)
        {
            try
            {
                // ReinitServerContext runs only for top-level calls, while nested calls reuse the
                // caller's context and connection.
                if (newTransaction)
                    ReinitServerContext();

                T response = action();

                // Commit happens only after the action has returned. A throw anywhere in the event
                // insert, its copies or its reminders therefore reaches a catch block and is
                // rolled back instead.
                if (newTransaction)
                    Commit();

                return response;
            }
            catch (GException)
            {
                // A GException is rethrown unchanged after rollback, keeping its codes. Any other
                // exception is passed through GetUnexpectedException after rollback.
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
                // The disconnect runs on success and failure alike, but only for the call that
                // opened the context.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        // provede cteci akci bez potvrzeni
        private T RunRead<T>(Func<T> action, bool newTransaction)
        {
            // This has the same shape as RunCommit without Commit or Rollback, and serves actions
            // that only read.
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return action();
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

        #region others method

        public GServiceReadResponse<GCalendarPorCisloDto> Trans_ReadMaxPorCislo()
        {
            // The where builder is empty, so MAX runs over every row in vas.ginsoka.
            GWhereBuilder whereBuilder = new();
            GSelectBuilder selectBuilder = SelectMaxPorCislo().Where(whereBuilder);

            List<GCalendarPorCisloDto> list = FillDto<GCalendarPorCisloDto>(selectBuilder.ToSql(true), selectBuilder.WhereValues);

            // MAX without GROUP BY yields exactly one row, with a null value when the table is
            // empty. Any other row count is reported as an internal data error.
            if (list.Count == 0 || list.Count > 1)
                throw new GInternalDataException(32000039, 32000012, nameof(Trans_Read));

            return list[0];
        }

        /// <summary>
        /// Merges the request with the stored row, checks that dat_od is not after dat_do (equal
        /// values pass), writes the row and then replaces the event's reminders as a whole.
        /// </summary>
        internal void InternalUpdate(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka = null)
        {
            // nacte updatovany zaznam z db
            GGinsokaExtendDto Data_old = Read(rq.Data, false).Data;

            // ve vstupnim dto updatuje hodnoty, ktere nepridal klient
            rq.Data = Data_old.MergeValues(rq.Data);

            // data validace
            if (rq.Data.dat_od > rq.Data.dat_do)
                throw new GValidationException(32000026, nameof(rq.Data.dat_od));

            // nazev_ref comes from a subselect on vas.ginsfun in Select, not from a ginsoka
            // column, and is cleared before the row is written.
            if (rq.Data.nazev_ref.HasValue())
                rq.Data.nazev_ref = null;

            // update
            CreateDbUpdate(rq);

            // Stored reminders are deleted whenever any exist, even when ginvoka is null or empty,
            // so such a call leaves the event with no reminders. A non-empty list is then inserted
            // fresh.
            if (GetListNotifications(rq.Data.ixs_oka).Data.Count > 0)
                DbDeleteNotifications(rq.Data.ixs_oka);

            if (ginvoka != null && ginvoka.Count > 0)
                CreateNotifications(ginvoka, rq.Data.ixs_oka);

            DbSaveGinroka();
        }

        /// <summary>
        /// Reminders for one event are listed through a new GCalendarNotificationService with
        /// newTransaction false, so the query runs in the current context.
        /// </summary>
        internal GServiceListResponse<GCalendarNotificationDto> GetListNotifications(GString ixs_oka)
        {
            GServiceListRequest<GCalendarNotificationFilter> rq = new();

            rq.Filters = new List<GFilter<GCalendarNotificationFilter>> {
                new GFilter<GCalendarNotificationFilter>(GCalendarNotificationFilter.ixs_oka, OperatorEnum.Equals,ixs_oka)}.ToArray();

            var service = new GCalendarNotificationService();

            return service.List(rq, false);
        }

        internal void DbDeleteNotifications(GString ixs_oka)
        {
            // A parameterised delete removes every reminder row of the event.
            Sql.DbCommand(32000048, "DELETE FROM vas.ginvoka WHERE ixs_oka = :ixs_oka", new
            {
                ixs_oka = ixs_oka,
            });
        }

        /// <summary>
        /// Inserts an event and, if it repeats, its copies with their reminders, and returns a
        /// clone of the first row as it was inserted.
        /// </summary>
        internal GGinsokaDto InternalCreate(GGinsokaDto Data, List<GGinvokaDto> ginvoka = null)
        {
            try
            {
                // por_cislo is 0 when the table has no rows (MAX is null). Otherwise it is the
                // current maximum plus one, so a maximum of 41 gives 42. The head and every copy
                // share this number.
                GInt32 NextPorCislo = new GInt32(0);
                GCalendarPorCisloDto MaxPorCislo = ReadMaxPorCislo(false).Data;

                if (!MaxPorCislo.por_cislo.IsNull)
                    NextPorCislo = MaxPorCislo.por_cislo + 1;

                Data.por_cislo = NextPorCislo;

                // This is a full insert that sets the key, ixs_fun_puv, defaults and audit fields
                // and validates the row.
                CreateDbInsert(Data, false);

                // Only a repeating event gets its stored ixs_nad set to its own key. That makes
                // the head match both conditions in DbDeleteAllEvents and DbDeleteAllFutureEvents.
                // The in-memory Data keeps its earlier ixs_nad.
                if (Data.opakovani > 0)
                {
                    Sql.DbCommand(32000046, "UPDATE vas.ginsoka SET ixs_nad = :ixs_nad WHERE ixs_oka = :ixs_oka", new
                    {
                        ixs_nad = Data.ixs_oka,
                        ixs_oka = Data.ixs_oka,
                    });
                }

                // Reminders for the head are created first. The same GGinvokaDto objects are later
                // shifted and reused for each copy.
                CreateNotifications(ginvoka, Data.ixs_oka);
                // The clone taken here holds the head's values as inserted, and it is what the
                // method returns.
                var ret = GDtoConverter.DeepCloneDto<GGinsokaDto>(Data);
                SetReccuringEvents(Data, ginvoka);

                Data = ret;

                DbSaveGinroka();

                return Data;
            }
            catch (GException ex)
            {
                throw new GException(32000047, 32000035, ex);
            }
        }

        // smaze konkretni zaznam
        internal void DbDeleteEvent(GString ixs_oka)
        {
            // The row keyed by ixs_oka goes through RunUpdate on ginsoka rather than a SQL DELETE
            // statement.
            Sql.AddKey("ixs_oka", ixs_oka)
                .AddDZ(900)
                .RunUpdate(Database, "ginsoka", true);
        }

        // smaze vsechny udalosti v rade
        internal void DbDeleteAllEvents(GString ixs_nad)
        {
            GWhereBuilder wherebuilder = new();
            // The values are spliced into the condition text after SqlText doubles their
            // apostrophes. The condition matches the head by ixs_oka and its copies by ixs_nad.
            wherebuilder.Add($"ixs_nad='{SqlText(ixs_nad)}' OR ixs_oka ='{SqlText(ixs_nad)}'");
            Sql.AddDZ(900)
               .RunUpdateWhere(Database, "ginsoka", wherebuilder, true);
        }

        internal void DbDeleteAllFutureEvents(GString ixs_nad, GDateTime dat_od)
        {
            GWhereBuilder wherebuilder = new();
            // This uses the same series match as DbDeleteAllEvents, narrowed to rows starting at
            // or after dat_od. The date enters the SQL text in whatever form GDateTime's string
            // conversion produces.
            wherebuilder.Add($"(ixs_nad='{SqlText(ixs_nad)}' OR ixs_oka ='{SqlText(ixs_nad)}') AND dat_od>='{dat_od}'");
            Sql.AddDZ(900)
               .RunUpdateWhere(Database, "ginsoka", wherebuilder, true);
        }

        // zdvoji apostrofy, aby hodnota nemohla ukoncit retezec v sql
        private static string SqlText(GString value)
        {
            // Null input gives null. Otherwise each ' becomes '', so a value with one apostrophe
            // grows by one character.
            string text = value?.ToString();
            return text?.Replace("'", "''");
        }

        // ginsoka nema trigger na aktualizaci v ginroka, takze aktualizuji rucne
        internal void DbSaveGinroka()
        {
            // There is no WHERE clause, so every row of vas.ginroka gets the current time.
            Sql.DbCommand(32000054, "UPDATE vas.ginroka SET dat_zmena = :dat_zmena", new
            {
                dat_zmena = new GDateTimeCurrent(),
            });
        }

        internal void CreateDbUpdate(GServiceSaveRequest<GGinsokaDto> rq)
        {
            try
            {
                // Audit fields are refreshed and the merged DTO is validated before the update
                // statement runs.
                SetComputeValue(rq.Data);
                GDtoValidator.Validate(rq.Data);
                Sql.DbUpdate(rq.Data);
            }
            catch (GException ex)
            {
                throw new GException(32000040, 32000030, ex);
            }
        }

        internal void CreateDbInsert(GServiceSaveRequest<GGinsokaDto> rq, bool Simple)
        {
            try
            {
                // A new key is generated on every call, so each copy of a series gets its own
                // ixs_oka.
                GString ixs_oka = GenerateIxx_NoCommit(GGincobjEnumShort.Ginsoka.RTabName);
                rq.Data.ixs_oka = ixs_oka;

                // Simple inserts, used for series copies, skip ixs_fun_puv selection, defaults,
                // audit values and validation. The copies are clones of a head that has already
                // been through those steps.
                if (!Simple)
                {
                    SetIdValue(rq.Data);
                    SetDefaultValue(rq.Data);
                    SetComputeValue(rq.Data);
                    GDtoValidator.Validate(rq.Data);
                }
                Sql.DbInsert(rq.Data);
            }
            catch (GException ex)
            {
                throw new GException(32000038, 32000028, ex);
            }
        }

        internal GSelectBuilder SelectMaxPorCislo()
        {
            GSelectBuilder selectbuilder = new GSelectBuilder();

            GString tableprefix = "vas.ginsoka";

            // The column is aliased to por_cislo, the name Trans_ReadMaxPorCislo reads back.
            selectbuilder.Add("MAX (vas.ginsoka.por_cislo)", "por_cislo");
            selectbuilder.From(tableprefix);

            return selectbuilder;
        }
        /// <summary>
        /// Attaches each reminder to the event and inserts it. When Days is given, each dat_avizace
        /// is first moved by that many days. The DTOs are changed in place, and one request object
        /// is reused for every insert.
        /// </summary>
        internal void CreateNotifications(List<GGinvokaDto> ginvoka, GString ixs_oka, GInt32 Days = null)
        {
            if (ginvoka != null)
            {
                if (ginvoka.Count > 0)
                {
                    GServiceSaveRequest<GGinvokaDto> rqi = new();

                    for (int i = 0; i < ginvoka.Count; i++)
                    {
                        var Data = ginvoka[i];
                        Data.ixs_oka = ixs_oka;

                        // Days shifts from the reminder's current date, which earlier calls may
                        // already have moved, so the shifts add up across calls.
                        if (Days != null)
                            Data.dat_avizace = Data.dat_avizace.AddDays((int)Days);

                        rqi.Data = Data;

                        NotificationService.Create(rqi, false);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the column list used by Read and List.
        /// </summary>
        internal GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            GSelectBuilder selectbuilders = new GSelectBuilder();

            selectbuilders.Add("ginsoka.ixs_oka");
            selectbuilders.Add("ginsoka.nazev");
            selectbuilders.Add("ginsoka.dat_od");
            selectbuilders.Add("ginsoka.dat_do");
            selectbuilders.Add("ginsoka.cely_den");
            selectbuilders.Add("ginsoka.opakovani");
            selectbuilders.Add("ginsoka.misto");
            selectbuilders.Add("ginsoka.uzo");
            selectbuilders.Add("ginsoka.poznamka");
            selectbuilders.Add("ginsoka.vidit");
            selectbuilders.Add("ginsoka.vidit_su");
            selectbuilders.Add("ginsoka.vidit_kniha");
            selectbuilders.Add("ginsoka.faze");
            selectbuilders.Add("ginsoka.ixs_ref");
            selectbuilders.Add("ginsoka.ixs_fun");
            selectbuilders.Add("ginsoka.ix");
            selectbuilders.Add("ginsoka.ixx");
            selectbuilders.Add("ginsoka.aktivita");
            selectbuilders.Add("ginsoka.dat_zmena");
            selectbuilders.Add("ginsoka.zmenu_prov");
            selectbuilders.Add("ginsoka.ixs_nad");
            selectbuilders.Add("ginsoka.ixs_fun_puv");
            selectbuilders.Add("ginsoka.por_cislo");
            selectbuilders.Add("ginsoka.status_uda");

            // nazev_ref is looked up in vas.ginsfun by the event's ixs_fun.
            selectbuilders.AddSubselect("nazev", "vas.ginsfun", "vas.ginsfun.ixs_fun = vas.ginsoka.ixs_fun", "nazev_ref");

            // The last six columns are selected only when ServerContext's version check with these
            // arguments passes. SetIdValue and SetDefaultValue use the same check.
            if (ServerContext.TestMinDbVersion(384, 6, 45, 386, 1, 29))
            {
                selectbuilders.Add("ginsoka.ixs_exu");
                selectbuilders.Add("ginsoka.popis");
                selectbuilders.Add("ginsoka.c");
                selectbuilders.Add("ginsoka.mena");
                selectbuilders.Add("ginsoka.zp");
                selectbuilders.Add("ginsoka.priz_zaplaceno");
            }

            selectbuilders.From("vas.ginsoka");

            return selectbuilders;
        }

        /// <summary>
        /// Returns the distinct ixs_fun values of all rows that share the given por_cislo, which
        /// are the rows of one series.
        /// </summary>
        internal List<GString> ReadIxsFunList(GInt32 PorCislo)
        {
            GSelectBuilder selecbuilder = SelectIxsFun();

            GWhereBuilder wherebuilders = new GWhereBuilder();

            List<GFilter<GCalendarFilter>> filtry = new()
            {
                new GFilter<GCalendarFilter>(GCalendarFilter.por_cislo, OperatorEnum.Equals, PorCislo)
            };

            // TreatmentColumns turns the por_cislo filter into a condition on
            // vas.ginsoka.por_cislo.
            wherebuilders = TreatmentColumns(filtry, wherebuilders);
            GSelectBuilder selectbuilder = selecbuilder.Where(wherebuilders);

            List<GCalendarIxsFunDto> itemslist = FillDto<GCalendarIxsFunDto>(selectbuilder.ToSql(true), selectbuilder.WhereValues);

            List<GString> IxsFun = new List<GString>();

            foreach (var item in itemslist)
            {
                IxsFun.Add(item.ixs_fun);
            }

            return IxsFun;
        }

        /// <summary>
        /// Turns filters into where conditions. dat_avizace becomes vas.ginvoka.dat_avizace, and
        /// the listed event columns such as por_cislo become vas.ginsoka.por_cislo. Any other
        /// filter keeps its bare column name.
        /// </summary>
        internal GWhereBuilder TreatmentColumns(List<GFilter<GCalendarFilter>> filtry, GWhereBuilder wherebuilder)
        {
            foreach (var i in filtry)
            {
                var filterCol = i.FilterId.ToString();

                GWhere wherecondition = new(i);

                // pokud mam v modelu i ixs_oka a ixs_fun a nepouziji prefix, tak to vyhodi syntax error
                switch (filterCol)
                {
                    case nameof(GCalendarFilter.dat_avizace):
                        wherecondition.Column = "" + "vas.ginvoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.ixs_oka):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.ixs_fun):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.aktivita):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.ixs_fun_puv):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.por_cislo):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    case nameof(GCalendarFilter.status_uda):
                        wherecondition.Column = "" + "vas.ginsoka." + i.FilterId.ToString() + "";
                        break;

                    default:
                        wherecondition.Column = "" + i.FilterId.ToString() + "";
                        break;
                }

                wherebuilder.Add(wherecondition);
            }

            return wherebuilder;
        }

        internal GSelectBuilder SelectIxsFun()
        {
            GSelectBuilder selectbuilder = new GSelectBuilder();

            GString tableprefix = "vas.ginsoka";

            // DISTINCT makes each function appear once, even when many copies of a series carry
            // it.
            selectbuilder.Distinct();

            selectbuilder.Add(tableprefix + ".ixs_fun");

            selectbuilder.From(tableprefix);

            return selectbuilder;
        }

        internal List<GGinvokaDto> GetAvizace(GString ixs_oka, GServiceReadRequest<GGinsokaDto> rq)
        {
            GWhereBuilder wherebuilder = new GWhereBuilder();

            // The filter value comes from rq.Data.ixs_oka.
            GSelectBuilder selectbuilder = SelectGGinvoka();

            List<GFilter<GCalendarFilter>> filtry = new()
            {
                new GFilter<GCalendarFilter>(GCalendarFilter.ixs_oka, OperatorEnum.Equals, rq.Data.ixs_oka)
            };

            wherebuilder = TreatmentColumnsGGinvoka(filtry, wherebuilder);
            GSelectBuilder selecting = selectbuilder.Where(wherebuilder);

            return FillDto<GGinvokaDto>(selecting.ToSql(true), selecting.WhereValues);
        }

        internal GSelectBuilder SelectGGinvoka()
        {
            GSelectBuilder selectbuilder = new GSelectBuilder();

            GString prefix = "vas.ginvoka";

            selectbuilder.Add(prefix + ".ixs_oka");
            selectbuilder.Add(prefix + ".typ_avizace");
            selectbuilder.Add(prefix + ".dat_avizace");
            selectbuilder.Add(prefix + ".nazev");
            selectbuilder.Add(prefix + ".dat_zmena");
            selectbuilder.Add(prefix + ".zmenu_prov");
            selectbuilder.Add(prefix + ".val_avizace");
            selectbuilder.Add(prefix + ".unit_avizace");

            selectbuilder.From(prefix);

            return selectbuilder;
        }

        /// <summary>
        /// Works like TreatmentColumns, but only ixs_oka is qualified, with vas.ginvoka, matching
        /// the single table SelectGGinvoka reads.
        /// </summary>
        internal GWhereBuilder TreatmentColumnsGGinvoka(List<GFilter<GCalendarFilter>> filtry, GWhereBuilder wherebuilder)
        {
            foreach (var i in filtry)
            {
                var filterCol = i.FilterId.ToString();

                GWhere wherecondition = new(i);

                switch (filterCol)
                {
                    case nameof(GCalendarFilter.ixs_oka):
                        wherecondition.Column = "" + "vas.ginvoka." + i.FilterId.ToString() + "";
                        break;
                    default:
                        wherecondition.Column = "" + i.FilterId.ToString() + "";
                        break;
                }
                wherebuilder.Add(wherecondition);
            }

            return wherebuilder;
        }

        /// <summary>
        /// Copies the first present value of faze, ixs_fun, ixs_ref and then ixs_exu into
        /// ixs_fun_puv, with ixs_exu checked only on databases that pass the version check. An
        /// event with only ixs_ref set gets that value. When none is present, the insert is
        /// refused.
        /// </summary>
        internal void SetIdValue(GGinsokaDto d)
        {
            // prioritni identifikator, ktery se vlozi do ixs_fun_puv

            if (d.faze.HasValue())
            {
                FillIxsPuv(d, d.faze);
                return;
            }

            if (d.ixs_fun.HasValue())
            {
                FillIxsPuv(d, d.ixs_fun);
                return;
            }

            if (d.ixs_ref.HasValue())
            {
                FillIxsPuv(d, d.ixs_ref);
                return;
            }

            if (ServerContext.TestMinDbVersion(384, 6, 45,
                                               386, 1, 29))
            {
                if (d.ixs_exu.HasValue())
                {
                    FillIxsPuv(d, d.ixs_exu);
                    return;
                }
            }

            throw new GException(32000023, 32000016);
        }

        internal void FillIxsPuv(GGinsokaDto d, string ixs)
        {
            d.ixs_fun_puv = ixs;
        }

        /// <summary>
        /// Called on full inserts and updates. Simple copy inserts carry the head's values through
        /// cloning instead.
        /// </summary>
        internal void SetComputeValue(GGinsokaDto d)
        {
            d.dat_zmena = new GGinscas().GetServerDateTime(false);
            d.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Fills only the fields the client left empty; supplied values stay unchanged.
        /// </summary>
        internal void SetDefaultValue(GGinsokaDto d)
        {
            if (!d.aktivita.HasValue())
                d.aktivita = (short)GGincaktEnumShort.Aktivni;

            if (!d.nazev.HasValue())
                d.nazev = GString.Null;

            if (!d.dat_od.HasValue())
                d.dat_od = new GGinscas().GetServerDateTime(false);

            // Without dat_do, the event ends 100 years after dat_od.
            if (!d.dat_do.HasValue())
            {
                GDateTime TransDatOd = d.dat_od;
                d.dat_do = TransDatOd.BaseValue.AddYears(100);
            }

            if (!d.cely_den.HasValue())
                d.cely_den = (short)0;

            if (!d.opakovani.HasValue())
                d.opakovani = (short)0;

            if (!d.misto.HasValue())
                d.misto = GString.Null;

            if (!d.uzo.HasValue())
                d.uzo = GString.Null;

            if (!d.poznamka.HasValue())
                d.poznamka = GString.Null;

            if (!d.vidit.HasValue())
                d.vidit = (short)0;

            if (!d.vidit_su.HasValue())
                d.vidit_su = (short)0;

            if (!d.vidit_kniha.HasValue())
                d.vidit_kniha = (short)0;

            if (!d.ix.HasValue())
                d.ix = "SS";

            if (!d.ixx.HasValue())
                d.ixx = GString.Null;

            if (!d.ixs_nad.HasValue())
                d.ixs_nad = GString.Null;

            if (!d.por_cislo.HasValue())
                d.por_cislo = 0;

            if (!d.status_uda.HasValue())
                d.status_uda = (short)0;

            // The newer columns get defaults only under the same version check that Select uses.
            if (ServerContext.TestMinDbVersion(384, 6, 45, 386, 1, 29))
            {

                if (!d.popis.HasValue())
                    d.popis = GString.Null;

                if (!d.c.HasValue())
                    d.c = 0;

                if (!d.mena.HasValue())
                    d.mena = (short)0;

                if (!d.zp.HasValue())
                    d.zp = (short)0;

                if (!d.priz_zaplaceno.HasValue())
                    d.priz_zaplaceno = (short)0;
            }
        }

        /// <summary>
        /// Inserts the copies of a repeating head. Each copy is a clone of the head with ixs_nad
        /// set to the head's key and both dates moved forward by the step, and each gets its own
        /// shifted reminders.
        /// </summary>
        internal void SetReccuringEvents(GServiceSaveRequest<GGinsokaDto> rq, List<GGinvokaDto> ginvoka)
        {
            GGinsokaDto Data = rq.Data;

            GString ixs_oka = Data.ixs_oka;
            GInt16 opakovani = Data.opakovani;
            GDateTime dat_od = Data.dat_od;
            GDateTime dat_do = Data.dat_do;

            // The series covers a fixed horizon of one year, counted as exactly 365 days.
            short opakovatDokud = 1; // (Years)
            short Krok = 1; // Day

            if (!opakovani.HasValue())
                return;

            if (opakovani == 0)
                return;


            // Value 20 steps by a week, while 10 and 30 keep the one-day step.
            if (opakovani == (short)20)
            {
                Krok = 7;
            }

            int datDokudDny = opakovatDokud * 365;

            int PocetOpakovani = 0;

            if (opakovani == (short)20)
                PocetOpakovani = datDokudDny / 7;

            if (opakovani == (short)10)
                PocetOpakovani = datDokudDny;

            if (opakovani == (short)30)
                PocetOpakovani = datDokudDny;

            // Worked counts for a one-year horizon: 10 gives 365 daily copies. 20 gives 365 / 7 =
            // 52 weekly copies, stepping 7 days. 30 gives 365 iterations, stepping 1 day,
            // and each iteration is checked by IsWorkingWeek. Any other non-zero value gives 0
            // iterations, so only the first event exists.
            int posun = 0;
            for (int i = 0; i < PocetOpakovani; i++)
            {
                dat_od = dat_od.AddDays(Krok);
                dat_do = dat_do.AddDays(Krok);
                // posun counts the days since the last created copy. For a one-day event repeating
                // with 30, a Friday copy followed by skipped Saturday and Sunday gives posun 3 at
                // Monday.
                posun += Krok;

                // && binds tighter than ||, so values 10 and 20 always create a copy and only
                // value 30 is filtered by IsWorkingWeek.
                if (opakovani == (short)10
                    || opakovani == (short)20
                    || opakovani == (short)30
                    && IsWorkingWeek(dat_od, dat_do))
                {

                    var ret = GDtoConverter.DeepCloneDto<GGinsokaDto>(Data);

                    ret.ixs_nad = ixs_oka;
                    ret.dat_od = dat_od;
                    ret.dat_do = dat_do;

                    // rq.Data is replaced by the clone, so CreateDbInsert writes the new key into
                    // the clone rather than the head.
                    rq.Data = ret;

                    CreateDbInsert(rq, true);
                    // CreateNotifications changes the same GGinvokaDto objects on each call. Every
                    // copy therefore moves the reminder dates by the days passed since the previous
                    // copy. For a weekly series, the 3rd copy's reminders end up 21 days after the
                    // original ones. The caller's ginvoka list is changed too.
                    CreateNotifications(ginvoka, rq.Data.ixs_oka, posun);
                    // After a copy is created, posun is reset so the next copy's reminders move
                    // only by the days since this one.
                    posun = 0;
                }
            }
        }

        /// <summary>
        /// Compares only the weekdays of the two dates, using DayOfWeek numbering from Sunday=0 to
        /// Saturday=6. It returns true unless the start is a Sunday or the end is a Saturday. A
        /// Tuesday-to-Wednesday event passes, while a Saturday-only event fails on its end.
        /// </summary>
        internal bool IsWorkingWeek(GDateTime Start, GDateTime End)
        {
            DayOfWeek StartDay = ((DateTime)Start).DayOfWeek;
            DayOfWeek EndDay = ((DateTime)End).DayOfWeek;

            if (StartDay >= DayOfWeek.Monday && EndDay <= DayOfWeek.Friday)
                return true;
            else
                return false;
        }
        #endregion

    }
}
