 /*
  * Records strings that the HTML sanitizer would change into the vas.ginlsan table, keyed by
  * SHA-256 hex hashes of the value and of the call stack. The public Trans_* methods and Delete
  * pass the instance's Database to private overloads. Create, Update and Read all read through
  * List, which selects the plain columns and then fetches two blob columns for each row. Upsert
  * fills in missing hashes, reads by that key pair, then calls Update or Create. The static
  * VerifyString asks GSanitizer for a verdict; when a change would be made, LogResults upserts a
  * row on a cloned connection that commits on its own, and it logs any exception instead of
  * throwing it.
  */
 using System;
 using System.Text;
 using System.Collections.Generic;
 using System.Linq;
 using NLog;
 using System.Security.Cryptography;
 
 using Telvovio.Support.Database;
 using Telvovio.General;
 using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public partial class GSanitizationLogDbLogic: GAppLogic, IGSanitizationLog
	{
        /// <summary>
        /// When true, Create and Update call Rollback after reading the row back, so their write is
        /// undone before the response is returned.
        /// </summary>
        public bool UnitTestMode { get; set; }
        
        /// <summary>
        /// Rejects null input, and input that IsBlank(true) reports as blank, with a GException.
        /// Otherwise it returns the lowercase hex SHA-256 of the UTF-8 bytes.
        /// </summary>
        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GString ComputeHash(GString s)
        {
            if ((s == null) || s.IsBlank(true))
				throw new GException(31100006, 31150005);
            
            return ComputeSha256Hash(s);
        }
#endregion --------------------------------------------------------------------------------------------

        /// <summary>
        /// These Trans_* methods neither commit nor roll back. When newTransaction is set, the
        /// generated interface wrappers around them do that, and they also reinitialise the context
        /// and disconnect.
        /// </summary>
        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceSaveResponse<GGinlsanDto> Trans_Commit_Create(GServiceSaveRequest<GGinlsanDto> rq)
        {
			return Create(Database, rq);
        }
#endregion --------------------------------------------------------------------------------------------

        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceListResponse<GGinlsanDto> Trans_List([GFilterDtoAttribute(typeof(GGinlsanFilterDto))]GServiceListRequest<FilterGinlsan> rq)
        {
			return List(Database, rq);
        }
#endregion --------------------------------------------------------------------------------------------

        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceReadResponse<GGinlsanDto> Trans_Read(GServiceReadRequest<GGinlsanDto> rq)
        {
			return Read(Database, rq);
        }
#endregion --------------------------------------------------------------------------------------------

        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceSaveResponse<GGinlsanDto> Trans_Commit_Update(GServiceSaveRequest<GGinlsanDto> rq)
        {
			return Update(Database, rq);
        }
#endregion --------------------------------------------------------------------------------------------

        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceSaveResponse<GGinlsanDto> Trans_Commit_Upsert(GServiceSaveRequest<GGinlsanDto> rq)
        {
			return Upsert(Database, rq);
        }
#endregion --------------------------------------------------------------------------------------------

        /// <summary>
        /// Runs directly on the current Database, with no commit or rollback of its own.
        /// </summary>
        [System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public GServiceSaveResponse<GGinlsanDto> Delete(GServiceSaveRequest<GGinlsanDto> rq)
        {
            return Delete(Database, rq);
        }
#endregion -------------------------------------------------------------------------------------------

#region --- custom methods -----------------------------------------------------------------------
        [System.Security.SecuritySafeCritical]
        internal bool IsSupportedByDb()
        {
            // LogResults returns without writing anything when this version check fails.
            return ServerContext.TestMinDbVersion("384XXX005X15", "384XXX006T01");
        }
#endregion --- custom methods --------------------------------------------------------------------

#region --------------------------------------------------------------------------------------------
        [System.Security.SecuritySafeCritical]
        private GServiceSaveResponse<GGinlsanDto> Create(GDatabase db, GServiceSaveRequest<GGinlsanDto> rq)
        {
            // stack and hodnota must both be non-blank here, because ComputeHash throws for either
            // one.
            GGinlsanDto gginlsanRecord = rq.Data;
            
            GInsertUpdateBuilder sqlcmd = new GInsertUpdateBuilder();

            GString hashed_stack = ComputeHash(gginlsanRecord.stack);
            GString hashed_hodnota = ComputeHash(gginlsanRecord.hodnota);
            
            // hodnota is stored both as a plain column and as UTF-8 bytes in hodnota_bin. stack is
            // stored only as bytes, in stack_obsah.
            Byte[] bytes_hodnota = StringToBytes(gginlsanRecord.hodnota);
            Byte[] bytes_stack = StringToBytes(gginlsanRecord.stack);
            
            sqlcmd.Add("stack_h", hashed_stack);
            sqlcmd.Add("hodnota_h", hashed_hodnota);
            sqlcmd.Add("ixs_lpc", ServerContext.GetSessionInfo().IxsLpc);

            sqlcmd.Add("hodnota", gginlsanRecord.hodnota);
            // aktivita defaults to 100 when it is not supplied. Delete later sets it to 900.
            sqlcmd.Add("aktivita", gginlsanRecord.aktivita ?? new GInt16(100));
            // Both dates use the database's own sysdate expression rather than a bound client
            // value.
            sqlcmd.AddDirect("dat_mpd", db.DBConst.Sysdate);
            sqlcmd.AddDirect("dat_zmena", db.DBConst.Sysdate);

            sqlcmd.RunInsert(db, "ginlsan", true);

            // savovani do field s typem BLOB - nutno volat až po RunInsert
            db.SQL.UpdateBlob("UPDATE vas.ginlsan SET hodnota_bin = ? WHERE stack_h = ? AND hodnota_h = ?", bytes_hodnota, hashed_stack, hashed_hodnota);
            db.SQL.UpdateBlob("UPDATE vas.ginlsan SET stack_obsah = ? WHERE stack_h = ? AND hodnota_h = ?", bytes_stack, hashed_stack, hashed_hodnota);

            // Reads the row back by the hash pair, so the response carries the stored dates and
            // the text decoded from the blobs.
            GServiceReadResponse<GGinlsanDto> res = Read(
                db,
                new GServiceReadRequest<GGinlsanDto>() {
                    Data = new GGinlsanDto() {
                        stack_h = hashed_stack,
                        hodnota_h = hashed_hodnota
                    }
                }
            );

            if (UnitTestMode)
                Rollback();

            return (GServiceSaveResponse<GGinlsanDto>)res;
        }

        [System.Security.SecuritySafeCritical]
        private GServiceSaveResponse<GGinlsanDto> Update(GDatabase db, GServiceSaveRequest<GGinlsanDto> rq)
        {
			// Update needs Data and both key hashes. Each missing piece has its own error code,
			// and the row is identified only by the stack_h plus hodnota_h pair.
			GGinlsanDto ginlsan_rec = rq.Data;

            if (ginlsan_rec == null)
                throw new GException(31100008, 31150007);

            if (String.IsNullOrEmpty(ginlsan_rec.stack_h))
                throw new GException(31100009, 31150008);
            
            if (String.IsNullOrEmpty(ginlsan_rec.hodnota_h))
                throw new GException(31100013, 31150009);

			GInsertUpdateBuilder sqlcmd = new GInsertUpdateBuilder();
            
            // udpate pouze param. fields
            if (ginlsan_rec.aktivita != null)
                sqlcmd.Add("aktivita", ginlsan_rec.aktivita);
            
            // dat_zmena is always refreshed, so the statement sets at least one column even when
            // aktivita is null.
            sqlcmd.AddDirect("dat_zmena", db.DBConst.Sysdate);
            
            sqlcmd.AddKey("stack_h", ginlsan_rec.stack_h);
            sqlcmd.AddKey("hodnota_h", ginlsan_rec.hodnota_h);

            sqlcmd.RunUpdate(db, "ginlsan", true, false);

            GServiceReadResponse<GGinlsanDto> res = Read(
                db,
                new GServiceReadRequest<GGinlsanDto>() {
                    Data = new GGinlsanDto() {
                        stack_h = ginlsan_rec.stack_h,
                        hodnota_h = ginlsan_rec.hodnota_h
                    }
                }
            );

            if (UnitTestMode)
                Rollback();

            return (GServiceSaveResponse<GGinlsanDto>)res;
        }

        [System.Security.SecuritySafeCritical]
        private GServiceSaveResponse<GGinlsanDto> Upsert(GDatabase db, GServiceSaveRequest<GGinlsanDto> rq)
		{
            // Unlike Create, a missing Data is rejected here with an explicit GException.
            GGinlsanDto ginlsan_rec = rq.Data;

            if (ginlsan_rec == null)
                throw new GException(31100010, 31150007);

            // A supplied hash takes priority, and ComputeHash runs only for a missing one. The raw
            // values are still needed if the row is not found, because Create hashes stack and
            // hodnota itself.
            GString hashed_stack = ginlsan_rec.stack_h ?? ComputeHash(ginlsan_rec.stack);
            GString hashed_hodnota = ginlsan_rec.hodnota_h ?? ComputeHash(ginlsan_rec.hodnota);
            
            GGinlsanDto foundRec = Read(
                db,
                new GServiceReadRequest<GGinlsanDto>() {
                    Data = new GGinlsanDto() {
                        stack_h = hashed_stack,
                        hodnota_h = hashed_hodnota
                    }
                }
            )
            .Data;

            // The computed hashes are written back into rq.Data, because Update reads its key from
            // that object and would throw on empty hashes. For example, stack_h is null and stack
            // is "abc": stack_h becomes the 64-character hash of "abc".
            if (String.IsNullOrEmpty(ginlsan_rec.stack_h))
                ginlsan_rec.stack_h = hashed_stack;

            if (String.IsNullOrEmpty(ginlsan_rec.hodnota_h))
                ginlsan_rec.hodnota_h = hashed_hodnota;

            // Read gives null Data when no row matches the pair, and that null selects Create.
            if (foundRec != null)
                return Update(db, rq);
            else
            	return Create(db, rq);
		}

        [System.Security.SecuritySafeCritical]
        private GServiceSaveResponse<GGinlsanDto> UpsertDbCloned(GServiceSaveRequest<GGinlsanDto> rq)
        {
            GDatabase clDb = null;
            try
            {
                // A separate database object is used, so the log row is committed independently of
                // the caller's open transaction. If Upsert throws, no commit happens and the clone
                // is only disconnected and disposed.
                clDb = Database.CloneDatabase(false);
                GServiceSaveResponse<GGinlsanDto> res = Upsert(clDb, rq);
                clDb.Commit();

                return res;
            }
            finally
            {
                if (clDb != null)
                {
                    clDb.Disconnect(false);
                    clDb.Dispose();
                }
            }
        }

        [System.Security.SecuritySafeCritical]
        private GServiceListResponse<GGinlsanDto> List(GDatabase db, [GFilterDtoAttribute(typeof(GGinlsanFilterDto))]GServiceListRequest<FilterGinlsan> rq)
        {
			// The statement ends in WHERE, and AddWhereToSelect appends the built conditions.
			String sql = $"SELECT stack_h,hodnota_h,ixs_lpc,hodnota,aktivita,dat_mpd,dat_zmena FROM vas.ginlsan WHERE ";
            
            // Conditions from rq.Filters are merged with those produced by the filter DTO. Read
            // supplies only the DTO.
            GWhereBuilder wherebuilder = GWhereBuilder.VytvorWhere(rq.Filters);
            wherebuilder.UnionWithBuilder(
                GWhereBuilder.VytvorWhere(rq.FilterDto.GetFilters().ToArray())
            );

            Boolean hasMore;
			// A start of 0 and a limit of Int32.MaxValue return every match in one batch, and
			// hasMore is not used.
			List<GGinlsanDto> recs = FillDto<GGinlsanDto>(db, false, AddWhereToSelect(sql, wherebuilder), wherebuilder.WhereValues, out hasMore, 0, Int32.MaxValue);
            
            // Two extra blob queries run for each row. Their UTF-8 text replaces hodnota and
            // stack, so stack holds the stored stack text rather than a selected column.
            foreach (GGinlsanDto rec in recs)
            {
                IGDbType[] recKey = {rec.stack_h, rec.hodnota_h};

                Byte[] swap1 = db.SQL.SelectBlob($"SELECT hodnota_bin FROM ginlsan WHERE stack_h = ? AND hodnota_h = ?", recKey);
                Byte[] swap2 = db.SQL.SelectBlob($"SELECT stack_obsah FROM ginlsan WHERE stack_h = ? AND hodnota_h = ?", recKey);

                rec.hodnota = new GRawString(BytesToString(swap1));
                rec.stack = new GRawString(BytesToString(swap2));
            }

            return new GServiceListResponse<GGinlsanDto>()
            {
                Data = recs
            };
        }

        [System.Security.SecuritySafeCritical]
        private GServiceReadResponse<GGinlsanDto> Read(GDatabase db, GServiceReadRequest<GGinlsanDto> rq)
        {
            // Only stack_h is required here. hodnota_h is passed to the filter DTO as given,
            // possibly null.
            GString stack_h = rq?.Data?.stack_h;
            GString hodnota_h = rq?.Data?.hodnota_h;

            if (String.IsNullOrEmpty(stack_h))
                throw new GException(31100007, 31150006);

            GServiceListRequest<FilterGinlsan> listRq = new GServiceListRequest<FilterGinlsan>()
            {
                FilterDto = new GGinlsanFilterDto() {
                    stack_h = stack_h,
                    hodnota_h = hodnota_h
                }
            };

            // FirstOrDefault yields null Data when List returns no rows.
            return new GServiceReadResponse<GGinlsanDto>(
                List(db, listRq).Data.FirstOrDefault()
            );
        }

        [System.Security.SecuritySafeCritical]
        private GServiceSaveResponse<GGinlsanDto> Delete(GDatabase db, GServiceSaveRequest<GGinlsanDto> rq)
        {
            // No row is removed. Update sets aktivita to 900 and refreshes dat_zmena, and it
            // applies the same checks on the key hashes.
            GGinlsanDto rec = rq.Data;

            if (rec == null)
                throw new GException(31100011, 31150007);

            return Update(
                db,
                new GServiceSaveRequest<GGinlsanDto>() {
                    Data = new GGinlsanDto() {
                        stack_h = rec.stack_h,
                        hodnota_h = rec.hodnota_h,
                        aktivita = new GInt16(900)
                    }
                }
            );
        }
#endregion --------------------------------------------------------------------------------------------

#region --- static --------------------------------------------------------------------------------
        /// <summary>
        /// Used only by LogResults, to report failures it swallows.
        /// </summary>
        private static Logger m_oLogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each of the 32 hash bytes is written with "x2", so the result is always 64 lowercase hex
        /// characters. Equal input text therefore always gives the same key.
        /// </summary>
        private static String ComputeSha256Hash(String rawData)
        {
		    using (SHA256 sha256Hash = SHA256.Create())
		    {
		        Byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

		        StringBuilder builder = new StringBuilder();

		        for (Int32 i = 0; i < bytes.Length; i++)
		        {
		            builder.Append(bytes[i].ToString("x2"));
		        }

		        return builder.ToString();
		    }
		}
        
        /// <summary>
        /// Bytes are encoded as UTF-8, the same encoding BytesToString uses when List reads them
        /// back.
        /// </summary>
        private static Byte[] StringToBytes(GString s)
        {
			return Encoding.UTF8.GetBytes(s);
        }
        
        private static GString BytesToString(Byte[] b)
        {
			return Encoding.UTF8.GetString(b);
        }
#endregion --- static ------------------------------------------------------------------------------

		[System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
		public static Boolean VerifyString(GString s)
        {
            GHtmlSanitizationDiagnosticsResult idiag;
            Boolean b = GSanitizer.ShouldBeModifiedBySanitization(s, out idiag);

            if (b)
                LogResults(idiag);
            
            return b;
        }
#endregion --------------------------------------------------------------------------------------------
        
		[System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        public static Boolean VerifyString(String s)
        {
            GHtmlSanitizationDiagnosticsResult idiag;
            Boolean b = GSanitizer.ShouldBeModifiedBySanitization(s, out idiag);

            if (b)
                LogResults(idiag);
            
            return b;
        }
#endregion --------------------------------------------------------------------------------------------

		[System.Security.SecuritySafeCritical]
#region --------------------------------------------------------------------------------------------
        private static void LogResults(GHtmlSanitizationDiagnosticsResult res)
        {
            // Nothing is logged when the diagnostics are null or the analysed string is empty.
            String str = res?.AnalysedString;

            if (String.IsNullOrEmpty(str)) 
                return;

            try
            {
                // A new instance is created on each call, because this method is static and needs
                // the instance's database context.
                GSanitizationLogDbLogic logic = new GSanitizationLogDbLogic();

                if (!logic.IsSupportedByDb())
                    return;

                // The current call stack text becomes the stack value, so the same string reached
                // from different call paths gives separate rows.
                String stack = System.Environment.StackTrace;
                logic.UpsertDbCloned(new GServiceSaveRequest<GGinlsanDto>(
                    new GGinlsanDto(str, stack)
                ));
            }
            catch (Exception e)
            {
                // Exceptions are only logged, so VerifyString still returns its verdict when
                // logging fails.
                m_oLogger.Log(NLog.LogLevel.Error, e, $"Chyba pri logovani potencionalne nebezpecne HTML hodnoty: '{str}'");
            }
        }
#endregion --------------------------------------------------------------------------------------------
    }
}
