using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
//using Telvovio.Support.GDefines;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.App.Core;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Diagnostics;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Služba úložiště tokenu.
    /// </summary>
	[SecuritySafeCritical]
    public class GOAuthDbStorageService : GAppLogic, IGOAuthDbStorage, GeneratedBy.ELDENIAServerGenerator482
    {
        #region Operations

        #region Upsert
        /// <summary>
        /// Operace Upsert.
        /// </summary>
        /// <param name="rq">Argument operace Upsert.</param>
        /// <returns>Návratová hodnota operace Upsert.</returns>
        [SecuritySafeCritical]
        private GServiceSaveResponse<GOAuthTokenDto> Trans_Commit_Upsert(GServiceSaveRequest<GOAuthTokenDto> rq)
        {
            GString key = GetKey(rq.Data);
            try
            {
                GInt16 dz = (rq.Data.aktivita == GInt16.Null || rq.Data.aktivita == null) ? (GInt16) 100 : rq.Data.aktivita;
                // aktualizace/vložení hlavičky:
                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                builder.AddKey("oauth_token", key)
                    .Add("ixs_oap", rq.Data.ixs_oap)
                    .Add("oa_token_typ", new GInt16((int)rq.Data.oa_token_typ))
                    .Add("dat_exp", rq.Data.dat_exp)
                    .Add("secret_scope", new GInt16((int)rq.Data.secret_scope))
                    .Add("oauth_service", new GInt16((int)rq.Data.oauth_service))
                    .Add("ixs_ref", SessionInfo.IxsRef)
                    .Add("ixs_lpc", SessionInfo.IxsLpc)
                    .AddDZ(dz);
                builder.RunInsertOrUpdate(Database, "vas.ginsoat", true);

                // aktualizace/vložení obsahu tokenu:
                GInsertUpdateBuilder builder2 = new GInsertUpdateBuilder();
                builder2.AddKey("oauth_token", key)
                .Add("obsah", rq.Data.obsah)
                .AddDZ(dz);
                builder2.RunUpdate(Database, "vas.ginsoat", true);

                // zrušení původních scope:
                Sql.DbCommand(33000001, "DELETE FROM vas.gindoat WHERE oauth_token = :oauth_token",
                    new { oauth_token = key });

                if (rq.Data.service_scopes.Count() > 0)
                {
                    GString[] scopes = rq.Data.service_scopes.ToArray();
                    // smyčka pro vložení nových scope:
                    for (int i = 0; i < scopes.Length; i++)
                    {
                        Sql.DbCommand(33000002, "INSERT INTO vas.gindoat (oauth_token, por_cislo, service_scope) VALUES (:oauth_token, :por_cislo, :service_scope)",
                            new { oauth_token = key, por_cislo = i, service_scope = scopes[i] });
                    }
                }

                if (rq.Data.oa_token_typ == OAuthTokenType.Secret)
                {
                    // deaktivujeme staré souhlasy s admin consent
                    DeactiveOldAdminConsent(rq.Data.ixs_oap);
                }

                GServiceSaveResponse<GOAuthTokenDto> rs = new GServiceSaveResponse<GOAuthTokenDto>();
                rs.Data = Trans_Commit_List(new GServiceListRequest<GOAuthTokenFilter>(
                    new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oauth_token, OperatorEnum.Equals, key)
                )).Data[0];
                
                return rs;
            }
            catch (Exception ex)
			{ throw new GException(33000006, 33000004, ex); }
        }

        /// <summary>
        /// Metoda GetKey().
        /// Pokud je token nenulový, nastavuje se jeho hodnota, pokud je nenulový a neprázdný;
        /// pokud je nulový, je vygenerován unikátní GUID, stejně jako v případě, pokud je nenulový a prázdný.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private GString GetKey(GOAuthTokenDto data)
        {
            if (data != null && data.oauth_token != null)
            {
                if (!data.oauth_token.Value.IsNullOrEmpty())
                    return data.oauth_token;
                else
                    return new GString(Guid.NewGuid().ToString());
            }
            return new GString(Guid.NewGuid().ToString());
        }

        private GString GetStringSecretScope(GInt16 secretScopeInt)
        {            
            return ((SecretScope)secretScopeInt.BaseValue).ToString();
        }

        #endregion

        #region List
        /// <summary>
        /// Operace List.
        /// </summary>
        /// <param name="rq">Argument operace List.</param>
        /// <returns>Návratová hodnota operace List.</returns>
        [SecuritySafeCritical]
        private GServiceListResponse<GOAuthTokenDto> Trans_Commit_List(GServiceListRequest<GOAuthTokenFilter> rq)
        {
            try
            {
                var gWhereBuilder = new GWhereBuilder();
                {
                    foreach (var filter in rq.Filters)
                    {
                        switch (filter.FilterId)
                        {
                            case GOAuthTokenFilter.service_scope:
                                if (filter.HasMultipleValue)
                                    gWhereBuilder.AddIn("gindoat.service_scope", filter.Values);
                                else
                                    gWhereBuilder.Add("gindoat.service_scope", OperatorEnum.Like, filter.Value);
                                break;
                            case GOAuthTokenFilter.flow:
                                gWhereBuilder.Add("ginsoap.typ_aut_oauth", OperatorEnum.Equals, filter.Value);
                                break;
                            default:
                                gWhereBuilder.Add($"ginsoat.{filter.FilterId}", OperatorEnum.Equals, filter.Value);
                                break;
                        }
                    }

					bool gen107 = true;
					if (rq.Filters.Contains(GOAuthTokenFilter.oa_token_typ))
					{
						if (
							(
								((GBaseFilter<IGDbType>)rq.Filters.Where(f => f.FilterId == GOAuthTokenFilter.oa_token_typ).ToList()[0]).Value
							)
							as GInt16
							== new GInt16(90) // OAuth token typ pro adm. konzent
						)
							gen107 = false;
					}

                    if (!rq.Filters.Contains(GOAuthTokenFilter.oauth_token))
                    {
                        gWhereBuilder.Add("ginsoat.aktivita", OperatorEnum.Equals, new GInt16((short) 100));
                        gWhereBuilder.Add("ginsoat.dat_exp", OperatorEnum.GreaterThanOrEquals, new GDateTime(DateTime.Now));
						if (gen107)
							gWhereBuilder.Add("ginsoat.ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                    }
                }
                string joinTyp_aut_oauth = "";
                if (rq.Filters.Contains(GOAuthTokenFilter.flow))
                    joinTyp_aut_oauth = " LEFT JOIN vas.ginsoap ON ginsoat.ixs_oap = ginsoap.ixs_oap ";

                string command = "SELECT DISTINCT ginsoat.oauth_token, ginsoat.ixs_oap, oa_token_typ, dat_exp,"
                + " secret_scope, oauth_service, ixs_ref, ixs_lpc,"
                + " ginsoat.dat_zmena, ginsoat.zmenu_prov"
                + " FROM vas.ginsoat ginsoat"
                + " LEFT JOIN vas.gindoat gindoat ON ginsoat.oauth_token = gindoat.oauth_token "
                + joinTyp_aut_oauth + " WHERE ";

                List<GOAuthTokenDto> tokensList = FillDto<GOAuthTokenDto>(command, gWhereBuilder);

                string command2 = "SELECT oauth_token, por_cislo, service_scope FROM vas.gindoat WHERE ";

                if (tokensList.Count > 0) // získáme scope tokenu
                {
                    for (int i = 0; i < tokensList.Count; i++)
                    {
                        List<GOAuthTokenDto> tokenObsahList = FillDto<GOAuthTokenDto>(
                            @"SELECT ginsoat.obsah FROM vas.ginsoat ginsoat WHERE ginsoat.oauth_token = ?"
                            , tokensList[i].oauth_token);

                        tokensList[i].obsah = tokenObsahList[0].obsah;

                        var gParamsBuilder = new GWhereBuilder();
                        gParamsBuilder.Add("oauth_token", OperatorEnum.Equals, tokensList[i].oauth_token);
                        List<GOAuthServiceScopeDto> listScopes = FillDto<GOAuthServiceScopeDto>(command2 + " " +
                            gParamsBuilder.WhereQM + " ORDER BY por_cislo", gParamsBuilder.WhereValues);

                        List<GString> service_scopes = new List<GString>();
                        foreach(GOAuthServiceScopeDto d in listScopes)
                        {
                            service_scopes.Add(d.service_scope);
                        }

                        tokensList[i].service_scopes = service_scopes;
                    }

                    return tokensList;
                }
                else
                {
                    return new List<GOAuthTokenDto>();
                }
                
            }
            catch (Exception ex)
            {
                throw new GException(33000004, 33000002, ex);
            }

        }
        #endregion
        #region Funkce
        internal static string StringFromBytes(GBlob obsah)
        {
            var enc = new UTF8Encoding(false);
            return enc.GetString((byte[])obsah);
        }
        internal static byte[] StringToBytes(GString s)
        {
            return Encoding.UTF8.GetBytes((string)s);
        }
        #endregion
        #region Read
        /// <summary>
        /// Operace Read.
        /// </summary>
        /// <param name="rq">Argument operace Read.</param>
        /// <returns>Návratová hodnota operace Read.</returns>
        [SecuritySafeCritical]
        private GServiceReadResponse<GOAuthTokenDto> Trans_Commit_Read(GServiceReadRequest<GOAuthTokenDto> rq)
        {
            // before reading we clean the storage of old tokens
            CleanDbStorage();

            if (rq.Data.oauth_token.IsNullOrEmpty)
                throw new GArgumentException(33000003, 33000001);
            GServiceListResponse<GOAuthTokenDto> tokensList = Trans_Commit_List(
                new GServiceListRequest<GOAuthTokenFilter>(
                new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oauth_token, OperatorEnum.Equals, rq.Data.oauth_token)));
            if (tokensList.Data.Count == 0)
                throw new GNonFatalException(33000005, 33000003);
            GServiceReadResponse<GOAuthTokenDto> rs = new GServiceReadResponse<GOAuthTokenDto>();
            rs.Data = tokensList.Data[0];
            return rs;
        }

        #endregion

        #region Delete
        /// <summary>
        /// Operace Delete.
        /// </summary>
        /// <param name="rq">Argument operace Delete.</param>
        /// <returns>Návratová hodnota operace Delete.</returns>
        [SecuritySafeCritical]
        private GServiceSaveResponse<GOAuthTokenDto> Trans_Commit_Delete(GServiceSaveRequest<GOAuthTokenDto> rq)
        {

            if (rq.Data.oauth_token.IsNullOrEmpty)
                throw new GArgumentException(33000007, 33000005);

            GServiceListResponse<GOAuthTokenDto> tokensList = Trans_Commit_List(
                new GServiceListRequest<GOAuthTokenFilter>(
                new GFilter<GOAuthTokenFilter>(GOAuthTokenFilter.oauth_token, OperatorEnum.Equals, rq.Data.oauth_token)));
            if (tokensList.Data.Count == 0)
                throw new GNonFatalException(33000009, 33000006);

            // zrušení scope:
            Sql.DbCommand(33000008, "DELETE FROM vas.gindoat WHERE oauth_token = :oauth_token",
                new { oauth_token = rq.Data.oauth_token });

            Sql.DbCommand(33000000, "DELETE FROM vas.ginsoat WHERE oauth_token = :oauth_token",
                new { oauth_token = rq.Data.oauth_token });


            GServiceSaveResponse<GOAuthTokenDto> rs = new GServiceSaveResponse<GOAuthTokenDto>();
            rs.Data = tokensList.Data[0];

            return rs;
        }

        #endregion

        #region CleanStorage
        private void Trans_Commit_CleanDbStorage()
        {
            try {
                GDateTime deleteBefore = new GDateTime(DateTime.Now.AddDays(-21)/*3 weeks*/);
                Log.Info(FormattableStringFactory.Create("Odstraňování tokenů starších než {0}.", deleteBefore.BaseValue.ToString()));
				//pro klasický oAuth token mažeme pouze oa_token_typ v hodnotách 0,10,20,30,40,50,60
				IGDbType[] typTokenuPretypovanioToGInt16 = new IGDbType[]
				{
					new GInt16(0),
					new GInt16(10),
					new GInt16(20),
					new GInt16(30),
					new GInt16(40),
					new GInt16(50),
					new GInt16(60)
				};

                GWhereBuilder whereBuilder = new GWhereBuilder();
				whereBuilder.Add(GWhere.In("ginsoat.oa_token_typ", typTokenuPretypovanioToGInt16));
					whereBuilder.Add(new GWhere("ginsoat.dat_exp", OperatorEnum.EqualsOrLessThan, deleteBefore));

				Database.DbCommandQm(33050001, "DELETE FROM vas.gindoat WHERE oauth_token IN (SELECT oauth_token FROM vas.ginsoat WHERE " + whereBuilder.WhereQM + ")", whereBuilder.WhereValues);
				Database.DbCommandQm(33050002, "DELETE FROM vas.ginsoat WHERE " + whereBuilder.WhereQM, whereBuilder.WhereValues);
                Log.Info(FormattableStringFactory.Create("Odstraňování tokenů dokončeno."));
            }
            catch(Exception ex)
            {
                Log.Error(true, ex, "Chyba při čistění úložiště tokenů.");
            }
            
        }
        #endregion

        private void DeactiveOldAdminConsent(GString ixs_oap)
        {
			GSelectBuilder builder = new GSelectBuilder()
				.Add("ginsoat.oauth_token")
				.Add("ginsoat.dat_zmena")
				.From("vas.ginsoat")
				.Where(
					new GWhereBuilder {
						{ "ginsoat.oa_token_typ", OperatorEnum.Equals, new GInt16(70) },
						{ "ginsoat.aktivita", OperatorEnum.Equals, new GInt16(100) },
						{ "ginsoat.ixs_oap", OperatorEnum.Equals, ixs_oap },
				}).OrderBy("ginsoat.dat_zmena DESC");

			IList<GOAuthTokenDto> oauthtokens = FillDto<GOAuthTokenDto>(builder);
			if (oauthtokens.Count() > 1)
			{
				// pro kazde ale prvni odstranime aktivitu platnosti tokenu
				for ( int i = 1; i < oauthtokens.Count(); i++) 
				{
					new GInsertUpdateBuilder()
					.AddKey("oauth_token", oauthtokens[i].oauth_token)
					.AddDZ((GInt16)500)
					.RunUpdate(Database,"vas.ginsoat",true);
				}
			}
		}


        #region linker methods (COM proxies)
        /// <summary>
        /// Method Upsert.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GServiceSaveResponse<GOAuthTokenDto> IGOAuthDbStorage.Upsert(GServiceSaveRequest<GOAuthTokenDto> rq)
        { return Upsert(rq, true); }
        /// <summary>
        /// Method Upsert.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GServiceSaveResponse<GOAuthTokenDto> Upsert(GServiceSaveRequest<GOAuthTokenDto> rq, bool newTransaction = false)
        {
            try { if (newTransaction) ReinitServerContext();
                var rs = Trans_Commit_Upsert(rq); if (newTransaction) Commit(); return rs; }
            catch (GException) { if (newTransaction) Rollback(); throw; } catch (Exception ex)
            { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); } finally { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Method List.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GServiceListResponse<GOAuthTokenDto> IGOAuthDbStorage.List(GServiceListRequest<GOAuthTokenFilter> rq)
        { return List(rq, true); }
        /// <summary>
        /// Method List.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GServiceListResponse<GOAuthTokenDto> List(GServiceListRequest<GOAuthTokenFilter> rq, bool newTransaction = false)
        {
            try { if (newTransaction) ReinitServerContext();
                var rs = Trans_Commit_List(rq); if (newTransaction) Commit(); return rs; }
            catch (GException) { if (newTransaction) Rollback(); throw; } catch (Exception ex)
            { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); } finally { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Method Read.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GServiceReadResponse<GOAuthTokenDto> IGOAuthDbStorage.Read(GServiceReadRequest<GOAuthTokenDto> rq)
        { return Read(rq, true); }
        /// <summary>
        /// Method Read.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GServiceReadResponse<GOAuthTokenDto> Read(GServiceReadRequest<GOAuthTokenDto> rq, bool newTransaction = false)
        {
            try { if (newTransaction) ReinitServerContext();
                var rs = Trans_Commit_Read(rq); if (newTransaction) Commit(); return rs; }
            catch (GException) { if (newTransaction) Rollback(); throw; } catch (Exception ex)
            { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); } finally { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Method Delete.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        GServiceSaveResponse<GOAuthTokenDto> IGOAuthDbStorage.Delete(GServiceSaveRequest<GOAuthTokenDto> rq)
        { return Delete(rq, true); }
        /// <summary>
        /// Method Delete.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [SecuritySafeCritical]
        public GServiceSaveResponse<GOAuthTokenDto> Delete(GServiceSaveRequest<GOAuthTokenDto> rq, bool newTransaction = false)
        {
            try { if (newTransaction) ReinitServerContext();
                var rs = Trans_Commit_Delete(rq); if (newTransaction) Commit(); return rs; }
            catch (GException) { if (newTransaction) Rollback(); throw; } catch (Exception ex)
            { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); } finally { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Method CleanDbStorage.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGOAuthDbStorage.CleanDbStorage()
        { CleanDbStorage(true); }
        /// <summary>
        /// Method CleanDbStorage.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void CleanDbStorage(bool newTransaction = false)
        {
            try { if (newTransaction) ReinitServerContext();
                Trans_Commit_CleanDbStorage(); if (newTransaction) Commit(); }
            catch (GException) { if (newTransaction) Rollback(); throw; } catch (Exception ex)
            { if (newTransaction) Rollback(); throw GetUnexpectedException(ex); } finally { if (newTransaction) CondDbDisconnect(); }
        }
        #endregion

        #endregion
    }
}
