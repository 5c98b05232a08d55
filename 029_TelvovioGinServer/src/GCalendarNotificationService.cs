/*
 * Stores, updates, reads and lists calendar notification rows of vas.ginvoka, each tied through
 * ixs_oka to an event row of vas.ginsoka. Create and update stamp the change time and user, then
 * work out the notice time from its offset, or the offset from the notice time, against the
 * event's start date read through GCalendarService. They then validate, write the row and stamp
 * vas.ginroka. Read and list both start from the same join of the two tables, limited to ginsoka
 * rows with aktivita 100, and list turns incoming filters into table-qualified conditions on that
 * join.
 */
using System;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Orm;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Support.AdtIns.ServerContext;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
    public partial class GCalendarNotificationService: GAppLogicService<GCalendarNotificationDto, GCalendarNotificationFilter>, IGCalendarNotificationService
    {
        GCalendarService _CalendarService { get; set; }
        /// <summary>
        /// Created on first use and then reused, so every ReadEvent call on this service instance
        /// goes through one GCalendarService.
        /// </summary>
        public GCalendarService CalendarService
        {
            get
            {
                if (_CalendarService == null) {_CalendarService = new GCalendarService();}
                return _CalendarService;
            }
        }

        #region Trans_Commit_Create

        GServiceSaveResponse<GGinvokaDto> Trans_Commit_Create(GServiceSaveRequest<GGinvokaDto> rq)
        {
            try
            {
                ValidatorActionAccess();

                // The key is checked before anything else because SetComputeValue may read the
                // event by ixs_oka. Defaults run before computed values, so the computation
                // already sees typ_avizace and nazev filled.
                if (rq.Data.ixs_oka.IsBlank()) {throw new GDataInvalidException(32000030, nameof(rq.Data.ixs_oka));}

                SetDefaultValue(rq.Data);
                SetComputeValue(rq.Data);

                //data schema validation
                rq.Data.Validate();

                //insert ginvoka
                Sql.DbInsert(rq.Data);

                //update ginroka.dat_zmena
                DbSaveGinroka();

                // response
                return new GServiceSaveResponse< GGinvokaDto >(rq);
            }
            catch (GException ex)
            {
                // Any GException raised above, including the one SetComputeValue throws when the
                // notice fields cannot be resolved, reaches the caller wrapped in these codes.
                throw new GException(32000031, 32000021, ex);
            }
        }

        #endregion Trans_Commit_Create

        #region Trans_Commit_Update

        GServiceSaveResponse<GGinvokaDto> Trans_Commit_Update(GServiceSaveRequest<GGinvokaDto> rq)
        {
            try
            {
                ValidatorActionAccess();
                if(!rq.Data.ixs_oka.HasValue()){throw new GException(32000032, 32000022);}

                // The stored row is read and merged with the request's values before recomputing,
                // so SetComputeValue works on the combined row rather than only the fields sent.
                // Unlike create, no defaults are applied here.
                GGinvokaDto oldData = Read(rq.Data, false).Data;
                rq.Data = (GGinvokaDto)oldData.MergeValues(rq.Data);

                SetComputeValue(rq.Data);

                //data schema validation
                rq.Data.Validate();

                //update ginvoka
                Sql.DbUpdate(rq.Data);

                //update ginroka.dat_zmena
                DbSaveGinroka();

                // response
                return new GServiceSaveResponse< GGinvokaDto >(rq);
            }
            catch (GException ex)
            {
                throw new GException(32000033, 32000023, ex);
            }
        }

        #endregion Trans_Commit_Update

        #region Trans_List

        GServiceListResponse<GCalendarNotificationDto> Trans_List(GServiceListRequest<GCalendarNotificationFilter> rq)
        {
            GSelectBuilder sb = Select();

            List<GFilter<GCalendarNotificationFilter>> filtry = new List<GFilter<GCalendarNotificationFilter>>();

            // Only the three known filter ids are copied into filtry; any other filter in the
            // request adds no condition.
            foreach(var filter in rq.Filters)
            {
                if(filter.FilterId == GCalendarNotificationFilter.nazev_udal)
                {
                    string hledejOd = filter.Value.ToString();
                    filtry.Add(new GFilter<GCalendarNotificationFilter>(
                        GCalendarNotificationFilter.nazev_udal,
                        OperatorEnum.Equals,
                        new GString(hledejOd)));
                }
                else if(filter.FilterId == GCalendarNotificationFilter.ixs_fun)
                {
                    string hledejOd = filter.Value.ToString();
                    filtry.Add(new GFilter<GCalendarNotificationFilter>(
                        GCalendarNotificationFilter.ixs_fun,
                        OperatorEnum.Equals,
                        new GString(hledejOd)));
                }
                else if(filter.FilterId == GCalendarNotificationFilter.dat_avizace)
                {
                    // The value is a count of days: for 7, the window runs from now up to seven
                    // days ahead, with both ends inclusive. A value that is not an integer makes
                    // int.Parse throw.
                    int pocetDni = int.Parse(filter.Value.ToString());
                    GDateTime dat_avizace = new GDateTime(DateTime.Now);
                    GDateTime duvod_avizace = dat_avizace.AddDays(pocetDni);
                
                    filtry.Add(new GFilter<GCalendarNotificationFilter>(
                                GCalendarNotificationFilter.dat_avizace,
                                OperatorEnum.EqualsOrLessThan,
                                duvod_avizace));
                    filtry.Add(new GFilter<GCalendarNotificationFilter>(
                                GCalendarNotificationFilter.dat_avizace,
                                OperatorEnum.GreaterThanOrEquals,
                                dat_avizace));
                }
            }

            GWhereBuilder whereBuilder = TreatmentColumns(filtry);
            sb.Where(whereBuilder);

            return sb.ExecuteRequest< GCalendarNotificationDto >(this, rq);
        }

        #endregion Trans_List

        #region Trans_Read

        GServiceReadResponse< GGinvokaDto > Trans_Read(GServiceReadRequest< GGinvokaDto > rq)
        {
            try
            {
                GSelectBuilder sb = Select();
                // Because the read goes through the notification join, a notification whose event
                // does not have aktivita 100 is not found here.
                sb.Where("ixs_oka", OperatorEnum.Equals, rq.Data.ixs_oka);

                return sb.ExecuteRequest<GGinvokaDto>(this, rq, true);
            }
            catch (GException ex)
            {
                throw new GException(32000034, 32000025, ex);
            }
        }

        #endregion Trans_Read

        #region Internal Method

        void ValidatorActionAccess()
        {
        }

        internal GSelectBuilder Select()
        {
            return SelectNotification();
        }

        /// <summary>
        /// The statement has no WHERE clause, so every row of vas.ginroka gets the current time as
        /// dat_zmena after each create or update of a notification.
        /// </summary>
        internal void DbSaveGinroka()
        {
            Sql.DbCommand(32000015, @"UPDATE vas.ginroka SET dat_zmena = :dat_zmena",
                new { dat_zmena = new GDateTimeCurrent() });
        }

        /// <summary>
        /// Resolves the notice in one of three cases. A notice time with a missing value or unit
        /// yields value and unit from the event start. Value and unit without a time yield the
        /// time. All three present are kept as sent. Any other mix, such as nothing set or only a
        /// value without a unit, throws 32000049.
        /// </summary>
        internal void SetComputeValue(GGinvokaDto d)
        {
            #region dat_zmena

            d.dat_zmena = new GGinscas().GetServerDateTime(false);

            #endregion dat_zmena

            #region zmenu_prov

            d.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            #endregion zmenu_prov

            #region Dopočítání dat_avizace a val_avizace

            if(d.dat_avizace.HasValue())
            {
                if(!d.val_avizace.HasValue() || !d.unit_avizace.HasValue())
                {
                    GGinsokaExtendDto oka = ReadEvent(d);
                    GetValAvizace(oka.dat_od, d.dat_avizace, ref d.val_avizace, ref d.unit_avizace);
                    return;
                }
            }

            if(d.val_avizace.HasValue() && d.unit_avizace.HasValue() && !d.dat_avizace.HasValue())
            {
                GGinsokaExtendDto oka = ReadEvent(d);
                d.dat_avizace = GetDatAvizace(oka.dat_od, d.val_avizace, d.unit_avizace);

            }
            else if (d.val_avizace.HasValue() && d.unit_avizace.HasValue() && d.dat_avizace.HasValue()){return;}
            else {throw new GException(32000049, 32000036);}

            #endregion Dopočítání dat_avizace a val_avizace
        }

        internal void SetDefaultValue(GGinvokaDto d)
        {
            #region typ_avizace

            if (!d.typ_avizace.HasValue()) { d.typ_avizace = 00;}

            #endregion typ_avizace

            #region nazev

            if (!d.nazev.HasValue()) { d.nazev = " ";}

            #endregion nazev
        }

        void GetValAvizace(GDateTime dat_od, GDateTime dat_avizace, ref GInt16 val_avizace, ref GInt16 unit_avizace)
        {
            // The span is positive when the notice lies before the event start.
            TimeSpan ts = (DateTime)dat_od - (DateTime)dat_avizace;

            double minutes = ts.TotalMinutes;
            double hours = ts.TotalHours;
            double days = ts.TotalDays;

            // Picks the largest unit whose count stays small and truncates the count. A notice 90
            // minutes before the start gives 1.5 hours, so unit 20 and value 1. A notice 30 hours
            // before gives unit 30 and value 1. A notice after the start gives a negative span and
            // lands in the minutes branch.
            if(minutes < 61)
            {
                unit_avizace = 10;
                val_avizace = (short)minutes;
            }
            else if(hours < 25)
            {
                unit_avizace = 20;
                val_avizace = (short)hours;
            }
            else
            {
                unit_avizace = 30;
                val_avizace = (short)days;
            }
        }

        GDateTime GetDatAvizace(GDateTime dat_od, GInt16 val_avizace, GInt16 unit_avizace)
        {
            try
            {
                GDateTime datum = new GDateTime();
                // Walks back from the event start: unit 40 counts weeks, 30 days, 20 hours, and
                // any other unit minutes. For a start at 10:00 with value 2 and unit 20 the result
                // is 08:00; with unit 40 it is 14 days earlier.
                int val_tyden = (int)val_avizace * 7;

                if(unit_avizace == 40){datum = dat_od.AddDays(-(val_tyden));}
                else if(unit_avizace == 30){datum = dat_od.AddDays(-((int)val_avizace));}
                else if(unit_avizace == 20){datum = dat_od.AddHours(-((int)val_avizace));}
                else {datum = dat_od.AddMinutes(-((int)val_avizace));}

                return datum;
            }
            catch(GException ex)
            {
                throw new GException(32000050, 32000037, ex);
            }
        }

        /// <summary>
        /// Only ixs_oka is set on the request, so the event is looked up by the same key the
        /// notification carries.
        /// </summary>
        GGinsokaExtendDto ReadEvent(GGinvokaDto d)
        {
            GServiceReadRequest<GGinsokaDto> request = new GServiceReadRequest<GGinsokaDto>();
            request.Data.ixs_oka = d.ixs_oka;
            return CalendarService.Read(request, false).Data;
        }

        GWhereBuilder TreatmentColumns(List<GFilter<GCalendarNotificationFilter>> filtry)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var filter in filtry)
            {
                string filterField = filter.FilterId.ToString();

                // Each collected filter becomes one condition, so the two dat_avizace entries from
                // Trans_List become two conditions on the same column.
                GWhere where = new GWhere(filter);

                // Both joined tables share column names such as ixs_oka and nazev, so known
                // filters are qualified with their table. The nazev_udal alias is only a name of
                // the select list, so it is given its column. Other ids stay unqualified.
                switch (filterField)
                {
                    case "nazev_udal":
                        where.Column = "vas.ginsoka.nazev";
                        break;
                    case "dat_avizace":
                        where.Column = "vas.ginvoka." + filter.FilterId.ToString();
                        break;
                    case "ixs_oka":
                        where.Column = "vas.ginvoka." + filter.FilterId.ToString();
                        break;
                    case "ixs_fun":
                        where.Column = "vas.ginsoka." + filter.FilterId.ToString();
                        break;
                    default:
                        where.Column = filter.FilterId.ToString();
                        break;
                }
                whereBuilder.Add(where);
            }
            return whereBuilder;
        }

        GSelectBuilder SelectNotification()
        {
            GSelectBuilder sb = new GSelectBuilder();
            // The event name is aliased nazev_udal because the notification table's own nazev is
            // selected below; list filters use that alias as their id.
            sb.Add("vas.ginsoka.nazev", "nazev_udal");
            sb.Add("vas.ginsoka.ixx");
            sb.Add("vas.ginsoka.dat_od");
            sb.Add("vas.ginsoka.status_uda");
            sb.Add("vas.ginvoka.typ_avizace");
            sb.Add("vas.ginvoka.ixs_oka");
            sb.Add("vas.ginvoka.nazev");
            sb.Add("vas.ginvoka.dat_avizace");
            sb.Add("vas.ginvoka.val_avizace");
            sb.Add("vas.ginvoka.unit_avizace");
            // The inner join leaves out notifications without a matching event, and the fixed
            // condition keeps only events with aktivita 100.
            sb.From("vas.ginvoka");
            sb.InnerJoin("vas.ginsoka", "vas.ginvoka.ixs_oka = vas.ginsoka.ixs_oka");
            sb.Where("vas.ginsoka.aktivita = 100");
            return sb;
        }

        #endregion Internal Method
    }
}
