/*
 * Exposes file-insert, signature-info, redaction, PDF-validation and signing-configuration
 * operations as thin wrappers around matching Trans_ and Trans_Commit_ methods. Each wrapper takes
 * a newTransaction flag: when true it reinitializes the server context, runs the work, commits
 * (only the Trans_Commit_ callers do), rolls back on failure and disconnects in finally; when
 * false it runs inside whatever context and transaction the caller already holds. The explicit
 * IGWflEle implementations always pass true, so calls through that interface get their own
 * transaction. Lazily cached settings and a helper that builds a length-limited history text
 * complete the shown part.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Support.Sign;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{

	public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle, IGAppLogic, IGObject
	{
        private bool m_bProvadiSeVlozeniDoEle;
        private bool m_AkceMAS;
        private GWflConversionResultItem m_KonverzeDoPdfResult;
        private int PorCisHver;
        private GDocConvLog m_PdfSupportLog;
        private GConvertor m_Convertor;
        private GDocConvLog m_SecServiceLog;

        /// <summary>
        /// Log of the signing and verification calls (GFileSigner), one per logic.
        /// </summary>
        protected IGDocConvLog SecServiceLog
        {
            // The log is created on the first read of this property and reused afterwards, so code
            // in this class should go through the property rather than the field, which stays null
            // until then.
            get { return m_SecServiceLog ?? (m_SecServiceLog = new GDocConvLog()); }
        }

        public bool AkceMAS
        {
            get { return m_AkceMAS; }
            set { m_AkceMAS = value; }
        }

        protected List<string> PrimKliceWflvsou
        {
            get { return m_PrimKliceWflvsou; }
            set { m_PrimKliceWflvsou = value; }
        }

        public bool EvidovatVnoreneSoubory
        {
            get
            {
                // GBoolean.Null marks "not computed yet", so the parameter lookup, the version
                // test and the log line below run only once per instance; later reads return the
                // cached value.
                if (m_EvidovatVnoreneSoubory == GBoolean.Null)
                {
                    // The result is true only when the database parameter pod_rozbor_kont equals 2
                    // and ServerContext.TestMinDbVersion(386, 3, 16) passes; either condition
                    // failing caches false.
                    m_EvidovatVnoreneSoubory = (GBoolean)(Configuration.GetDatabaseParameter("pod_rozbor_kont", 2) == 2 && ServerContext.TestMinDbVersion(386, 3, 16));
                    ServerContext.Log.Write("EvidovatVnoreneSoubory", "EvidovatVnoreneSoubory 23900700 EvidovatVnoreneSoubory: " + m_EvidovatVnoreneSoubory);
                }
                return (bool)m_EvidovatVnoreneSoubory;
            }
        }

        public GWflConversionResultItem KonverzeDoPdfResult
        {
            get { return m_KonverzeDoPdfResult; }
            set { m_KonverzeDoPdfResult = value; }
        }

        public bool PriVlozeniPdfValidovat
        {
            get
            {
                // The global user parameter ElPodNevalidovatPDF, when it reads as true, overrides
                // the stored flag and forces false, with false passed as the fallback. The setter
                // still stores its value, so once the parameter is no longer true the stored value
                // applies again.
                if (IGWflCommon.GetSettingBoolValue(WflGlobalInst.GetGlobalUserParametr("ElPodNevalidovatPDF"), false))
                {
                    return false;
                }
                return m_bPriVlozeniValidovat;
            }
            set { m_bPriVlozeniValidovat = value; }
        }

        #region Обработчик вставки файла в контекст ЭЛП

        #region Trans

        #region Commit

		/// <summary>
		///  вставка в контекст, расширенная версия . в новой транзакции сохраняет полученные данные в контекст документа
		/// </summary>
		/// <param name="_ixsUlo">ИД объекта</param>
		/// <param name="_hashNadrizeneho">hash надрежденного документа</param>
		/// <param name="_config">конфиг</param>
		/// <param name="_prvniUroven">признак первого уровня</param>
		[GTransactionException(23900658, 23920002)]
		public void SaveDataVlozenehoSouboru(GString _ixsUlo, string _hashNadrizeneho, GFileInsertConfig _config,
			bool _prvniUroven, bool newTransaction = false)
		{
			// Same transaction pattern as every Save method below: only an owned transaction
			// (newTransaction true) is reinitialized, committed, rolled back and disconnected
			// here; with false, all of that is left to the caller.
			try
			{
				if (newTransaction)
				{
					// A fresh server context is set up before any database work so the insert runs
					// in its own transaction instead of the caller's.
					ReinitServerContext();
				}
				

				// All saving of the inserted file's data happens in the Trans_Commit_ method; this
				// wrapper only adds transaction handling and error translation.
				Trans_Commit_SaveDataVlozenehoSouboru(_ixsUlo, _hashNadrizeneho, _config, _prvniUroven);
               
                if (newTransaction)
				{
					// Commit is reached only when the save returned normally; if Commit itself
					// throws, control goes to the catch blocks and the transaction is rolled back.
					Commit();
				}
			}
			catch (GException)
			{
				// GException is rolled back and rethrown unchanged so its own codes reach the
				// caller.
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// Any other exception is wrapped in a GException carrying the same two numbers as
				// the GTransactionException attribute on this method, keeping the inner exception.
				throw new GException(23900658, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					// Runs after commit or rollback, including when the exception is rethrown, so
					// an owned connection is released on every path.
					CondDbDisconnect();
				}
			}
		}


		[GTransactionException(23900662, 23920002)]
		public void SaveDataHistorieOvereniVnorenych(GString _ixsUlo, string _hashSouboru, GWflSignMarkConfig _data, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// Stores the verification history of a file identified by the object id and file
				// hash, using the given sign-mark data.
				Trans_Commit_SaveDataHistorieOvereniVnorenych(_ixsUlo, _hashSouboru, _data);

				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// The wrapping numbers match this method's attribute, as in each wrapper that has
				// one.
				throw new GException(23900662, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// вставка в контекст. ведение сведений элп об антивировой контроле
		/// </summary>
		[GTransactionException(23900659, 23920002)]
        public void SaveDataAntiviroveKontroly(GWflhsoaDto _data, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				// The antivirus-check record in the DTO is written by the Trans_Commit_ method; a
				// failure in an owned transaction rolls back the whole record.
				Trans_Commit_SaveDataAntiviroveKontroly(_data);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900659, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		///  вставка в контекст, запись в elp_vazby_souboru
		/// </summary>
		[GTransactionException(23900661, 23920002)]
		public void SaveDataVazebSouboru(GWflvsouDto _data, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}


				// The file-link record is written in the caller's transaction unless
				// newTransaction is true.
				Trans_Commit_SaveDataVazebSouboru(_data);
              
                if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900661, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// вставка в контекст элп , ведение гис
		/// </summary>
		[GTransactionException(23900660, 23920002)]
		public void SaveDataSouboru(GWflssouDto _data, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// Same commit/rollback handling as the other Save methods; only the DTO and the
				// wrapping numbers differ.
				Trans_Commit_SaveDataSouboru(_data);
              
                if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900660, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Kontrola typu souboru v ramci jednoho kola ELP (v ramci WF ELP). Je proveden na serveru pred uloazenim souboru do contextu - viz. ServerLogic
		/// </summary>
		GServiceActionResponse<GKontrolaTypuSouboru2ResponseDto> IGWflEle.KontrolaTypuSouboru2(GServiceActionRequest<GKontrolaTypuSouboru2RequestDto> request)
        {
			// The interface entry point always opens its own transaction, while in-process callers
			// of the public overload default to joining the current one.
			return KontrolaTypuSouboru2(request, true);
        }


        #endregion

        #region Commit

        /// <summary>
        /// Kontrola typu souboru v ramci jednoho kola ELP (v ramci WF ELP). Je proveden na serveru pred uloazenim souboru do contextu - viz. ServerLogic
        /// </summary>
        public GServiceActionResponse<GKontrolaTypuSouboru2ResponseDto> KontrolaTypuSouboru2(GServiceActionRequest<GKontrolaTypuSouboru2RequestDto> request, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// The response object is built by the Trans_Commit_ method; it is returned only
				// after an owned transaction has been committed.
				var retval = Trans_Commit_KontrolaTypuSouboru2(request);

				if (newTransaction) Commit();
				return retval;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// Unlike the Save methods, which carry a GTransactionException attribute, this one
				// converts unexpected exceptions through GetUnexpectedException instead of fixed
				// numbers.
				throw GetUnexpectedException(ex);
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
        #endregion

        
        #endregion Обработчик вставки файла в контекст ЭЛП



        #region Trans

        /// <summary>
        /// Anonymizace souboru
        /// </summary>
        GString IGWflEle.RedactFile(GWflRedactFileDto redactDto)
        {
            // Forwards to the public RedactFile with an owned transaction, so the redaction is
            // committed before the interface call returns.
            return RedactFile(redactDto, true); 
        }



        List<GPdfPageDto> IGWflEle.GetResultForRedactTemplates(GWflRedactFileDto redactDto)
        {
            return GetResultForRedactTemplates(redactDto, true);
        }

        [GTransactionException(23900531, 23920002)]
        GInt16 IGWflEle.GetPrizElpDleIxsUlo(GString _ixsUlo)
        {
            // Like the other interface forwarders here, it only supplies true for newTransaction
            // and keeps the public overload's behaviour otherwise.
            return GetPrizElpDleIxsUlo(_ixsUlo, true);
        }

        [GTransactionException(23900804, 23920002)]
        List<GEleFileInfoDto> IGWflEle.GetInfoContainerFile(GString _ixsUlo)
        {
            return GetInfoContainerFile(_ixsUlo, true);
        }

        [GTransactionException(23900803, 23920002)]
        GSignInfoDto IGWflEle.GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512, bool vcetneVnorenych)
        {
            // All four arguments are passed, so this binds to the overload returning a single
            // GSignInfoDto, with vcetneVnorenych passed through.
            return GetSignInfoContainerFile(_ixsUlo, _soubor_hash512, vcetneVnorenych, true);
        }

        /// <summary>
        /// A call with two GString values and one bool binds to this overload with the bool taken
        /// as newTransaction, because the four-parameter overload below would need a default filled
        /// in; pass vcetneVnorenych by name to reach that one.
        /// </summary>
        [GTransactionException(23900805, 23920002)]
        public List<GSignInfoDto> GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512, bool newTransaction = false)
        {
            // Read-only wrappers like this one never commit or roll back; with newTransaction true
            // they only reinitialize the context and disconnect in finally.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetSignInfoContainerFile(_ixsUlo, _soubor_hash512);
            }
            catch (GException)
            {
                // GException passes through unchanged; only other exception types get the numbers
                // from the attribute.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900805, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900803, 23920002)]
        public GSignInfoDto GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512, bool vcetneVnorenych = false,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // With vcetneVnorenych true the lookup also covers nested files, as the Trans_
                // method is told to.
                var response = Trans_GetSignInfoContainerFile(_ixsUlo, _soubor_hash512, vcetneVnorenych);

                return response;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900803, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900804, 23920002)]
        public List<GEleFileInfoDto> GetInfoContainerFile(GString _ixsUlo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The file list is whatever the Trans_ method returns for the object id; no
                // filtering or copying happens here.
                var response = Trans_GetInfoContainerFile(_ixsUlo);

                return response;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900804, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        [GTransactionException(23900807, 23920002)]
        public List<GSignInfoDto> GetSignInfoContainerFile(GString _ixsUlo, bool vcetneVnorenych = false, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // This overload takes no file hash, so the lookup is made for the object id alone.
                var response = Trans_GetSignInfoContainerFile(_ixsUlo, vcetneVnorenych);

                return response;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900807, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900531, 23920002)]
        public GInt16 GetPrizElpDleIxsUlo(GString _ixsUlo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The GInt16 value is returned unchanged from the Trans_ method.
                return Trans_GetPrizElpDleIxsUlo(_ixsUlo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900531, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(21900801, 23920002)]
        public GInt32 ExistujeZadostRAK(GString _ixp, GString _ixb, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The request check uses both identifiers; the GInt32 result is passed straight
                // back.
                return Trans_ExistujeZadostRAK(_ixp, _ixb);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(21900801, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        [GTransactionException(23900546, 23920002)]
        public IList<GVerzeElDokDto> GetVerzeElDokumentu(GString _ixb, bool vzestupne, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // vzestupne is passed through and controls the order of the returned versions in
                // the Trans_ method.
                return Trans_GetVerzeElDokumentu(_ixb, vzestupne);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900546, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        public GString RedactFile(GWflRedactFileDto redactDto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Redaction goes through a Trans_Commit_ method, so, unlike the other read calls
                // in this region, an owned transaction is committed or rolled back here.
                var retval = Trans_Commit_RedactFile(redactDto);

                if (newTransaction) Commit();
                return retval;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public List<GPdfPageDto> GetResultForRedactTemplates(GWflRedactFileDto redactDto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Only reads results for the redaction templates; nothing is committed even when
                // the transaction is owned.
                return Trans_GetResultForRedactTemplates(redactDto);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        public List<PdfValidationPlugin> GetValidationPlugins(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Plugin list and the validation config below are plain reads with the same
                // connect/disconnect handling.
                return Trans_GetValidationPlugins();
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
                {
                    CondDbDisconnect();
                }
            }
        }

        public PdfValidationConfig GetPdfValidationConfig(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetPdfValidationConfig();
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
                {
                    CondDbDisconnect();
                }
            }
        }




        #endregion

        #region Commit

        /// <summary>
        /// signConfig is passed by ref, so whatever the Trans_ method assigns reaches the caller;
        /// no Commit or Rollback call is made here even with newTransaction true.
        /// </summary>
        public void ConfigCompletition(ref GSignCreateConfig signConfig, GWflSignConfig wflConfig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_ConfigCompletition(ref signConfig, wflConfig);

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
                {
                    CondDbDisconnect();
                }
            }
        }

        public void SetCertificatePrefixIfNeeded(GWflvcerDataSet.DuvodPodpisuRow detailDpo, ref GWflSignCreateConfig signConfig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The certificate prefix decision is taken from the given row; signConfig is
                // changed in place through ref.
                Trans_SetCertificatePrefixIfNeeded(detailDpo, ref signConfig);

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
                {
                    CondDbDisconnect();
                }
            }
        }

        public void ChangeVisualSignConfigByIxsDpo(ref GWflSignCreateConfig signConfig, GRemoteSignInfo remoteSignInfoForVisualSignConfig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The visual signature settings in signConfig are changed using the remote sign
                // info; changes are visible to the caller through ref.
                Trans_ChangeVisualSignConfigByIxsDpo(ref signConfig, remoteSignInfoForVisualSignConfig);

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
                {
                    CondDbDisconnect();
                }
            }
        }


        public void ChangeByIxsDpo(ref GWflSignCreateConfig signConfig, ref GWflSignConfig dbConfig, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Both configs are ref parameters, so either may be replaced or changed by the
                // Trans_ method.
                Trans_ChangeByIxsDpo(ref signConfig, ref dbConfig);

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
                {
                    CondDbDisconnect();
                }
            }
        }


        public void SetAktivita(GString ixsUlo, GInt16 aktivita, bool newTransaction = false)
        {         
                 try
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }

                    // Writing the activity value commits in an owned transaction; with
                    // newTransaction false the change waits for the caller's commit.
                    this.Trans_Commit_SetAktivita(ixsUlo, aktivita);
                    if (newTransaction) Commit();
                }
                catch (GException)
                {
                    if (newTransaction)
                    {
                        Rollback();
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    if (newTransaction)
                    {
                        Rollback();
                    }
                    // Unexpected exceptions go through GetUnexpectedException after an owned
                    // transaction is rolled back.
                    throw GetUnexpectedException(ex);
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
        #region Helpers

        /// <summary>
        /// Builds a history text: at most the first 50 characters of the file name, then one
        /// resource text chosen by which of signature and timestamp are present, and the whole
        /// result cut to 254 characters. Example: an 80-character name with both flags true gives
        /// its first 50 characters followed by text 29550340.
        /// </summary>
        private static GString GetSaveHistText(string soubor, bool hasSig, bool hasTs, string chyba)
        {
            string text = new GString((string)GString.Left(soubor, 50)).BaseValue;
            // The non-short-circuit & gives the same result as && here because both operands are
            // plain bools.
            if (hasSig & hasTs)
            {
                text += GResources.GetResourceText(29550340);
            }
            else if (!hasSig & hasTs)
            {
                text += GResources.GetResourceText(29550341);
            }
            else if (hasSig && !hasTs)
            {
                text += GResources.GetResourceText(29550342);
            }
            else if (chyba != "")
            {
                text += GResources.GetResourceText(29550343);
            }
            return new GString((string)GString.Left(text, 254));
        }

        private static GString GetSaveHistText(GFileInsertConfig config)
        {
            bool hasSig = false;
            bool hasTs = false;
            // An empty list counts the same as a missing one, so the flags then come from the
            // verify or mark configs instead.
            if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0)
            {
                // Any linked file of type Podpis sets hasSig and any of type CasoveRazitko sets
                // hasTs; duplicates have no further effect.
                foreach (GFileInsertConfig navazany in config.NavazaneSoubory)
                {
                    if (navazany.Typ == TypElpEpxEnum.Podpis)
                    {
                        hasSig = true;
                    }
                    if (navazany.Typ == TypElpEpxEnum.CasoveRazitko)
                    {
                        hasTs = true;
                    }
                }
            }
            else if (config.SignVerifyConfig != null)
            {
                // Null HasSignature or HasTimestamp values count as false through
                // GetValueOrDefault; the cast throws InvalidCastException if SignVerifyConfig
                // holds another type.
                hasSig = ((GWflSignVerifyConfig)config.SignVerifyConfig).HasSignature.GetValueOrDefault();
                hasTs = ((GWflSignVerifyConfig)config.SignVerifyConfig).HasTimestamp.GetValueOrDefault();
            }
            else if (config.SignMarkConfig != null)
            {
                // With only a mark config present, a signature is assumed, and a timestamp counts
                // as present whenever StavVerifTs has a value.
                hasSig = true;
                hasTs = config.SignMarkConfig.StavVerifTs.HasValue;
            }
            // An empty error text is passed, so the error resource text is never appended from
            // this overload; with no source found both flags stay false and only the name prefix
            // is returned.
            return GetSaveHistText(config.FileName, hasSig, hasTs, "");
        }

        #endregion

    }

}
