/*
 * Serves list, read and update access to delegation rows in the vas.ginvexz table, both as
 * request/response service calls and as overloads that take a transaction flag. The service-facing
 * methods pass newTransaction true, so the overload reinitialises the server context first and
 * conditionally disconnects afterwards. Inner calls pass false so they reuse the caller's context.
 * Update validates the DTO, confirms the row exists by its three-part key, writes it, commits when
 * it owns the transaction, and rereads the row through List to return the joined result. Failures
 * are wrapped in numbered GException values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using References = Telvovio.Gin.Interface.GPublicUserDelegationFilter;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Shared length limits and date/time format patterns. The internal patterns have no separators
    /// except the space between date and time, while the alternative patterns use dashes and
    /// colons.
    /// </summary>
    internal static class GGinVlastnostiConsts
    {
        internal const int MaxHovlaLen = 254;
        internal const int MaxHovlaLenOld = 50;
        internal const int MaxHovlaLenNew = 254;
        internal const String DateInternalFormat = "yyyyMMdd";
        internal const String AlternativeDateInternalFormat = "yyyy-MM-dd";
        internal const String DateVisualFormat = "dd.MM.yyyy";
        internal const String DateTimeInternalFormat = "yyyyMMdd HHmmss";
        /// <summary>
        /// Same as the alternative date-time pattern below, but with milliseconds.
        /// </summary>
        internal const String AlternativeDateTimeInternalFormat2 = "yyyy-MM-dd HH:mm:ss.fff";
        internal const String AlternativeDateTimeInternalFormat = "yyyy-MM-dd HH:mm:ss";
        internal const String DateTimeVisualFormat = "dd.MM.yyyy HH:mm:ss";

    }
    public enum GVlastnostiFragment
    {
        Data,
        Meta,
        Rpp
    }
    /// <summary>
    /// Each database method reinitialises and disconnects only when its newTransaction flag is
    /// true, so methods can call each other with false inside one context.
    /// </summary>
    public class GPublicUserDelegation : GAppLogicService<GPublicUserDelegationDto, GPublicUserDelegationFilter>, IGPublicUserDelegation
    {
        static System.Reflection.Assembly ThisAssembly
        {
            get { return typeof(GPublicUserDelegation).Assembly; }
        }

        #region IGPublicUserDelegation Members

        public GServiceListResponse<GPublicUserDelegationDto> List(GServiceListRequest<GPublicUserDelegationFilter> request)
        {
            // A null request gives a null filter array, which ConstructFilter treats as no
            // filters. The list result is cast to the response type.
            return (GServiceListResponse<GPublicUserDelegationDto>)List(true, request?.Filters);
        }

        public GServiceReadResponse<GPublicUserDelegationDto> Read(GServiceReadRequest<GPublicUserDelegationDto> request)
        {
            // A null request passes a null DTO, so Read returns null without touching the
            // database.
            return (GServiceReadResponse<GPublicUserDelegationDto>)Read(request?.Data, true);
        }

        public GServiceSaveResponse<GPublicUserDelegationDto> Update(GServiceSaveRequest<GPublicUserDelegationDto> request)
        {
            return (GServiceSaveResponse<GPublicUserDelegationDto>)Update(request?.Data, true);
        }

        #endregion

        #region Public

        public List<GPublicUserDelegationDto> List(bool newTransaction, params GFilter<GPublicUserDelegationFilter>[] filters)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GWhereBuilder whereBuilder = null;
                // Links the delegation row to ginsexu through ixs_exu_zas, then to a ginsesu row
                // (prevesu) by that row's ixs_esu, and then to the ginsesu row named by
                // prevesu.ixs_prev. The esu columns come from that last row and carry the _zas
                // suffix. The text ends in AND, so the filter clause follows directly.
                var sql = "SELECT ginvexz.ixs_exu,ginvexz.ixs_exu_zas,ginvexz.por_cis_zas,ginsesu.ixs_esu AS ixs_esu_zas,ginsesu.esu_txt AS esu_txt_zas,ginvexz.dat_od,ginvexz.dat_do,ginvexz.verif_exu,ginvexz.poznamka,ginvexz.aktivita,ginvexz.dat_zmena,ginvexz.zmenu_prov " +
                          "FROM vas.ginvexz ginvexz,vas.ginsexu ginsexu,vas.ginsesu ginsesu,vas.ginsesu prevesu " +
                          "WHERE ginsexu.ixs_exu = ginvexz.ixs_exu_zas " +
                          "AND ginsesu.ixs_esu = prevesu.ixs_prev " +
                          "AND prevesu.ixs_esu = ginsexu.ixs_esu AND ";

                whereBuilder = ConstructFilter(filters);
                // ORDER BY 1,2,3 sorts by ixs_exu, ixs_exu_zas and por_cis_zas, the first three
                // selected columns.
                sql += whereBuilder.WhereQM + " ORDER BY 1,2,3";
                return FillDto<GPublicUserDelegationDto>(sql, whereBuilder.WhereValues);
            }
            catch (Exception ex)
            {
                throw new GException(23200566, ThisAssembly, ex);
            }
            finally
            {
                // Disconnects only when this call set up the context, so a caller's transaction
                // stays open.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GPublicUserDelegationDto Read(GPublicUserDelegationDto dto, bool newTransaction)
        {
            // && binds tighter than ||, so the lookup runs when ixs_exu and ixs_exu_zas are both
            // filled, or when por_cis_zas is filled. All three values are then passed as filters
            // either way.
            if (dto != null && (!dto.ixs_exu.IsBlank() && !dto.ixs_exu_zas.IsBlank() || !dto.por_cis_zas.IsBlank()))
            {
                var result = List(newTransaction, new GFilter<References>(References.ixs_exu, dto.ixs_exu), new GFilter<References>(References.ixs_exu_zas, dto.ixs_exu_zas), new GFilter<References>(References.por_cis_zas, dto.por_cis_zas));
                if (result == null)
                {
                    return null;
                }
                // FirstOrDefault returns null when no row matches the filters.
                return result.FirstOrDefault();
            }
            return null;
        }

        public Boolean Exists(GPublicUserDelegationDto dto, bool newTransaction)
        {
            try
            {
                if (dto != null && (!dto.ixs_exu.IsBlank() && !dto.ixs_exu_zas.IsBlank() || !dto.por_cis_zas.IsBlank()))
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }
                    // Selects aktivita for the exact three-part key as a 16-bit integer. The
                    // Boolean that SelectImmediate yields is returned as the existence result.
                    return Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginvexz WHERE ixs_exu = ? AND ixs_exu_zas = ? AND por_cis_zas = ?", new IGDbType[] { dto.ixs_exu, dto.ixs_exu_zas, dto.por_cis_zas }, new IGDbType[] { new GInt16() });
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new GException(23200576, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GPublicUserDelegationDto Update(GPublicUserDelegationDto dto, Boolean newTransaction)
        {
            try
            {
                // Check runs inside the try, so its argument exceptions also trigger the rollback
                // and are wrapped as 23200575.
                Check(dto);
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Passing false reuses the context set up above and keeps Exists from
                // disconnecting in the middle of the update.
                if (Exists(dto, false))
                {
                    // dat_zmena comes from the database's current-date expression, and zmenu_prov
                    // and ixs_lpc come from the session rather than the DTO. The key columns
                    // appear only in WHERE, so they cannot be changed here.
                    Database.SQL.Execute("UPDATE vas.ginvexz SET dat_od = ?,dat_do = ?,verif_exu = ?,poznamka = ?,aktivita = ?," +
                                   "dat_zmena = " + Database.DBConst.Sysdate + ",zmenu_prov = ?,ixs_lpc = ? WHERE ixs_exu = ? AND ixs_exu_zas = ? AND por_cis_zas = ?",
                                   new IGDbType[] { dto.dat_od, dto.dat_do, dto.verif_exu, dto.poznamka, dto.aktivita,
                                        SessionInfo.IxsZmp, SessionInfo.IxsLpc, dto.ixs_exu, dto.ixs_exu_zas, dto.por_cis_zas });
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                    // Rereads with false so the joined query runs in the same context and reflects
                    // the update.
                    return Read(dto, false);
                }
                else
                {
                    // Raised with the key values when no row matches, but the catch below wraps it
                    // again as 23200575.
                    throw new GException(23200574, ThisAssembly, dto.ixs_exu.BaseValueTrimmed, dto.ixs_exu_zas.BaseValueTrimmed, dto.por_cis_zas.BaseValue);
                }
            }
            catch (Exception ex)
            {
                // The rollback is issued whether or not this call owns the transaction.
                Database.Rollback();
                throw new GException(23200575, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region Internal

        /// <summary>
        /// Each filter becomes one condition on the ginvexz column named after the filter's enum
        /// member. Null filters give an empty builder.
        /// </summary>
        private GWhereBuilder ConstructFilter(GFilter<References>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            if (filters != null)
            {
                foreach (GFilter<References> filter in filters)
                {
                    whereBuilder.Add(new GWhere(filter) { Column = "ginvexz." + filter.FilterId.ToString() });
                }
            }

            return whereBuilder;
        }

        /// <summary>
        /// Checks the fields an update requires, in order, so the first blank one sets the error
        /// code: 23200567 for a null DTO through 23200573 for aktivita. poznamka and verif_exu are
        /// not checked.
        /// </summary>
        private void Check(GPublicUserDelegationDto dto)
        {
            if (dto == null)
            {
                throw new GArgumentNullException(23200567, "dto");
            }
            if (dto.ixs_exu.IsBlank())
            {
                throw new GArgumentNullException(23200568, "ixs_exu");
            }
            if (dto.ixs_exu_zas.IsBlank())
            {
                throw new GArgumentNullException(23200569, "ixs_exu_zas");
            }
            if (dto.por_cis_zas.IsBlank())
            {
                throw new GArgumentNullException(23200570, "por_cis_zas");
            }
            if (dto.dat_od.IsBlank())
            {
                throw new GArgumentNullException(23200571, "dat_od");
            }
            if (dto.dat_do.IsBlank())
            {
                throw new GArgumentNullException(23200572, "dat_do");
            }
            if (dto.aktivita.IsBlank())
            {
                throw new GArgumentNullException(23200573, "aktivita");
            }
        }

        #endregion
    }
}
