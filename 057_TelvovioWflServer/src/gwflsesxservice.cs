/*
 * Serves attachments bound to an ixs record from the vas.wflsesx table: storing an uploaded file
 * as a new electronic document, listing and reading attachments with their file data, removing an
 * attachment or removing or deactivating single versions, and packing attachments into one ZIP
 * download. CreateSelectBuilder turns filters into a query with linked file and history children,
 * and Trans_List runs it and maps each row through RowToDto. RowToDto asks the GetRowPermissions
 * and IsPriloha helpers for a permission bitmask per row. Trans_Commit_Read narrows Trans_List to
 * one row, while removal and version operations fetch through Read or ListVersions, check the
 * Remove or Deactivate bit, then call RemoveAttachmentVersions. The Ginszmp property creates one
 * GGinszmp server per service instance on first use and reuses it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using static Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet;

#endregion

namespace Telvovio.Wfl.Server
{
    public partial class GWflsesxService : GAppLogicService<GAttachmentDto, GWflsesxFilter>, IGWflsesxIsl, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Row shape for one vas.wflsesx record, keyed by ixs then ixb; GFragment groups the
        /// columns into BASE, TEXT and SERVICE so Trans_List can request them by fragment name, and
        /// the two child properties are filled by the Link and LinkChildrenWithList entries of
        /// CreateSelectBuilder.
        /// </summary>
        public class GWflsesxDto : IGDto
        {
            [GKey]
            [GIxs(true, 0)]
            public GString ixs;
            [GKey(Order = 1)]
            [GIxs(0)]
            public GString ixb;
            [GFragment("BASE")]
            public GWflctelEnum typ_elp;
            [GFragment("BASE")]
            public GInt16 priz_ro;
            [GFragment("SERVICE")]
            public GDateTime dat_zmena;
            [GIxs(0)]
            [GFragment("SERVICE")]
            public GString zmenu_prov;
            [GFragment("BASE")]
            public GGincaktEnum aktivita;
            /// <summary>
            /// RowToDto falls back to the file record's popis when this one is null or blank.
            /// </summary>
            [GLength(254, 0)]
            [GFragment("TEXT")]
            public GString popis;
            /// <summary>
            /// CreateSelectBuilder selects the constant 0 into this column, so rows it returns come
            /// out of RowToDto with IsSigned and IsTimestamped false.
            /// </summary>
            [GFragment("BASE")]
            public GWflcsgnEnum s_sgn;
            [GFragment("BASE")]
            public GInt16 typ_ag;
            [GFragment("BASE")]
            public GInt16 st_utaj_id;

            /// <summary>
            /// Trans_List requests this link only when no ser_cislo filter is given; RowToDto and
            /// IsPrilohaDead fall back to the first history entry when it is null.
            /// </summary>
            public GElektronickySouborDto ElektronickySoubor { get; set; }
            /// <summary>
            /// Requested in place of ElektronickySoubor when a ser_cislo filter is present, and
            /// narrowed to that revision by the history link in CreateSelectBuilder.
            /// </summary>
            public GElektronickySouborHistorieDto[] ElektronickySouborHistorie { get; set; }
        }

        #region Service operations

        /// <summary>
        /// Backing field for Ginszmp; null until the getter first runs.
        /// </summary>
        private Telvovio.Gin.Server.GGinszmp _ginszmp;

        /// <summary>
        /// The getter creates the server on first access and reuses it afterwards; the setter
        /// replaces it, and assigning null makes the next get create a new one.
        /// </summary>
        protected Telvovio.Gin.Server.GGinszmp Ginszmp
        {
            get
            {
                return _ginszmp ?? (_ginszmp = base.CreateServer<Telvovio.Gin.Server.GGinszmp>(null));
            }
            set
            {
                _ginszmp = value;
            }
        }

        /// <summary>
        /// Stores an uploaded temporary file as a new electronic document bound to ixs, deletes the
        /// temporary file, then reads the new attachment back through Trans_Commit_Read so the
        /// response has the same shape as a listed row.
        /// </summary>
        public GServiceSaveResponse<GAttachmentDto> Trans_Commit_Upsert(GServiceSaveRequest<GAttachmentUploadDto> request)
        {
            GWflEle ele = CreateServer<GWflEle>();

            GString ixbNew;
            // The whole upload is copied into memory by StreamToBytes while the stream is open;
            // the temporary file is deleted only after this using block has closed it.
            using (Stream file = GFileService.GetFile((string)request.Data.fileGuid))
            {
                // A missing ixb is passed as GString.Null, and isFavorite true stores the document
                // as the Original version while false or missing stores it as Jiny.
                GFileInsertConfig config = new GFileInsertConfig(
                    request.Data.ixs,
                    (request.Data.ixb ?? GString.Null),
                    (bool)(request.Data?.isFavorite ?? (GBoolean)false) ? TypElpEpxEnum.Original : TypElpEpxEnum.Jiny,
                    (string)request.Data.filename,
                    GIOSupport.StreamToBytes(file))
                {
                    VazbaNaObecnySubjekt = true,
                    Ixs = request.Data.ixs,
                    Popis = request.Data.description,
                    Titulek = request.Data.title
                };
                // VlozEDokument fills config.IxbNew with the identifier of the inserted document,
                // so it has to be read after this call.
                ele.VlozEDokument(config, false);
                ixbNew = config.IxbNew;
            }
            // Reached only when the insert returned normally; an exception from VlozEDokument
            // skips this delete.
            GFileService.DeleteFile((string)request.Data.fileGuid);

            // The read filters by ixs and the new ixb, and CreateSelectBuilder adds its default
            // aktivita filter because none is passed.
            return new GServiceSaveResponse<GAttachmentDto>(
                (Trans_Commit_Read(new GServiceReadRequest<GIxsAttachmentReadRequestDto>(
                    new GIxsAttachmentReadRequestDto
                    {
                        ixs = request.Data.ixs,
                        ixb = ixbNew
                    })).Data
                ));
        }

        /// <summary>
        /// Translates filters into a where clause on wflsesx columns and builds the select with the
        /// current file and history links; ser_cislo is not a wflsesx column, so it is held aside
        /// and applied only to the history child list.
        /// </summary>
        private GSelectBuilder CreateSelectBuilder(GFilter<GWflsesxFilter>[] filters)
        {
            GWhereBuilder wb = new GWhereBuilder();
            GBaseFilter<IGDbType> serCisloFilter = null;
            // Records whether the caller filtered on aktivita, so the default filter after the
            // loop is added only when they did not.
            bool filterAktivitaUsed = false;

            string mainTable = "wflsesx";
            // Alias under which the ElektronickySoubor link joins its table to wflsesx.ixb.
            string elDokTableAlias = "wflsesxprel";
            string ixbColumn = $"{mainTable}.ixb";

            // Filter ids that have no case in the switch are skipped without error.
            foreach (GFilter<GWflsesxFilter> f in filters)
            {
                switch (f.FilterId)
                {
                    case GWflsesxFilter.ixs:
                        wb.Add(new GWhere($"{mainTable}.ixs", f));
                        break;
                    case GWflsesxFilter.ixb:
                        wb.Add(new GWhere($"{mainTable}.ixb", f));
                        break;
                    case GWflsesxFilter.ser_cislo:
                        // Held for the history link rather than put into the where clause; with
                        // several ser_cislo filters only the last one is kept.
                        serCisloFilter = (GBaseFilter<IGDbType>)f;
                        break;
                    case GWflsesxFilter.typ_elp:
                        if (!((GBaseFilter<IGDbType>)f).HasMultipleValue)
                        {
                            GELEConst.TypElpEnum TypElp = (GELEConst.TypElpEnum)Enum.Parse(typeof(GELEConst.TypElpEnum), ((GBaseFilter<IGDbType>)f).Value.ToString());
                        }
                        wb.Add(new GWhere($"{mainTable}.typ_elp", f));
                        break;
                    case GWflsesxFilter.aktivita:
                        wb.Add(new GWhere($"{mainTable}.aktivita", f));
                        filterAktivitaUsed = true;
                        break;
                }
            }

            // Without an explicit aktivita filter only rows with aktivita 100 are returned, so any
            // read of a row in another state has to pass aktivita itself, as Trans_Commit_Remove
            // does with Zrusen.
            if (!filterAktivitaUsed)
                wb.Add(new GWhere($"{mainTable}.aktivita", GFilterExtensions.FilterEqual(GWflsesxFilter.aktivita, new GInt16(100))));

            Log.Debug((GLogString)"Start New");

            return new GSelectBuilder<GWflsesxDto>()
                .Add($"{mainTable}.ixs")
                .Add(ixbColumn)
                .Add($"{mainTable}.typ_elp")
                .Add($"{mainTable}.priz_ro")
                .Add($"{mainTable}.dat_zmena")
                .Add($"{mainTable}.zmenu_prov")
                .Add($"{mainTable}.aktivita")
                .Add($"{mainTable}.popis")
                .Add("0 as s_sgn")
                .Add($"{mainTable}.typ_ag")
                .Add($"{mainTable}.st_utaj_id")
                .From("vas.wflsesx", mainTable)
                .Link("ElektronickySoubor", l => CreateServer<GElektronickySouborService>().LinkTo(l, ixbColumn, elDokTableAlias))
                .LinkChildrenWithList<GElektronickySouborHistorieFilter, GElektronickySouborHistorieDto>("ElektronickySouborHistorie", GElektronickySouborHistorieFilter.ixb, "ixb", "ixb", (pri_rq) =>
                {
                    // The captured serCisloFilter is added to the history request only when that
                    // request carries no ser_cislo filter of its own, so history rows follow the
                    // revision the caller asked for.
                    if (!pri_rq.Filters.Contains(GElektronickySouborHistorieFilter.ser_cislo))
                    {
                        pri_rq.Filters.Add(GElektronickySouborHistorieFilter.ser_cislo.Filter(serCisloFilter)); // Vazba čísla přílohy na číslo revize
                    }
                    // History rows come from GElektronickySouborHistorieService.List, joined to
                    // this row by ixb on both sides.
                    return CreateServer<GElektronickySouborHistorieService>().List(pri_rq);
                })
                .Where(wb);
        }


        /// <summary>
        /// Runs the query with a column set chosen by the presence of a ser_cislo filter, orders
        /// rows by typ_elp and maps each to GAttachmentDto.
        /// </summary>
        public GServiceListResponse<GAttachmentDto> Trans_List(GServiceListRequest<GWflsesxFilter> request)
        {
            var select = CreateSelectBuilder(request.Filters);

            System.Collections.Generic.List<GAttachmentDto> lstAttachments = new System.Collections.Generic.List<GAttachmentDto>();

            var columns = new List<string> { "BASE", "TEXT", "SERVICE" };

            // With ser_cislo the full history list is fetched and ElektronickySoubor is left out;
            // without it the current file's lock state and fragments are fetched. RowToDto uses
            // whichever of the two is present.
            if (request.Filters.FirstOrDefault(f => f.FilterId == GWflsesxFilter.ser_cislo) != null)
            {
                columns.Add("ElektronickySouborHistorie.*");
            }
            else
            {
                columns.AddRange(new[] { "ElektronickySoubor.STAV_UZAMCENI", "ElektronickySoubor.BASE", "ElektronickySoubor.TEXT", "ElektronickySoubor.SERVICE" });
            }


            var columnsFilter = columns.ToArray();
            // The same array is passed to ExtendColumns and LimitColumns, so only these fragments
            // are selected.
            select.ExtendColumns(columnsFilter).LimitColumns(columnsFilter);

            var data = select.Execute<GWflsesxDto>(this);
            // Rows are ordered by typ_elp, so Trans_Commit_Read's FirstOrDefault takes the row
            // with the lowest typ_elp when several rows match.
            var dataSorted = data.OrderBy(it => it.typ_elp);

            // One GWflEle instance serves every row for the version count in RowToDto.
            GWflEle ele = CreateServer<GWflEle>();

            foreach (GWflsesxDto row in dataSorted)
            {
                row.TrimValuesForUser();

                lstAttachments.Add(RowToDto(row, ele));
            }

            Log.Debug((GLogString)"End New");

            // Insert permissions are granted regardless of the rows; per-row rights are in each
            // item's Permissions mask.
            GIxsAttachmentPermissions permissions = new GIxsAttachmentPermissions
            {
                CanInsertAttachment = GPermission.Permit,
                CanInsertMainAttachment = GPermission.Permit
            };

            return new GServiceListResponse<GAttachmentDto>
            {
                Fragments = request.Fragments,
                Data = lstAttachments,
                ServicePermissions = permissions
            };
        }

        /// <summary>
        /// Builds equality filters from the request, adding each optional field only when it has a
        /// value, then runs Trans_List and returns its first row.
        /// </summary>
        public GServiceReadResponse<GAttachmentDto> Trans_Commit_Read(GServiceReadRequest<GIxsAttachmentReadRequestDto> request)
        {
            List<GFilter<GWflsesxFilter>> filter = new List<GFilter<GWflsesxFilter>>{
                GFilterExtensions.FilterEqual(GWflsesxFilter.ixs, request.Data.ixs)
            };

            // isFavorite true limits the read to typ_elp 0; false or null adds no typ_elp filter,
            // so both kinds can match.
            if ((request.Data.isFavorite != null) && (bool)request.Data.isFavorite)
            {
                filter.Add(GFilterExtensions.FilterEqual(GWflsesxFilter.typ_elp, new GInt16((short)0)));
            }
            // Without ixb every attachment of ixs matches, and the one with the lowest typ_elp is
            // returned.
            if (!request.Data.ixb.IsNullOrEmptyValue())
            {
                filter.Add(GFilterExtensions.FilterEqual(GWflsesxFilter.ixb, request.Data.ixb));
            }
            if (!request.Data.serCislo.IsNullOrEmptyValue())
            {
                filter.Add(GFilterExtensions.FilterEqual(GWflsesxFilter.ser_cislo, request.Data.serCislo));
            }
            // When aktivita is empty, CreateSelectBuilder adds its default aktivita filter.
            if (!request.Data.aktivita.IsNullOrEmptyValue())
            {
                filter.Add(GFilterExtensions.FilterEqual(GWflsesxFilter.aktivita, request.Data.aktivita));
            }

            return (GServiceReadResponse<GAttachmentDto>)Trans_List(new GServiceListRequest<GWflsesxFilter>(filter.ToArray()) { Fragments = request.Fragments }).Data.FirstOrDefault();
        }


        /// <summary>
        /// Reads the attachment, requires the Remove bit in its permissions, removes all its
        /// versions with remove set, then rereads it with aktivita Zrusen for the response.
        /// </summary>
        public GServiceActionResponse<GAttachmentDto> Trans_Commit_Remove(GServiceActionRequest<GIxsAttachmentRemoveRequestDto> request)
        {
            // This read passes no aktivita, so only rows that match the default aktivita filter
            // can be found here.
            var attachment = Read((GServiceReadRequest<GIxsAttachmentReadRequestDto>)new GIxsAttachmentReadRequestDto
            {
                ixs = request.Data.ixs,
                ixb = request.Data.ixb ?? GString.Null
            });
            if (attachment.Data == null)
            {
                throw new GNoDataFoundException(31700084, 31750069); //Požadovaná příloha nelze nalézt.
            }

            // The mask comes from GetRowPermissions(GWflsesxDto) through RowToDto.
            if ((attachment.Data.Permissions & (long)(GAttachmentPermissionsEnum.Remove)) == (long)GAttachmentPermissionsEnum.Remove)
            {
                // A null ixsUlos makes RemoveAttachmentVersions take every version of the
                // document; the reread runs only when the returned count is positive.
                if (RemoveAttachmentVersions((GString)attachment.Data.Ixs, (GString)attachment.Data.File.Ixb, null, true) > 0)
                {
                    // The reread passes aktivita Zrusen in place of the default filter; if it
                    // finds nothing, the response carries null data.
                    attachment = Read((GServiceReadRequest<GIxsAttachmentReadRequestDto>)new GIxsAttachmentReadRequestDto
                    {
                        ixs = request.Data.ixs,
                        ixb = request.Data.ixb ?? GString.Null,
                        aktivita = (GInt16)GGincaktEnum.Zrusen
                    });
                }
            }
            else
            {
                //Nelze vymazat přílohu, na kterou nemáte oprávnění.
                throw new GDataAccessDeniedException(31700085, 31750070);
            }
            return new GServiceActionResponse<GAttachmentDto>(attachment.Data);
        }

        /// <summary>
        /// Removes versions of one document by ixs_ulo; the newest version, the highest ser_cislo,
        /// is held back and removed last through SmazPosledniVerziEDokumentu, while the others go
        /// through SmazVerziEDokumentu. The remove flag is passed to both calls:
        /// Trans_Commit_RemoveVersions passes true and Trans_Commit_DeactivateVersions false. For
        /// versions with ser_cislo 1, 2 and 3 and a null ixsUlos, versions 1 and 2 are handled in
        /// the loop, version 3 afterwards, and 3 is returned.
        /// </summary>
        protected int RemoveAttachmentVersions(GString ixs, GString ixb, List<GString> ixsUlos, bool remove)
        {
            GWflEle ele = CreateServer<GWflEle>();
            WFL_IXBDataTable table = ele.SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.VsechnyIXB, false).WFL_IXB;
            DataRow lastVersionRow = null;
            if (table.Rows.Count > 0)
            {
                // poslední verze dokumentu a její ixs
                lastVersionRow = table.Select("ser_cislo = MAX(ser_cislo)")[0];
            }

            bool deleteMainVersion = false;
            // does not contain specific ixs_ulos -> add all ixs_ulos
            if (ixsUlos == null)
            {
                // Null means the whole document, so the list is built from every version row.
                ixsUlos = table.Select(it => it.IXS_ULO).ToList();
            }
            // An empty list falls back to the newest version's ixs_ulo, so that version is
            // targeted.
            if (ixsUlos.Count == 0)
            {
                ixsUlos.Add((GString)lastVersionRow["ixs_ulo"].ToString().Trim());
            }
            foreach (GString ixsUlo in ixsUlos)
            {
                // Both sides are trimmed before comparing; a match is only flagged here, so the
                // newest version is removed after all the others.
                if (ixsUlo.BaseValueTrimmed == lastVersionRow["ixs_ulo"].ToString().Trim())
                {
                    deleteMainVersion = true; // remove last version on document at the end if selected
                    continue;
                }
                ele.SmazVerziEDokumentu(ixs, ixb, ixsUlo, remove);
            }

            // The newest version is removed with the ixb value taken from its own row.
            if (deleteMainVersion == true)
                ele.SmazPosledniVerziEDokumentu(ixs, (GString)lastVersionRow["ixb"].ToString(), remove);

            // The count includes the newest version and any ixs_ulo added by the empty-list
            // fallback.
            return ixsUlos.Count;
        }

        /// <summary>
        /// Maps a query row and its file data to GAttachmentDto, preferring the current file record
        /// and otherwise the first history row; when neither exists, every file-derived field takes
        /// its default.
        /// </summary>
        protected GAttachmentDto RowToDto(GWflsesxDto dto, GWflEle ele)
        {
            // Resolves the zmenu_prov of the last change to a display name, which is used for both
            // the attachment's and the file's LastChangeUser.
            GString prov_name = Ginszmp.NactiDetailGinszmp(dto.zmenu_prov, false).nazev_rf;
            IGElektronickySouborBaseDto esx;
            if (dto.ElektronickySoubor == null)
            {
                esx = dto.ElektronickySouborHistorie?.FirstOrDefault();
            }
            else
            {
                esx = (IGElektronickySouborBaseDto)dto.ElektronickySoubor;
            }
            (esx as IGDto)?.TrimValuesForUser();

            // Name falls back to the file's popis when the row's popis is null or blank. IsSigned
            // is set for s_sgn 1 or 2 and IsTimestamped for 2 or 3, so 2 sets both. Size is 0 and
            // SizeTxt empty when the size is null or there is no file record. LastChangeDate
            // prefers the file's change time over the row's. VersionCount makes one GWflEle call
            // per row.
            var row = new GAttachmentDto
            {
                Ixs = (string)dto.ixs,
                Name = (string)(dto.popis?.IsNullOrWhiteSpace ?? true ? esx?.popis : dto.popis),
                Permissions = GetRowPermissions(dto),
                Activity = (int)dto.aktivita.ValueInstance,
                Description = (string)esx?.popis_dms,
                IsFavorite = dto.typ_elp == GWflctelEnum.Original,
                LastChangeUser = (string)prov_name,
                LastChangeTime = (DateTime)dto.dat_zmena,
                PorCislo = -1,

                File = new GAttachmentFileDto
                {
                    IsAnonymized = false,
                    IsArchived = esx?.priz_arch_ver == 1,
                    IsFavorite = dto.typ_elp == GWflctelEnum.Original,
                    IsSigned = (dto.s_sgn.ValueInstance == (short)1) || (dto.s_sgn.ValueInstance == (short)2),
                    IsTimestamped = (dto.s_sgn.ValueInstance == (short)2) || (dto.s_sgn.ValueInstance == (short)3),
                    IsVerified = esx?.priz_plat_ver == 1,
                    Ixb = (string)dto.ixb,
                    SerCislo = esx?.ser_cislo,
                    LastChangeDate = esx == null ? (DateTime)dto.dat_zmena : (DateTime)esx.dat_zmena,
                    LastChangeUser = (string)prov_name,
                    Name = (string)esx?.soubor,
                    PageCount = 0,
                    Size = esx?.velikost?.IsNull ?? true ? 0 : (int)(long)esx?.velikost,
                    SizeTxt = esx?.velikost?.IsNull ?? true ? "" : Telvovio.General.ApplicationInterface.GFileService.GetFileSizeTxt((long)esx?.velikost),
                    Type = (string)esx?.soubor_pri,
                    VersionCount = esx == null ? 0 : (int)ele.PocetVerziSouboru(esx.ixb, true, false),
                    MarkedForSigning = 0,
                    StatusLock = Telvovio.Wfl.Interface.GStavUzamceniEnum.ToStavUzamceniEnum(dto.ElektronickySoubor?.StavUzamceni)
                }
            };

            return row;
        }
        /// <summary>
        /// Permission bitmask for one row of the version list. A dead attachment gets only Remove;
        /// otherwise Deactivate and Remove follow priz_ro and the database settings, and versions
        /// whose AKTIVITA is not 600 also get ListVersions and DeleteVersions. For a live version
        /// with priz_ro 0, AKTIVITA 600 and both settings 0, only Deactivate is set.
        /// </summary>
        protected long GetRowPermissions(GFileIXPSGorDto esxRow, WFL_IXBRow row)
        {
            var result = GAttachmentPermissionsEnum.None;

            var isMainVersion = row.AKTIVITA == (short)600; //hardcoded dle DB tabulky vas.gin

            if (IsPrilohaDead(esxRow, row))
            {
                result |= GAttachmentPermissionsEnum.Remove;

                return (long)result;
            }


            if (IsPrilohaDeactivatePermit(esxRow))
                result |= GAttachmentPermissionsEnum.Deactivate;

            if (IsPrilohaRemovePermit(esxRow))
                result |= GAttachmentPermissionsEnum.Remove;

            if (!isMainVersion)
            {
                result |= GAttachmentPermissionsEnum.ListVersions;
                result |= GAttachmentPermissionsEnum.DeleteVersions;
            }

            return (long)result;
        }
        /// <summary>
        /// Same rules as the overload above, applied to a wflsesx row; here the main-version test
        /// is aktivita equal to Navrh.
        /// </summary>
        protected long GetRowPermissions(GWflsesxDto row)
        {
            var result = GAttachmentPermissionsEnum.None;

            var isMainVersion = row.aktivita == GGincaktEnum.Navrh;

            if (IsPrilohaDead(row))
            {
                result |= GAttachmentPermissionsEnum.Remove;

                return (long)result;
            }


            if (IsPrilohaDeactivatePermit(row))
                result |= GAttachmentPermissionsEnum.Deactivate;

            if (IsPrilohaRemovePermit(row))
                result |= GAttachmentPermissionsEnum.Remove;

            if (!isMainVersion)
            {
                result |= GAttachmentPermissionsEnum.ListVersions;
                result |= GAttachmentPermissionsEnum.DeleteVersions;
            }

            return (long)result;
        }

        /// <summary>
        /// True when the attachment record is missing, when either aktivita is null, or when the
        /// attachment and the version both have aktivita 500.
        /// </summary>
        protected bool IsPrilohaDead(GFileIXPSGorDto esxRow, WFL_IXBRow row)
        {
            return (esxRow == null || (esxRow.AKTIVITA?.IsNull ?? true)) || (row.AKTIVITA?.IsNull ?? true) || ((esxRow.AKTIVITA == (short)500) && (row.AKTIVITA == (short)500));
        }
        /// <summary>
        /// Same test on a wflsesx row, taking the current file record or else the first history
        /// entry; a row with neither file record counts as dead because esx?.aktivita is then null.
        /// </summary>
        protected bool IsPrilohaDead(GWflsesxDto dto)
        {
            IGElektronickySouborBaseDto esx = null;
            if (dto.ElektronickySoubor == null)
            {
                esx = dto.ElektronickySouborHistorie?.FirstOrDefault();
            }
            else
            {
                esx = (IGElektronickySouborBaseDto)dto.ElektronickySoubor;
            }
            return (dto == null || (dto.aktivita?.IsNull ?? true)) || (esx?.aktivita?.IsNull ?? true) || ((dto.aktivita == GGincaktEnum.Neaktivni) && (esx.aktivita == GGincaktEnum.Neaktivni));
        }

        /// <summary>
        /// Maps priz_ro to a minimum for the gin_rad_eleznep setting: 0 needs at least 0, 1 needs
        /// 4, 2 needs 8, and any other value is refused. A null row or priz_ro counts as 0 and a
        /// missing setting reads as 0, so with no setting only priz_ro 0 can be deactivated; a
        /// setting of 5 allows 0 and 1 but not 2.
        /// </summary>
        protected bool IsPrilohaDeactivatePermit(GFileIXPSGorDto esxRow)
        {
            int setting = Configuration.GetDatabaseParameter("gin_rad_eleznep", 0);
            switch (esxRow?.PRIZ_RO?.BaseValue ?? 0)
            {
                case 0:
                    return setting >= 0;
                case 1:
                    return setting >= 4;
                case 2:
                    return setting >= 8;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Same mapping applied to a wflsesx row's priz_ro.
        /// </summary>
        protected bool IsPrilohaDeactivatePermit(GWflsesxDto dto)
        {
            int setting = Configuration.GetDatabaseParameter("gin_rad_eleznep", 0);
            switch (dto?.priz_ro?.BaseValue ?? 0)
            {
                case 0:
                    return setting >= 0;
                case 1:
                    return setting >= 4;
                case 2:
                    return setting >= 8;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Like the deactivate check, but against gin_rad_prilods, and priz_ro 0 needs at least 1,
        /// so with the setting missing or 0 no priz_ro level is removable.
        /// </summary>
        protected bool IsPrilohaRemovePermit(GFileIXPSGorDto esxRow)
        {
            int setting = Configuration.GetDatabaseParameter("gin_rad_prilods", 0);
            switch (esxRow?.PRIZ_RO?.BaseValue ?? 0)
            {
                case 0:
                    return setting >= 1;
                case 1:
                    return setting >= 4;
                case 2:
                    return setting >= 8;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Same mapping applied to a wflsesx row's priz_ro.
        /// </summary>
        protected bool IsPrilohaRemovePermit(GWflsesxDto dto)
        {
            int setting = Configuration.GetDatabaseParameter("gin_rad_prilods", 0);
            switch (dto?.priz_ro?.BaseValue ?? 0)
            {
                case 0:
                    return setting >= 1;
                case 1:
                    return setting >= 4;
                case 2:
                    return setting >= 8;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists every version of one or more ixb documents of ixs, optionally narrowed by ixs_ulo,
        /// and adds the changer's name, format data and a permission mask to each. The ixs, typ_elp
        /// and ixb filters are required, and each missing one raises GArgumentNullException.
        /// </summary>
        public GServiceListResponse<GAttachmentVersionDto> Trans_Commit_ListVersions(GServiceListRequest<GWflsesxFilter> request)
        {
            GString ixs = (GString)request.Filters.Where(f => f.FilterId == GWflsesxFilter.ixs).FirstOrDefault()?.Value;
            GInt16 typ_elp = (GInt16)request.Filters.Where(f => f.FilterId == GWflsesxFilter.typ_elp).FirstOrDefault()?.Value;
            var filterIxb = request.Filters.Where(f => f.FilterId == GWflsesxFilter.ixb).FirstOrDefault();

            if (ixs?.IsNullOrEmpty ?? true)
                throw new GArgumentNullException(31700026, "GWflsesxFilter.ixs");

            if (typ_elp?.IsNull ?? true)
                throw new GArgumentNullException(31700027, "GWflsesxFilter.typ_elp");

            if (filterIxb == null)
                throw new GArgumentNullException(31700028, "GWflsesxFilter.ixb");

            var where = new GWhereBuilder();
            var ixsUloFilter = request.Filters.Where(f => f.FilterId == GWflsesxFilter.ixs_ulo).FirstOrDefault();
            if (ixsUloFilter != null)
            {
                where.Add(new GWhere("ixs_ulo", ixsUloFilter));
            }

            GWflEle ele = CreateServer<GWflEle>();
            Telvovio.Gin.Server.GGinszmp ginszmp = CreateServer<Telvovio.Gin.Server.GGinszmp>();
            GGinsfsp ginsfsp = CreateServer<GGinsfsp>();


            // typ_elp selects which documents linked to ixs are loaded into xps, which are used
            // below to find each ixb's attachment record.
            GELEConst.TypElpEnum TypElp = (GELEConst.TypElpEnum)Enum.Parse(typeof(GELEConst.TypElpEnum), typ_elp.ToString());
            List<GFileIXPSGorDto> xps = ele.SeznamEDokumentuVazanychNaIxs(ixs, TypElp).WFLSE_X.ToDtoList<GFileIXPSGorDto>();

            List<GString> ixbs = new List<GString>();
            // An ixb filter with several values handles each document in turn; otherwise its
            // single value is used.
            if (filterIxb?.HasMultipleValue == true)
            {
                ixbs.AddRange(filterIxb != null ? ((System.Collections.IEnumerable)filterIxb.Values).Cast<GString>() : null);
            }
            else
            {
                ixbs.Add((GString)filterIxb.Value);
            }

            GServiceListResponse<GAttachmentVersionDto> result = new GServiceListResponse<GAttachmentVersionDto>()
            {
                Data = new List<GAttachmentVersionDto>()
            };
            foreach (GString ixb in ixbs)
            {
                var table = ele.SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.VsechnyIXB, false).WFL_IXB;
                // xp is null when the ixb is not among the documents linked under this typ_elp;
                // GetRowPermissions then treats every version as dead and grants only Remove.
                GFileIXPSGorDto xp = xps.Where(r => r.IXB.Equals(ixb)).FirstOrDefault();
                // The ixs_ulo where is applied to the version table after it has been loaded for
                // this ixb.
                table = ApplyClientFilter(table, where);
                foreach (WFL_IXBRow row in table)
                {
                    var item = new GAttachmentVersionDto();
                    ((GFileIXBDto)item).FromWFL_IXBRow(row);

                    // One NactiDetailGinszmp call per version row.
                    var ginszmp_row = ginszmp.NactiDetailGinszmp(new GString((item.ZMENU_PROV).ToString()), false);
                    item.zmenu_prov_nazev_rf = ginszmp_row.nazev_rf;

                    // Formats are looked up by the row's PRONOM_ID; only exactly one match sets
                    // format_txt and is_archive, while zero or several matches leave format_txt
                    // unset and is_archive false.
                    var fspTable = ginsfsp.SeznamFormatu(false, new GFilter<Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp>(Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp.pronom_id, OperatorEnum.Equals, row.PRONOM_ID));
                    if (fspTable.Rows.Count == 1)
                    {
                        item.format_txt = fspTable.Rows[0].nazev;
                        item.is_archive = fspTable.Rows[0].priz_arch_form == 1;
                    }
                    else
                    {
                        item.is_archive = false;
                    }
                    item.chk_priz_arch_ver = item.PRIZ_ARCH_VER;
                    item.chk_priz_plat_ver = item.PRIZ_PLAT_VER;

                    item.Permissions = GetRowPermissions(xp, row);

                    result.Data.Add(item);


                }
            }

            return result;
        }

        /// <summary>
        /// Lists the requested versions, fails with GDataAccessDeniedException naming each ixs_ulo
        /// that lacks the Remove bit, and otherwise removes them all in one
        /// RemoveAttachmentVersions call with remove true; when any version is refused, none is
        /// removed.
        /// </summary>
        public GServiceGroupResponse<GAttachmentVersionDto> Trans_Commit_RemoveVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request)
        {
            var ele = CreateServer<GWflEle>();
            var response = new GServiceGroupResponse<GAttachmentVersionDto>();
            var data = ((GServiceActionRequest<GIxsAttachmentVersionRequestDto>)request).Data;

            var listRequest = new GServiceListRequest<GWflsesxFilter>()
            {
                Filters = new[] {
                    GFilterExtensions.FilterEqual(GWflsesxFilter.ixs, data.ixs),
                    GFilterExtensions.FilterEqual(GWflsesxFilter.ixb, data.ixb),
                    GFilterExtensions.FilterEqual(GWflsesxFilter.typ_elp, new GInt16((int)data.typ_elp)),
                    GFilterExtensions.FilterIn(GWflsesxFilter.ixs_ulo, data.ixsUlos)
                }
            };

            // ListVersions supplies the per-version Permissions checked below.
            var toDelete = ListVersions(listRequest, false).Data;

            var cannotRemove = toDelete.Where(i => !((i.Permissions & (long)(GAttachmentPermissionsEnum.Remove)) == (long)GAttachmentPermissionsEnum.Remove));

            if (cannotRemove.Count() > 0)
            {
                // The refused ids are joined with commas, so ids A and B become "A,B".
                throw new GDataAccessDeniedException(31700016, 31750034, cannotRemove.Select(it => it.IXS_ULO.Value).ToList().Aggregate((i, j) => i + "," + j));
            }

            // The Any check keeps an empty list out of RemoveAttachmentVersions, where it would
            // fall back to the newest version, and the list passed is never null, so the call does
            // not widen to every version.
            if (toDelete.Any())
                RemoveAttachmentVersions(data.ixs, data.ixb, toDelete.Select(i => i.IXS_ULO).ToList(), true);

            // Each listed version gets a success entry; a refusal throws above before any entry is
            // added.
            foreach (var item in toDelete)
            {
                response.AddSuccess(item, GResources.GetResourceText(31750040));
            }
            return response;
        }

        /// <summary>
        /// Same flow as Trans_Commit_RemoveVersions, but it checks the Deactivate bit and passes
        /// remove false to RemoveAttachmentVersions.
        /// </summary>
        public GServiceGroupResponse<GAttachmentVersionDto> Trans_Commit_DeactivateVersions(GServiceGroupRequest<GIxsAttachmentVersionRequestDto> request)
        {
            var ele = CreateServer<GWflEle>();
            var response = new GServiceGroupResponse<GAttachmentVersionDto>();
            var data = ((GServiceActionRequest<GIxsAttachmentVersionRequestDto>)request).Data;

            var listRequest = new GServiceListRequest<GWflsesxFilter>()
            {
                Filters = new[] {
                    GFilterExtensions.FilterEqual(GWflsesxFilter.ixs, data.ixs),
                    GFilterExtensions.FilterEqual(GWflsesxFilter.ixb, data.ixb),
                    GFilterExtensions.FilterEqual(GWflsesxFilter.typ_elp, new GInt16((int)data.typ_elp)),
                    GFilterExtensions.FilterIn(GWflsesxFilter.ixs_ulo, data.ixsUlos)
                }
            };

            var toDelete = ListVersions(listRequest, false).Data;

            var cannotDeactivate = toDelete.Where(i => !((i.Permissions & (long)(GAttachmentPermissionsEnum.Deactivate)) == (long)GAttachmentPermissionsEnum.Deactivate));

            if (cannotDeactivate.Count() > 0)
            {
                throw new GDataAccessDeniedException(31700016, 31750034, cannotDeactivate.Select(it => it.IXS_ULO.Value).ToList().Aggregate((i, j) => i + "," + j));
            }

            // As in removal, the Any check keeps an empty list from falling back to the newest
            // version.
            if (toDelete.Any())
                RemoveAttachmentVersions(data.ixs, data.ixb, toDelete.Select(i => i.IXS_ULO).ToList(), false);

            foreach (var item in toDelete)
            {
                response.AddSuccess(item, GResources.GetResourceText(31750041));
            }
            return response;
        }

        #endregion

        #region Download attachments

        /// <summary>
        /// Builds a ZIP of the attachments of ixs that have a current file record, registers it
        /// with GFileService and returns its guid with the ixbs of those rows.
        /// </summary>
        public GServiceActionResponse<GDownloadAllAttachmentsDto> Trans_DownloadAll(GServiceActionRequest<GIxsAttachmentDownloadAllRequestDto> rq)
        {
            string containerFolder = Path.Combine(IGWflCommon.GetEleTempPath(), Guid.NewGuid().ToString());
            var select = CreateSelectBuilder(new GFilter<GWflsesxFilter>[]{
                GFilterExtensions.FilterEqual(GWflsesxFilter.ixs, rq.Data.ixs)
            });
            // Requesting ElektronickySoubor.BASE fills the current file link, and rows where it
            // stays null are dropped below.
            select.ExtendColumns(new[] { "BASE", "ElektronickySoubor.BASE" });


            var ele = CreateServer<GWflEle>();

            // The Where is deferred and runs each time data is enumerated, once for the ZIP and
            // once for the returned ixbs; those ixbs include the Original row even when
            // includeMain is false.
            var data = select.Execute<GWflsesxDto>(this).Where(it => it.ElektronickySoubor != null);

            var pathToTempArchive = GTempFiles.CreateTempFile();
            // The temp file already exists, so it is opened rather than created; the using closes
            // it before RegisterFile runs, and a null includeMain counts as true.
            using (FileStream unknownNameStream = File.Open(pathToTempArchive, FileMode.Open))
                CreateZipFromFiles(unknownNameStream, rq.Data.includeMain?.BaseValue ?? true, data);

            var registredGuid = GFileService.RegisterFile(pathToTempArchive, new GFileInfoDto()
            {
                filename = $"{rq.Data.ixs}_{GResources.GetResourceText(31750071)}.zip",
                fileDescription = "ixs_download_all"
            });

            return new GServiceActionResponse<GDownloadAllAttachmentsDto>(new GDownloadAllAttachmentsDto()
            {
                fileGuid = (GString)registredGuid,
                ixbs = data.Select(it => it.ixb).ToArray()
            });
        }

        /// <summary>
        /// Writes one entry per row into a new ZIP on outputStream, skipping the Original row when
        /// includeMain is false, and copies each entry's content from storage by ixs_ulo. Disposing
        /// the ZipArchive writes the archive's end and also disposes outputStream. Any failure is
        /// rethrown as GException with the original exception inside.
        /// </summary>
        public void CreateZipFromFiles(System.IO.Stream outputStream, bool includeMain, IEnumerable<GWflsesxDto> list)
        {
            GEle ele = CreateServer<GEle>();

            try
            {

                using (ZipArchive archive = new ZipArchive(outputStream, ZipArchiveMode.Create))
                {
                    foreach (var row in list)
                    {
                        var originalVersion = row.typ_elp == GWflctelEnum.Original;
                        var rowEsx = row.ElektronickySoubor;
                        // True for every non-Original row, and for the Original row only when
                        // includeMain is set.
                        if (originalVersion & includeMain || !originalVersion)
                        {
                            // The entry name is the stored name without its last extension, then
                            // _ixb, then soubor_pri; soubor report.v2.pdf with ixb 123 and
                            // soubor_pri pdf gives report.v2_123.pdf, and a name with no dot is
                            // kept whole.
                            var dotIndex = rowEsx.soubor.BaseValue.LastIndexOf('.');
                            var fileName = (dotIndex >= 0 ? rowEsx.soubor.BaseValue.Substring(0, dotIndex) : rowEsx.soubor.BaseValue) + "_";

                            // The entry stream is closed before the next CreateEntry, because an
                            // archive in Create mode allows only one entry to be open for writing.
                            using (Stream file = archive.CreateEntry((string)(fileName + rowEsx.ixb.Trim() + "." + rowEsx.soubor_pri.Trim()), CompressionLevel.Optimal).Open())
                            {
                                // The source stream from DownloadIxsUlo is closed after each copy.
                                using (Stream stream = ele.DownloadIxsUlo(rowEsx.ixs_ulo))
                                {
                                    stream.CopyTo(file);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(31700086, 29550377, ex); //Chyba vytvoření ZIP archivu.
            }

        }

        #endregion
    }
}
