/*
 * Turns the client's filter choices for the signature-book list into database filters and option
 * values, and serves several read-only queries about signature requests and their documents.
 * SetInitFilters is called once per selected filter. It splits date ranges into two bounded
 * filters, copies option-like ids into a FiltersDto or DatFilterExistDto, and passes unknown ids
 * through unchanged. SetTerminFilter then reads the TypSeznamu and EpkTermin values that
 * SetInitFilters wrote into FiltersDto and adds deadline filters on the planned settlement date.
 * The remaining methods read counts, labels, file streams and process state from tables of the vas
 * schema, using select builders or direct SQL.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Travná vrstva aplikační logiky pro modul podpisová kniha.
    /// Na téhle třídě poběží aplikační server.
    /// </summary>
    public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest, IGHledaniIdentifikatoru, ELDENIAServerGenerator482
    {
        #region --- class methods ---

        /// <summary>
        /// Each selected filter has one of three outcomes: it is appended to ResultFilters
        /// (sometimes rewritten), it is stored as a value in Dto or OptDate, or it is dropped.
        /// Values are read through Value.ToString(), so a null Value throws NullReferenceException
        /// in the branches that do not check it, and int.Parse throws FormatException on
        /// non-numeric text.
        /// </summary>
        internal void SetInitFilters(GFilter<GPodpisovaKnihaFilter> SelectFilter, List<GFilter<GPodpisovaKnihaFilter>> ResultFilters, FiltersDto Dto, DatFilterExistDto OptDate)
        {
            // The three query date filters arrive as a from/to pair and are replaced by a
            // half-open range on the same filter id.
            if (SelectFilter.FilterId == GPodpisovaKnihaFilter.QueryDatVyriz || SelectFilter.FilterId == GPodpisovaKnihaFilter.QueryDatPozad || SelectFilter.FilterId == GPodpisovaKnihaFilter.QueryDatPlanVyriz)
            {
                // Only a pair is handled. With a null array or any other length, nothing is added
                // and the date filter is dropped.
                if (SelectFilter.Values != null && SelectFilter.Values.Length == 2)
                {
                    // DateTime.Parse uses the current culture, so text that culture cannot read
                    // throws FormatException.
                    GDateTime Date1 = new GDateTime((DateTime)new GDate(DateTime.Parse(SelectFilter.Values[0].ToString())));
                    GDateTime Date2 = new GDateTime((DateTime)new GDate(DateTime.Parse(SelectFilter.Values[1].ToString())).AddDays(1)); // kvůli porovnání GDateTime i do druhého datumu dámě dny jako kdyby dotaz byl :  dat>= datum 1, dat<datum2 +1        
                    // Example: a range from the 1st to the 5th becomes ">= the 1st" plus "< the
                    // 6th", so rows with any time of day on the 5th still match.
                    GFilter<GPodpisovaKnihaFilter> f1 = new GFilter<GPodpisovaKnihaFilter>(SelectFilter.FilterId, OperatorEnum.GreaterThanOrEquals, Date1);
                    ResultFilters.Add(f1);
                    GFilter<GPodpisovaKnihaFilter> f2 = new GFilter<GPodpisovaKnihaFilter>(SelectFilter.FilterId, OperatorEnum.LessThan, Date2);
                    ResultFilters.Add(f2);
                }
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.NoverovaciDolozka || SelectFilter.FilterId == GPodpisovaKnihaFilter.Priloha || SelectFilter.FilterId == GPodpisovaKnihaFilter.DokumentRoztridit)
            {
                // These three ids never reach the database as filters. They only raise the
                // DatPlanVyriz flag in OptDate.
                OptDate.DatPlanVyriz = true;
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.sign_type)
            {
                // The cast to the enum does not check that the number is a defined member, so any
                // integer is stored as given.
                Dto.SignType = (GEpkSignType)int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.statistics)
            {
                Dto.Statistics = int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.ssl_epk_plus)
            {
                Dto.SslEpkPlus = int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.zavisle)
            {
                Dto.Zavisle = SelectFilter.Value.ToString();
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.typ_seznamu)
            {
                Dto.TypSeznamu = (TypSeznamuEpk)int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.supervisor)
            {
                // The parsed supervisor code is stored only in the form returned by
                // ValidateSupervisor.
                Dto.Supervisor = ValidateSupervisor((EpkSupervisorEnum)int.Parse(SelectFilter.Value.ToString()));
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.epk_termin)
            {
                // SetTerminFilter reads this value later: 1, 2 and 3 select the on-time,
                // near-deadline and overdue filters.
                Dto.EpkTermin = (GInt32)int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.dat_pozad || SelectFilter.FilterId == GPodpisovaKnihaFilter.dat_vyriz_plan || SelectFilter.FilterId == GPodpisovaKnihaFilter.dat_vyrizeni)
            {
                //Toto všechno řeší operátor na straně databáze nastaveý v controlu
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.zpusob_vyrizeni)
            {
                Dto.ZpusobVyrizeni = (EpkZpusobVyrizeniEnum)int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.typ_pozadavku)
            {
                Dto.TypPozadavku = int.Parse(SelectFilter.Value.ToString());
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.stav_zadosti)
            {
                // The values are compared as text. "0" selects the active in-processing state. "1"
                // and "2" select inactive requests with a fixed state. "3" only sets Aktivni to
                // false and leaves StavZadosti as it was. Any other text changes nothing, and the
                // filter is dropped.
                if (SelectFilter.Value.ToString() == "0")
                {
                    Dto.StavZadosti = GWflczpvEnum.VpracovaniVedouci;
                    Dto.Aktivni = true;
                }
                if (SelectFilter.Value.ToString() == "1")
                {
                    Dto.StavZadosti = GWflczpvEnum.K_Vyrizeni;
                    Dto.Aktivni = false;
                }
                if (SelectFilter.Value.ToString() == "2")
                {
                    Dto.StavZadosti = GWflczpvEnum.Povoleno;
                    Dto.Aktivni = false;
                }
                if (SelectFilter.Value.ToString() == "3")
                {
                    Dto.Aktivni = false;
                    return;
                }
            }
            else if (SelectFilter.FilterId == GPodpisovaKnihaFilter.PouzeMNeVykonevaji)
            {
                // Only the trimmed, case-sensitive text "true" is kept, as IxsRefKomu. Any other
                // value, including null, drops the filter without effect.
                if (SelectFilter.Value != null)
                {
                    string param = SelectFilter.Value.ToString().Trim();
                    if (param == "true")
                    {
                        Dto.IxsRefKomu = (GString)param;
                    }
                }
            }
            else
            {
                // Ids not listed above are passed to the database query unchanged.
                ResultFilters.Add(SelectFilter);
            }
        }

        /// <summary>
        /// Sets flags for the three query date filters. Flags are only ever set to true, so calling
        /// this for each filter in turn accumulates which date queries are present.
        /// </summary>
        internal void SetIsExistDatFilterDto(GFilter<GPodpisovaKnihaFilter> filtr, DatFilterExistDto Opt)
        {
            if (filtr.FilterId == GPodpisovaKnihaFilter.QueryDatVyriz)
            {
                Opt.DatVyriz = true;
            }
            if (filtr.FilterId == GPodpisovaKnihaFilter.QueryDatPlanVyriz)
            {
                Opt.DatPlanVyriz = true;
            }
            if (filtr.FilterId == GPodpisovaKnihaFilter.QueryDatPozad)
            {
                Opt.DatPozad = true;
            }
        }

        /// <summary>
        /// Adds nothing unless the list type is EpkPlus or Archiv and EpkTermin has a value.
        /// EpkTermin values other than 1, 2 and 3 also add nothing.
        /// </summary>
        internal void SetTerminFilter(FiltersDto FiltersDto, List<GFilter<GPodpisovaKnihaFilter>> Filters)
        {
            if (FiltersDto.TypSeznamu == TypSeznamuEpk.EpkPlus || FiltersDto.TypSeznamu == TypSeznamuEpk.Archiv)
            {
                if (FiltersDto.EpkTermin.HasValue())
                {
                    // The reference day comes from the server's local clock at call time, not from
                    // the client.
                    GDateTime time = new GDateTime((DateTime)new GDate(DateTime.Now));

                    if (FiltersDto.EpkTermin == 1) //VcasneTermin
                    {
                        // On-time means the planned settlement date is tomorrow or later.
                        Filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.dat_vyriz_plan, OperatorEnum.GreaterThanOrEquals, time.AddDays(1)));
                    }
                    else if (FiltersDto.EpkTermin == 2) //BlizkyTermin
                    {
                        // The near-deadline window length is a database parameter, read with a
                        // default of 0. Example: with 3, the two filters keep planned dates from
                        // today+1 up to today+3. With 0, the upper bound is today while the lower
                        // bound is tomorrow, so no row can match.
                        int updaynDeadlineSpan = Configuration.GetDatabaseParameter("gin_epk_updoter", 0);
                        Filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.dat_vyriz_plan, OperatorEnum.EqualsOrLessThan, time.AddDays(updaynDeadlineSpan)));
                        Filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.dat_vyriz_plan, OperatorEnum.GreaterThanOrEquals, time.AddDays(1)));
                    }
                    else if (FiltersDto.EpkTermin == 3) //PoTerminu
                    {
                        // Overdue means the planned date lies before the reference day itself.
                        Filters.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.dat_vyriz_plan, OperatorEnum.LessThan, time));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the input for icon calculation from one list row. Each status code that has a
        /// value is converted from short to its enum with Enum.ToObject, which accepts undefined
        /// numbers. Codes without a value leave the calculator's field at its default. typ_ag is
        /// copied without conversion.
        /// </summary>
        internal GIconCalculatorDto AddIconsToDto(GPodpisovaKnihaDto Dto)
        {
            GIconCalculatorDto iconCalculatorDto = new GIconCalculatorDto();

            if (Dto.s_ele.HasValue())
            {
                iconCalculatorDto.s_ele = (WflceleEnum)Enum.ToObject(typeof(WflceleEnum), (short)Dto.s_ele);
            }
            if (Dto.s_fyz.HasValue())
            {
                iconCalculatorDto.s_fyz = (WflcfyzEnum)Enum.ToObject(typeof(WflcfyzEnum), (short)Dto.s_fyz);
            }
            if (Dto.priz_spis.HasValue())
            {
                iconCalculatorDto.priz_spis = (WflcpriEnum)Enum.ToObject(typeof(WflcpriEnum), (short)Dto.priz_spis);
            }
            if (Dto.typ_spis.HasValue())
            {
                iconCalculatorDto.typ_spis = (WflctysEnum)Enum.ToObject(typeof(WflctysEnum), (short)Dto.typ_spis);
            }
            if (Dto.typ_ag.HasValue())
            {
                iconCalculatorDto.typ_ag = Dto.typ_ag;
            }
            if (Dto.s_prij.HasValue())
            {
                iconCalculatorDto.s_prij = (WflcsprEnum)Enum.ToObject(typeof(WflcsprEnum), (short)Dto.s_prij);
            }
            if (Dto.stav_pis.HasValue())
            {
                iconCalculatorDto.stav_pis = (WflcstpEnum)Enum.ToObject(typeof(WflcstpEnum), (short)Dto.stav_pis);
            }
            if (Dto.puvod.HasValue())
            {
                iconCalculatorDto.puvod = (TypPuvoduDokumentuEnum)Enum.ToObject(typeof(TypPuvoduDokumentuEnum), (short)Dto.puvod);
            }
            if (Dto.s_sgn.HasValue())
            {
                iconCalculatorDto.s_sgn = (WflcsgnEnum)Enum.ToObject(typeof(WflcsgnEnum), (short)Dto.s_sgn);
            }

            return iconCalculatorDto;
        }

        /// <summary>
        /// Looks up the ixp_2 values of wflvpis rows linked to Ixp and runs one count query for
        /// each. Each pass overwrites exist, so the result reflects only the last row returned, and
        /// is false when there are no rows.
        /// </summary>
        public bool Trans_ExistPripSpis(GString Ixp)
        {
            try
            {
                bool exist = false;
                GSelectBuilder builder = new GSelectBuilder();
                builder.Add("ixp_2", "ixp");
                builder.From("vas.wflvpis");
                builder.Where("ixp_1 = ?", Ixp);

                GServiceListRequest<GReportSpisFilter> request = new GServiceListRequest<GReportSpisFilter>();
                GServiceListResponse<GReportSpisDto> response = builder.ExecuteRequest<GReportSpisDto>(this, request);
                List<GReportSpisDto> requests = response.Data.ToList();
                for (int record = 0; record < requests.Count; record++)
                {
                    GString ixp = requests[record].Ixp;
                    /// <summary>
                    /// The count is tied to the caller's session through SessionInfo.IxsFun, so the
                    /// same Ixp can give different answers for different users.
                    /// </summary>
                    exist = Sql.DbSelectCount(32000139, "select count(*) from vas.wflspid where ixp = :ixp and ixp_spis != :ixp_spis and ixs_typ = '000004009QCH' and priz_spis = 2 and ixs_fun_akt = :ixs_fun_akt",
                                                new { ixp, ixp_spis = ixp, ixs_fun_akt = SessionInfo.IxsFun }) > 0;
                }

                return exist;
            }
            catch (GException exception) { throw new GException(32000140, 32000180, exception); }
        }

        /// <summary>
        /// Delegates to GWflEle and discards the file path it returns through the out parameter.
        /// The returned stream is not disposed here, so the caller owns it. Only GNonFatalException
        /// is wrapped with new codes. Any other exception passes through unchanged.
        /// </summary>
        public Stream Trans_GetFileByteArr(GString Ixp, GString Ixb, TypElpEpxEnum TypDokumentu)
        {
            try
            {
                GWflEle wflEle = new GWflEle();
                string filePath = string.Empty;
                Stream result = wflEle.GetStreamElDokumentu(Ixp, (string)Ixb, TypDokumentu, out filePath);
                return result;
            }
            catch (GNonFatalException exception)
            {
                throw new GNonFatalException(32000148, 32000188, exception);
            }
        }

        /// <summary>
        /// Issues one Read against the active WFLSZPS table for each key pair, so N keys cost N
        /// queries. Results are returned in the same order as the input. A null list throws
        /// NullReferenceException on Count.
        /// </summary>
        public List<GPodpisovaKnihaDto> Trans_GetListRqForSettlement(List<GIxpsDto> Ixps)
        {
            List<GPodpisovaKnihaDto> WflsdpoDtos = new List<GPodpisovaKnihaDto>();

            for (int record = 0; record < Ixps.Count; record++)
            {
                GIxpsDto ixsp = Ixps[record];

                GServiceReadRequest<GPodpisovaKnihaDto> request = new GServiceReadRequest<GPodpisovaKnihaDto>();
                request.Data = new GPodpisovaKnihaDto
                {
                    ixp = ixsp.ixp,
                    ser_cislo = ixsp.ser_cislo,
                };
                /// <summary>
                /// The request carries only the key fields ixp and ser_cislo. All other fields of
                /// the result come from the read.
                /// </summary>
                GServiceReadResponse<GPodpisovaKnihaDto> dpo = Read(request, GPodpisovaKnihaTableEnum.WFLSZPS, false);
                GPodpisovaKnihaDto wflsdpoDto = dpo.Data;
                WflsdpoDtos.Add(wflsdpoDto);
            }

            return WflsdpoDtos;
        }

        /// <summary>
        /// Returns an empty dto when IxsDpo has no value or when GetDetailDpo returns no row.
        /// Otherwise it copies only the mark and the timestamp.
        /// </summary>
        private GEpkWflsdpoDto GetWflsdpoDto(GString IxsDpo)
        {
            GEpkWflsdpoDto wflsdpoDto = new GEpkWflsdpoDto();

            if (!IxsDpo.HasValue()) return wflsdpoDto;

            Telvovio.Gin.Interface.GWflvcerDataSet.DuvodPodpisuRow dpoRow = new GWflsdpo().GetDetailDpo(IxsDpo);

            if (dpoRow != null)
            {
                wflsdpoDto.PrizZnacka = dpoRow.priz_znacka;
                wflsdpoDto.PrizCasRaz = dpoRow.priz_ts;
            }

            return wflsdpoDto;
        }

        /// <summary>
        /// Reads the newest log row for the given function: ORDER BY dat_zmena DESC with TOP 1.
        /// DbSelect receives the four holders in the same order as the selected columns, and they
        /// are then packed into the dto. A GException is rethrown wrapped with new codes.
        /// </summary>
        public GEpkGinltisDto ReadGinltisLog(GString IxsFun)
        {
            try
            {
                GInt16 stavCallTis = new GInt16();
                GInt16 typTis = new GInt16();
                GString poznamka = new GString();
                GDateTime datZmena = new GDateTime();

                string sqlGinltis = string.Format(@"SELECT TOP 1 stav_call_tis, typ_tis, poznamka, dat_zmena FROM vas.ginltis WHERE ixs_fun = ? ORDER BY dat_zmena DESC", IxsFun);

                this.Database.DbSelect(32000095, sqlGinltis, IxsFun, stavCallTis, typTis, poznamka, datZmena);

                GEpkGinltisDto epkGinltisDto = new GEpkGinltisDto
                {
                    stav_call_tis = stavCallTis,
                    typ_tis = typTis,
                    poznamka = poznamka,
                    dat_zmena = datZmena
                };

                return epkGinltisDto;
            }
            catch (GException exception)
            {
                throw new GException(32000096, 32000105, exception);
            }
        }

        /// <summary>
        /// A missing Ixp throws before any query runs. The method then runs three separate counts,
        /// restricted to request types 10 and 30. Pending requests are counted in the active table
        /// wflszps with zpus_vyriz 0. Positive and negative settlements are counted in the history
        /// table wflhzps with zpus_vyriz 1 and 2.
        /// </summary>
        public GEpkCountSignForDocDto Trans_GetCountSignForDoc(GString Ixp)
        {
            if (!Ixp.HasValue()) throw new GArgumentNullException(32000077, "Ixp");

            GEpkCountSignForDocDto epkCountSignForDocDto = new GEpkCountSignForDocDto();
            epkCountSignForDocDto.CountPending = (GInt32)Database.SQL.SelectCount($"SELECT Count(*) FROM vas.wflszps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 0 ", Ixp);
            epkCountSignForDocDto.CountSettledPositively = (GInt32)Database.SQL.SelectCount($"SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 1 ", Ixp);
            epkCountSignForDocDto.CountSettledNegatively = (GInt32)Database.SQL.SelectCount($"SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND typ_pozad_pod IN (10,30) AND zpus_vyriz = 2 ", Ixp);

            return epkCountSignForDocDto;
        }

        /// <summary>
        /// Returns the name joined from wflspid for one request. If either key is missing, it
        /// returns an empty GString without querying.
        /// </summary>
        public GString Trans_GetVec(GString Ixp, GInt32 SerCislo, GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS, GInt32 [] Activity = null)
        {
            GString vec = new GString("");
            if (!Ixp.HasValue() || !SerCislo.HasValue()) return vec;

            IGDbType[] whereData = new IGDbType[0];

            // Only WFLSZPS selects the active table. Any other enum value selects the history
            // table.
            string table = (string)((Table == GPodpisovaKnihaTableEnum.WFLSZPS) ? new GString(GElectronicSignatureBookRequestService.WFLSZPS) : new GString(GElectronicSignatureBookRequestService.WFLHZPS));

            // The trailing space lets the optional activity clause be appended directly.
            string queryVec = string.Format("SELECT nazev FROM vas.{0} {0}, vas.wflspid wflspid WHERE {0}.ixp = ? AND {0}.ser_cislo = ? AND {0}.ixp = wflspid.ixp ", table);
            
            whereData = whereData.Add(Ixp);
            whereData = whereData.Add(SerCislo);

            // Example: an Activity array of three values appends "AND t.aktivita IN (?,?,?)", with
            // t as the chosen table. whereData becomes Ixp, SerCislo and the three values, in
            // placeholder order. A null array adds no activity condition.
            if (Activity != null)
            {
                GString activityQuery = new GString("");
                for (int record = 0; record < Activity.Length; record++)
                {
                    activityQuery += new GString("?");
                    whereData = whereData.Add(Activity[record]);
                    if (record < Activity.Length - 1)
                    {
                        activityQuery += new GString(",");
                    }
                }
                queryVec += string.Format("AND {0}.aktivita IN ({1})", table, activityQuery);
            }
            
            // SelectImmediate binds whereData in order and writes the selected column into vec,
            // which is returned.
            Database.SQL.SelectImmediate(queryVec, whereData, vec);

            return vec;
        }

        /// <summary>
        /// Decides the document's state in the signature book. First it scans active rows in
        /// activity KVyrizeni. If none marks an active process, it checks the history table. A
        /// document found in neither gets NotRunning.
        /// </summary>
        public GServiceReadResponse<GEpkRqExistDto> Trans_ExistEpkRequestLabel(GString Ixp)
        {
            logger.Info("Probíhá načtení stavu žádosti v EPK {0} na KPI detail dokumentu {0}.", Ixp);

            GServiceListRequest<GPodpisovaKnihaFilter> request = new GServiceListRequest<GPodpisovaKnihaFilter>();

            GSelectBuilder select = new GSelectBuilder();

            select.Add("ser_cislo");
            select.Add("ixs_spd");
            select.Add("zpus_vyriz");
            select.Add("typ_pozad_pod");
            // Both conditions restrict the active rows: the document key and the KVyrizeni
            // activity.
            GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere("wflszps.ixp", OperatorEnum.Equals, Ixp), new GWhere("wflszps.aktivita", OperatorEnum.Equals, new GInt16((Int16)GPodpsaneDokumentyProceseActivity.KVyrizeni)));

            select.Where(whereBuilder);
            select.From("vas.wflszps wflszps");

            GServiceListResponse<GPodpisovaKnihaDto> wflszpsList = select.ExecuteRequest<GPodpisovaKnihaDto>(this, request);

            GEpkRqExistDto epkRqExistDto = new GEpkRqExistDto();
            GEpkExistInEpkEnum epkState = GEpkExistInEpkEnum.NotRunning;

            foreach (GPodpisovaKnihaDto wflszps in wflszpsList.Data)
            {
                // A row with ixs_spd set marks an approval process. It wins at once, and the loop
                // stops, so rows after it are not examined.
                if (wflszps.ixs_spd.HasValue())
                {
                    epkRqExistDto.ApprovalProcess = (GString)GResources.GetResourceText(32000126);
                    epkState = GEpkExistInEpkEnum.ActiveProcess;
                    break;
                }
                // An approved row only sets the label and leaves the state unchanged. If all rows
                // are approved, the history table is still consulted and this label stays in the
                // result.
                if (wflszps.zpus_vyriz == (Int16)GWflczpvEnum.Povoleno)
                {
                    epkRqExistDto.SingleRequest = (GString)GResources.GetResourceText(32000140);
                }
                else
                {
                    // This default text is used for request types not listed below. Each later
                    // non-approved row overwrites the label, so the last such row decides it.
                    string requestLabel = GResources.GetResourceText(32000177);
                    if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.OverovaniJednoducheho) requestLabel = GResources.GetResourceText(32000127);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.OverovaniVice) requestLabel = GResources.GetResourceText(32000128);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.Datovka) requestLabel = GResources.GetResourceText(32000129);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.OverovaniKvalifikovaneho) requestLabel = GResources.GetResourceText(32000131);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.Razitko) requestLabel = GResources.GetResourceText(32000133);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.UlozeniOForme) requestLabel = GResources.GetResourceText(32000134);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.NNss) requestLabel = GResources.GetResourceText(32000135);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.Revize) requestLabel = GResources.GetResourceText(32000136);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.ZmenaHodnot) requestLabel = GResources.GetResourceText(32000137);
                    else if ((Int16)wflszps.typ_pozad_pod == (Int16)TypPozadavkuEnum.UlozeniStatu) requestLabel = GResources.GetResourceText(32000138);

                    epkRqExistDto.SingleRequest = (GString)requestLabel;
                    epkState = GEpkExistInEpkEnum.ActiveProcess;
                }
            }

            //hotove nema cenu rozlisovat vsechny typy
            if (epkState == GEpkExistInEpkEnum.ActiveProcess)
            {
                epkRqExistDto.State = epkState;

                logger.Info("Načtení stavu žádosti v EPK {0} na KPI detail dokumentu {0} bylo dokončeno.", Ixp);

                // The dto is turned into the response by a conversion operator, and the history
                // table is skipped.
                return (GServiceReadResponse<GEpkRqExistDto>)epkRqExistDto;
            }
            else
            {
                GSelectBuilder selectH = new GSelectBuilder();

                selectH.Add("ser_cislo");
                selectH.Add("ixs_spd");
                selectH.Add("zpus_vyriz");
                selectH.Add("typ_pozad_pod");
                selectH.Where(new GWhereBuilder(new GWhere("wflhzps.ixp", OperatorEnum.Equals, Ixp), new GWhere("wflhzps.aktivita", OperatorEnum.Equals, new GInt16((Int16)GPodpsaneDokumentyProceseActivity.KVyrizeni))));
                // A further condition limits history rows to serial numbers above zero.
                selectH.Where(new GWhereBuilder(new GWhere("wflhzps.ser_cislo", OperatorEnum.GreaterThan, new GInt16(0))));
                selectH.From("vas.wflhzps wflhzps");

                GServiceListResponse<GPodpisovaKnihaDto> wflszpsListH = selectH.ExecuteRequest<GPodpisovaKnihaDto>(this, request);

                // Only whether history rows exist matters. Their labels are not read, so a
                // historical result carries no request label.
                if (wflszpsListH.Data.Count > 0) epkState = GEpkExistInEpkEnum.HistoricalProcess;
            }

            epkRqExistDto.State = epkState;

            logger.Info("Načtení stavu žádosti v EPK {0} na KPI detail dokumentu {0} bylo dokončeno.", Ixp);

            return (GServiceReadResponse<GEpkRqExistDto>)epkRqExistDto;
        }

        #endregion
    }
}
