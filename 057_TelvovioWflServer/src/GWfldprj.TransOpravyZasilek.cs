/*
 * Corrects and queries rows of vas.wfldprj, each identified by the ixp, lic and por_cislo key, and
 * reads the code tables that go with them. Single-row updates write only the fields the caller
 * supplies. A delivery receipt is removed in two steps: each of its document versions is deleted,
 * and only after all succeed is the receipt reference cleared and a history entry written. Bulk
 * corrections change weight and fee row by row and pass the other fields to a stored procedure, as
 * does the removal of prepared items. The lookup methods read one value by key and throw a coded
 * exception when the row is missing, except where a fallback is noted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj
	{

		#region transaction Trans_Commit_UpdateZasilky
		/// <summary>
		/// Partial update of one row. Fields that are null in the DTO are left out, so the UPDATE
		/// never clears a column. When no field is set, the method does nothing, and the
		/// change-time check is skipped as well.
		/// </summary>
		[GTransactionException(23900377, 23920002)]
		private void Trans_Commit_UpdateZasilky(GZasilkaDto _dto)
		{

			if (_dto == null)
			{
				throw new GArgumentNullException(23900378, "_row");
			}

			if (_dto.ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900379, "ixp");
			}
			if (_dto.lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900380, "lic");
			}
			if (_dto.por_cislo.IsNull)
			{
				throw new GArgumentNullException(23900381, "por_cislo");
			}


			GInsertUpdateBuilder _builder = new GInsertUpdateBuilder();
			// druh_zas is checked for a null reference as well as a null value. The other optional
			// fields are only checked for a null value.
			if (_dto.druh_zas != null && !_dto.druh_zas.IsNull)
			{
				_builder.Add("druh_zas", _dto.druh_zas);
			}

			if (!_dto.pod_cislo.IsNullOrEmpty)
			{
				_builder.Add("pod_cislo", _dto.pod_cislo);
			}

			if (!_dto.poplatek.IsNull)
			{
				_builder.Add("poplatek", _dto.poplatek);
			}

			if (!_dto.vaha.IsNull)
			{
				_builder.Add("vaha", _dto.vaha);
			}


			// An empty builder would produce "SET " with nothing after it, so both the concurrency
			// check and the UPDATE run only when at least one column was added.
			if (_builder.Count > 0)
			{
				GWhereBuilder _whereBuilder = new GWhereBuilder();
				_whereBuilder.Add("ixp", OperatorEnum.Equals, _dto.ixp);
				_whereBuilder.Add("lic", OperatorEnum.Equals, _dto.lic);
				_whereBuilder.Add("por_cislo", OperatorEnum.Equals, _dto.por_cislo);

				// Optimistic check, done only when the caller sent the change time it last read.
				// The row's current dat_zmena is re-read with the same WHERE and compared by
				// TestNaZmenuDat. A missing row becomes a non-fatal error before anything is
				// written.
				if (!_dto.dat_zmena.IsNull)
				{
					GDateTime _dat_zmena = new GDateTime();
					if (!Database.SQL.SelectImmediate("SELECT dat_zmena FROM vas.wfldprj "
						+ " WHERE " + _whereBuilder.Where, _dat_zmena))
					{
						throw new GNonFatalException(GResources.GetResourceText(23920050));
					}
					else
					{
						TestNaZmenuDat(_dto.dat_zmena, _dat_zmena);
					}
				}

				// The SET values travel as parameters from the insert/update builder. The WHERE
				// text comes from the where builder's Where property.
				Database.SQL.Execute("UPDATE vas.wfldprj SET " + _builder.UpdateSet
					+ " WHERE " + _whereBuilder.Where, _builder.InParams);
			}
		}
		#endregion


		/// <summary>
		/// Deletes every stored version of the receipt document identified by the IXB, then clears
		/// the receipt reference on the item given by _sxs. Each version is deleted through the
		/// per-version overload with true as its last argument.
		/// </summary>
		public void VymazDorucenkuZasilky(GSxs _sxs, GString _ixbDorucenky, WflctddEnum _typDuvDel)
		{

			// Ověřit, že přišla IXB doručenky
			if (_ixbDorucenky == null || _ixbDorucenky.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900545); // Není zadán IXB doručenky.
			}

			GWflEle _eleLogic = new GWflEle();
			IList<GVerzeElDokDto> _verzeDokList;


			// Získat všechny verze dokumentu patřící k doručence
			_verzeDokList = _eleLogic.GetVerzeElDokumentu(_ixbDorucenky, true, true);


			// A receipt with no versions is an error, and in that case nothing is deleted or
			// cleared.
			if (_verzeDokList.Count == 0)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920069));
			}

			bool _rezultat = true;
			string _popisChyby = string.Empty;

			foreach (GVerzeElDokDto _verzeRecord in _verzeDokList)
			{
				try
				{
					// Smazat dokument
					VymazDorucenkuZasilky(_sxs, _verzeRecord, _typDuvDel, true);
				}
				catch (GException _ex)
				{
					// Only GException is caught. The loop stops at the first failure, so later
					// versions are not attempted. Any other exception type propagates unchanged.
					_rezultat = false;
					_popisChyby = _ex.ShortMessage;
					break;
				}
			}

			// Pokud vše prošlo v pořádku, nastavit v zásilce prázdnou doručenku a zapsat do historie
			if (_rezultat)
			{
				// Reached only when every version was deleted. The receipt reference is cleared,
				// and a history record is written with the resource text and the codes 100 and 0.
				VymazIxbDorucenkyZasilky(_sxs, true);
				int _co = 100;
				ZapisDoHistorieZasilky(_sxs.Ixp, _sxs.Lic, _sxs.PorCislo, (GString)GResources.GetResourceText(23920068), new GInt16(_co), new GInt16(0), true);
				return;
			}
			// Reached only after a failure. It rethrows the short message of the exception that
			// stopped the loop.
			throw new GNonFatalException(_popisChyby);
		} // VymazDorucenkuZasilky



		#region transaction Trans_Commit_VymazIxbDorucenkyZasilky
		/// <summary>
		/// Writes the value returned by GetNulakIxbDorucenka into ixb_dorucenka of the row keyed by
		/// ixp, lic and por_cislo. The row is not set to a database NULL. The session's ixs_lpc is
		/// stamped on the same update.
		/// </summary>
		[GTransactionException(23900552, 23920002)]
		private void Trans_Commit_VymazIxbDorucenkyZasilky(GSxs _sxs)
		{
			GInsertUpdateBuilder _builder = new GInsertUpdateBuilder();

			_builder.AddKey("ixp", _sxs.Ixp);
			_builder.AddKey("lic", _sxs.Lic);
			_builder.AddKey("por_cislo", _sxs.PorCislo);

			_builder.Add("ixb_dorucenka", Wfl.Interface.IGWflCommon.GetNulakIxbDorucenka());
			
			_builder.Add("ixs_lpc", SessionInfo.IxsLpc);
			_builder.AddDZ();
			_builder.RunUpdate(Database, "vas.wfldprj", true, false);

		}
		#endregion

		#region transaction Trans_Commit_VymazDorucenkuZasilky
		/// <summary>
		/// Deletes one document version, but only if GAkceSDokSpis.LzeVymazatElDok allows it. When
		/// it does not, the method returns without an error and without changing anything.
		/// </summary>
		[GTransactionException(23900575, 23920002)]
		private void Trans_Commit_VymazDorucenkuZasilky(GSxs _sxs, GVerzeElDokDto _verze, WflctddEnum _duvod)
		{

			if (_sxs == null || _sxs.Sxs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900550); // Není předáno sxs dokumentu
			}

			if (_verze == null)
			{
				throw new GArgumentNullException(23900576);
			}

			if (_verze.ixs_ulo == null || _verze.ixs_ulo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900551); // Není předáno sxs uložení dokumentu
			}

			GAkceSDokSpis _akceSDokSpis = CreateServer<GAkceSDokSpis>();

			if (_akceSDokSpis.LzeVymazatElDok(_sxs.Sxs, TypWflObjektu.dokument, _verze.ixb, _verze.ixs_ulo, false))
			{
				// The integer value of the reason enum becomes the deletion type passed to
				// PhysicallyDeleteDoc.
				GInt16 _typ = new GInt16((int)_duvod);

				GEle _eleServer = CreateServer<Telvovio.Ele.Server.GEle>();

				_eleServer.PhysicallyDeleteDoc(ServerContext, Database, _verze.ixs_ulo, _typ, SessionInfo.TypAg, SessionInfo.IxsZmp, false);

				// After the physical delete, aktivita is set to 900 in vas.wflhixb. The row is
				// keyed by ixb and ser_cislo, so only this version's row changes.
				GInsertUpdateBuilder _builderEKidxb = new GInsertUpdateBuilder();
				_builderEKidxb.AddKey("ixb", _verze.ixb);
				_builderEKidxb.AddKey("ser_cislo", _verze.ser_cislo);
				_builderEKidxb.Add("aktivita", new GInt16(900));
				_builderEKidxb.AddDZ();
				_builderEKidxb.RunUpdate(Database, "vas.wflhixb", true, false);

				// vas.wflsixb is keyed by ixb alone, so every row there for this IXB gets aktivita
				// 900.
				GInsertUpdateBuilder _builderEKiadx = new GInsertUpdateBuilder();
				_builderEKiadx.AddKey("ixb", _verze.ixb);
				_builderEKiadx.Add("aktivita", new GInt16(900));
				_builderEKiadx.AddDZ();
				_builderEKiadx.RunUpdate(Database, "vas.wflsixb", true, false);
			}
		} // Trans_Commit_VymazDorucenkuZasilky
		#endregion


		#region transaction Trans_Commit_HromadneOpravitZasilkyVSsltpro
		/// <summary>
		/// Bulk correction of the selected items. Weight and fee are written row by row; the other
		/// fields and their edit flags are passed to gspg_hropr_ob_02.
		/// </summary>
		[GTransactionException(23900168, 23920002)]
		private void Trans_Commit_HromadneOpravitZasilkyVSsltpro(GPolozkyZasilkyKOpraveDto _polozky)
		{
			if (_polozky == null)
			{
				throw new GArgumentNullException(23900169); // "Nebyla předána položka zásilek pro opravu."
			}

			// The DTO is passed by ref, so all later reads use whatever object the resolver leaves
			// in _polozky.
			IGWflCommon.ResolvePolozkyKOpraveZasilek(ref _polozky);

			// The mandatory-ID mode passed to the procedure. JePovId forces 2. Otherwise the
			// ssl_pid_obal database parameter decides: Maximalne_1_120 gives 0, the four "obal"
			// variants give 2, and NepovinneId_0 or any unlisted value gives 1.
			int _typPovinehoId = 0;
			if (_polozky.JePovId)
			{
				_typPovinehoId = 2;
			}
			else
			{
				switch (IGWflCommon.GetDbParamSsl_pid_obal(Configuration.GetDatabaseParameter("ssl_pid_obal")))
				{
					case TypDbParamSsl_pid_obal.Maximalne_1_120:
						_typPovinehoId = 0;
						break;
					case TypDbParamSsl_pid_obal.NaVsechnyObaly250:
					case TypDbParamSsl_pid_obal.Na_1_obal_artikl_180:
					case TypDbParamSsl_pid_obal.Na_1_obal_zasilka_170:
					case TypDbParamSsl_pid_obal.NaVsechnyObaly_260:
						_typPovinehoId = 2;
						break;
					case TypDbParamSsl_pid_obal.NepovinneId_0:
						_typPovinehoId = 1;
						break;
					default:
						_typPovinehoId = 1;
						break;
				}
			}

			// Poplatek a Váha přes UPDATE napřímo
			if (_polozky.PoplatekEdit || _polozky.VahaEdit)
			{
				// The rows come from the current selection returned by GSsltprxWork. Each row is
				// updated separately, with false as the last argument.
				foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow _idRow in new GSsltprxWork().GetSeznamVybranechZasilek(TableOperationEnum.List, false).Rows)
				{
					UpdateVahuAPoplatek(_idRow.ixp, _idRow.lic, _idRow.por_cislo, _polozky, false);
				}
			}

			gspg_hropr_ob_02 _spHromopr = new gspg_hropr_ob_02(Database);
			// Each value is sent together with a 1/0 flag telling whether that field was edited.
			// The second argument is a fixed 0.
			_spHromopr.SetInParams(
				SessionInfo.LogPorCislo,
				new GInt16( 0 /* hromop */),
				_polozky.zpusob_dor,
				_polozky.komb_sluzeb,
				_polozky.druh_zas,
				_polozky.typ_obs_ob,
				_polozky.poznamka,
				new GInt16(_polozky.ZpusobDorEdit == true ? 1 : 0),
				new GInt16(_polozky.KombSluzebEdit == true ? 1 : 0),
				new GInt16(_polozky.DruhZasilkyEdit == true ? 1 : 0),
				new GInt16(_polozky.TypObsahuEdit == true ? 1 : 0),
				new GInt16(_polozky.PoznamkaEdit == true ? 1 : 0),
				new GInt16(_typPovinehoId));

			_spHromopr.Execute();

			// Failure is read from the v_sql_err output. A negative value becomes a non-fatal
			// error carrying the trimmed v_err_code.
			if (_spHromopr.v_sql_err.Value < 0)
			{
				throw new GNonFatalException(_spHromopr.v_err_code.ToString().Trim());
			}
		}
		#endregion

		#region transaction Trans_Commit_UpdateVahuAPoplatek
		/// <summary>
		/// Writes poplatek and/or vaha to one row, depending on the edit flags. The value is
		/// written without a null check, unlike Trans_Commit_UpdateZasilky, which skips null
		/// fields. With neither flag set, nothing happens.
		/// </summary>
		[GTransactionException(23900170, 23920002)]
		private void Trans_Commit_UpdateVahuAPoplatek(GString _ixp, GString _lic, GInt32 _por_cislo, GPolozkyZasilkyKOpraveDto _polozky)
		{
			if (_ixp == null || _ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900172, "ixp");
			}
			if (_lic == null || _lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900173, "lic");
			}
			if (_por_cislo == null || _por_cislo.IsNull)
			{
				throw new GArgumentNullException(23900174, "poradi");
			}
			if (_polozky == null)
			{
				throw new GArgumentNullException(23900171);
			}

			if (_polozky.PoplatekEdit || _polozky.VahaEdit)
			{
				GInsertUpdateBuilder _builder = new GInsertUpdateBuilder();
				if (_polozky.PoplatekEdit)
				{
					_builder.Add("poplatek", _polozky.poplatek);
				}

				if (_polozky.VahaEdit)
				{
					_builder.Add("vaha", _polozky.vaha);
				}


				GWhereBuilder _whereBuilder = new GWhereBuilder();
				_whereBuilder.Add("ixp", OperatorEnum.Equals, _ixp);
				_whereBuilder.Add("lic", OperatorEnum.Equals, _lic);
				_whereBuilder.Add("por_cislo", OperatorEnum.Equals, _por_cislo);


				Database.SQL.Execute("UPDATE vas.wfldprj SET " + _builder.UpdateSet
					+ " WHERE " + _whereBuilder.Where, _builder.InParams);
			}
		}
		#endregion


		#region transaction Trans_GetPrizZahr
		/// <summary>
		/// Reads priz_zahr for the given shipment type from vas.wflcdrz and returns it cast to
		/// WflcpzaEnum. A missing row is a server exception that names the type.
		/// </summary>
		[GTransactionException(23900176, 23920002)]
		private WflcpzaEnum Trans_GetPrizZahr(GInt16 _druhZas)
		{
			if (_druhZas == null || _druhZas.IsNull)
			{
				throw new GArgumentNullException(23900191); // "Není předán druh zásilky.");
			}

			GInt16 _cpza = new GInt16();
			if (!Database.SQL.SelectImmediate("SELECT priz_zahr "
									+ " FROM vas.wflcdrz "
									+ "WHERE druh_zas = ?",
								new IGDbType[] { _druhZas },
								new IGDbType[] { _cpza }))
			{
				//neexistující záznam ve WFLCDRZ - používá se ve výpočtu poplatku
				throw new GWflServerException(23900177, 23421296, new string[] { _druhZas.ToString() });
			}
			else
			{
				return (WflcpzaEnum)_cpza.Value;
			}
		}
		#endregion


		#region transaction Trans_GetIxbDorucenky
		/// <summary>
		/// Returns ixb_dorucenka of the row keyed by the SXS parts. The query uses placeholders
		/// with values from WhereValues. Only Sxs and Ixp are checked for emptiness before the
		/// query runs.
		/// </summary>
		[GTransactionException(23900630, 23920002)]
		private GString Trans_GetIxbDorucenky(GSxs _sxs)
		{
			if (_sxs == null || _sxs.Sxs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900626, "SXS"); // "Není předán sxs.");
			}

			string _alias = "wfldprj";
			if (_sxs.Ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900628, "IXP"); // "Není předán ixp.");
			}

			// Receiver buffer of length 12. It is returned only when SelectImmediate reports a
			// row.
			GString _ixb_dorucenky = new GString("", 12);
			GWhereBuilder _whereBuilder = new GWhereBuilder();
			_whereBuilder.Add(_alias + ".ixp", OperatorEnum.Equals, _sxs.Ixp);
			_whereBuilder.Add(_alias + ".lic", OperatorEnum.Equals, _sxs.Lic);
			_whereBuilder.Add(_alias + ".por_cislo", OperatorEnum.Equals, _sxs.PorCislo);

			if (!Database.SQL.SelectImmediate("SELECT ixb_dorucenka "
				+ "FROM vas.wfldprj wfldprj "
				+ "WHERE " + _whereBuilder.WhereQM, _whereBuilder.WhereValues, _ixb_dorucenky))
			{
				throw new GNonFatalException(23900631, 23920092, new object[] { _sxs.ToString() });
			}
			else
			{
				return _ixb_dorucenky;
			}
		}
		#endregion

		#region transaction Trans_GetMaxDatDorucDokumentu
		/// <summary>
		/// Vrací datum a čas posledního doručení dokumentu. Pokud nebyl doručen, vrací prázdnou hodnotu.
		/// </summary>
		[GTransactionException(23100394, 23100243)]
		private GDateTime Trans_GetMaxDatDorucDokumentu(GString ixp)
		{
			// Returns a delivery time only if every row of the ixp whose s_dor is in the listed
			// set has status 30 or 41. Rows with other statuses are ignored. Example: statuses 30,
			// 41, 50 give counts 3 and 2, so the result is empty. Statuses 30, 30, 41 give 3 and
			// 3, so MAX(dat_potvrz) is returned. Each query wraps its failure in its own
			// GException code with the ixp.
			GDateTime _datDorucDok = new GDateTime();

			GInt32 _pocPolozekSeStavem = new GInt32();
			try
			{
				Database.SQL.SelectImmediate("SELECT count(ixp)"
					+ " FROM vas.wfldprj WHERE s_dor IN "
					+ "(10,15,20,30,35,40,41,50,51,60,61,70,80,100,200,201,202,203,204,205,206,207)"
					+ " AND ixp = ? "
				, new IGDbType[] { ixp }, new IGDbType[] { _pocPolozekSeStavem });
			}
			catch (Exception _ex)
			{
				throw new GException(23100395, 23100244, _ex, ixp);
			}

			// When no row has a listed status, the empty GDateTime is returned.
			if (!_pocPolozekSeStavem.IsNull && _pocPolozekSeStavem > (GInt32)0)
			{
				GInt32 _pocPolozekDodana30Nebo41 = new GInt32();
				try
				{
					Database.SQL.SelectImmediate("SELECT count(ixp)"
					+ " FROM vas.wfldprj WHERE s_dor IN (30,41) AND ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { _pocPolozekDodana30Nebo41 });
				}
				catch (Exception _ex)
				{
					throw new GException(23100396, 23100245, _ex, ixp);
				}

				if (!_pocPolozekDodana30Nebo41.IsNull && _pocPolozekDodana30Nebo41.Value == _pocPolozekSeStavem.Value)
				{
					try
					{
						GDateTime _max_dat_dorucDT = new GDateTime();
						Database.SQL.SelectImmediate("SELECT MAX(dat_potvrz)"
							+ " FROM vas.wfldprj WHERE s_dor IN (30,41) AND ixp = ? "
						, new IGDbType[] { ixp }, new IGDbType[] { _max_dat_dorucDT });

						// MAX yields null when no matching row has dat_potvrz. The result then
						// stays empty.
						if (!_max_dat_dorucDT.IsNull)
						{
							_datDorucDok = _max_dat_dorucDT;
						}
					}
					catch (Exception _ex)
					{
						throw new GException(23100397, 23100246, _ex, ixp);
					}
				}
			}

			return _datDorucDok;
		}
		#endregion


		#region transaction Trans_GetStatEsu
		/// <summary>
		/// Reads stat from vas.ginsesu for the ESU key. A missing row is a server exception that
		/// carries the key.
		/// </summary>
		[GTransactionException(23900178, 23920002)]
		private GInt16 Trans_GetStatEsu(GString _ixsEsu)
		{
			if (_ixsEsu == null || _ixsEsu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900190); // "Neni zadán SXS ESU");
			}

			GInt16 _statEsu = new GInt16();
			if (!Database.SQL.SelectImmediate("SELECT stat "
									+ " FROM vas.ginsesu "
									+ "WHERE ixs_esu = ?",
								new IGDbType[] { _ixsEsu },
								new IGDbType[] { _statEsu }))
			{
				// Chybí ESU záznam v tabulce GINSESU. Ixs_esu = {0}
				throw new GWflServerException(23900179, 23920025, _ixsEsu.ToString());
			}
			else
			{
				return _statEsu;
			}
		}
		#endregion

		#region transaction Trans_GetPovoleneSluzbyByZpusobDoruc
		/// <summary>
		/// Reads the allowed-service list povol_sl of a delivery method from vas.wflczpd into a
		/// 100-character buffer. A missing row is an error.
		/// </summary>
		[GTransactionException(23900192, 23920002)]
		private GString Trans_GetPovoleneSluzbyByZpusobDoruc(GInt16 _zpusobDor)
		{
			if (_zpusobDor == null || _zpusobDor.IsNull)
			{
				throw new GArgumentNullException(23900189); // "Není předán způsob doručení.");
			} GString _povolSl = new GString(100);
			if (!Database.SQL.SelectImmediate("SELECT povol_sl"
								+ " FROM vas.wflczpd wflczpd"
								+ " WHERE zpusob_dor = ?",
							new IGDbType[] { _zpusobDor },
							new IGDbType[] { _povolSl }))
			{
				//neexistující záznam ve WFLCZPD - používá se ve výpočtu poplatku
				throw new GWflServerException(23900194, 23920028, new string[] { _zpusobDor.ToString() });
			}
			else
			{
				return _povolSl;
			}
		}
		#endregion

		#region transaction Trans_GetKtgZpusobDor
		/// <summary>
		/// Reads the delivery-method category. Unlike the other lookups, a missing row is not an
		/// error: the method falls back to the input, so method 7 without a row returns 7.
		/// </summary>
		[GTransactionException(23100383, 23920002)]
		private GInt16 Trans_GetKtgZpusobDor(GInt16 _zpusobDor)
		{
			if (_zpusobDor == null || _zpusobDor.IsNull)
			{
				throw new GArgumentNullException(23100384); // "Není předán způsob doručení.");
			}
			GInt16 _ktgZpusobDor = new GInt16(0);
			if (!Database.SQL.SelectImmediate("SELECT ktg_zp_dor"
								+ " FROM vas.wflczpd wflczpd"
								+ " WHERE zpusob_dor = ?",
							new IGDbType[] { _zpusobDor },
							new IGDbType[] { _ktgZpusobDor }))
			{
				_ktgZpusobDor = _zpusobDor;
			}
			return _ktgZpusobDor;
		}
		#endregion

		#region transaction Trans_GetPovoleneSluzbyByDruhZasilky
		/// <summary>
		/// Same lookup as the delivery-method version, but reads povol_sl of a shipment type from
		/// vas.wflcdrz.
		/// </summary>
		[GTransactionException(23900195, 23920002)]
		private GString Trans_GetPovoleneSluzbyByDruhZasilky(GInt16 _druhZas)
		{
			if (_druhZas == null || _druhZas.IsNull)
			{
				throw new GArgumentNullException(23900193); // "Není předán druh zásilky.");
			}
			GString _povolSl = new GString(100);
			if (!Database.SQL.SelectImmediate("SELECT povol_sl"
								+ " FROM vas.wflcdrz "
								+ "WHERE druh_zas = ?",
							new IGDbType[] { _druhZas },
							new IGDbType[] { _povolSl }))
			{
				//neexistující záznam ve WFLCDRZ - používá se ve výpočtu poplatku
				throw new GWflServerException(23900188, 23920029, new string[] { _druhZas.ToString() });
			}
			else
			{
				return _povolSl;
			}
		}
		#endregion

		#region transaction Trans_IsPovoleneSluzbyByZpusobDoruc
		/// <summary>
		/// True when every service in the comma list has an active row (aktivita 100) for the
		/// delivery method in vas.wflvzsl. A blank list counts as allowed. Example: "A, B" binds
		/// the method, A, B and 100. If only A has a row, the count is 1 against 2, so the result
		/// is false.
		/// </summary>
		[GTransactionException(23900211, 23920031)]
		private bool Trans_IsPovoleneSluzbyByZpusobDoruc(GInt16 _zpusobDor, GString _postSluzbyVycet)
		{
			if (_zpusobDor == null || _zpusobDor.IsNull)
			{
				throw new GArgumentNullException(23900212); // "Není předán způsob doručení.");
			} if (_postSluzbyVycet.IsNull)
			{
				throw new GArgumentNullException(23900213); // "Není předán výčet Flagů.");
			}
			if (_postSluzbyVycet.Trim().IsNullOrEmpty)
			{
				return true;
			}
			SetridVTextu(_postSluzbyVycet, ',', out int _flagPocet);

			// The parameter order must match the placeholders: the method key first, the list
			// items in the middle, and aktivita last.
			List<IGDbType> _parametry = new List<IGDbType> { _zpusobDor };
			string _znacky = PridejPolozkyVyctu(_postSluzbyVycet, _parametry);
			_parametry.Add(new GInt16(100));

			GInt32 _pocet = new GInt32();
			Database.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.wflvzsl WHERE zpusob_dor = ?"
									+ " AND post_sluzba IN (" + _znacky + ")"
									+ " AND aktivita = ?",
								_parametry.ToArray(),
								new IGDbType[] { _pocet });
			// A null count is treated as zero, which can only match an expected count of zero.
			int _count = _pocet.IsNull ? 0 : _pocet.Value;
			return _count == _flagPocet ? true : false;
		}
		#endregion

		#region transaction Trans_IsPovoleneSluzbyByDruhZas
		/// <summary>
		/// Same check as Trans_IsPovoleneSluzbyByZpusobDoruc, against vas.wflvdzs keyed by shipment
		/// type.
		/// </summary>
		[GTransactionException(23900205, 23920030)]
		private bool Trans_IsPovoleneSluzbyByDruhZas(GInt16 _druhZas, GString _postSluzbyVycet)
		{
			if (_druhZas == null || _druhZas.IsNull)
			{
				throw new GArgumentNullException(23900207); // "Není předán druh zásilky.");
			} if (_postSluzbyVycet.IsNull)
			{
				throw new GArgumentNullException(23900208); // "Není předán výčet Flagů.");
			}
			if (_postSluzbyVycet.Trim().IsNullOrEmpty)
			{
				return true;
			}
			SetridVTextu(_postSluzbyVycet, ',', out int _flagPocet);

			List<IGDbType> _parametry = new List<IGDbType> { _druhZas };
			string _znacky = PridejPolozkyVyctu(_postSluzbyVycet, _parametry);
			_parametry.Add(new GInt16(100));

			GInt32 _pocet = new GInt32();
			Database.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.wflvdzs WHERE druh_zas = ?"
									+ " AND post_sluzba IN (" + _znacky + ")"
									+ " AND aktivita = ?",
								_parametry.ToArray(),
								new IGDbType[] { _pocet });
			int _count = _pocet.IsNull ? 0 : _pocet.Value;
			return _count == _flagPocet ? true : false;
		}
		#endregion

		/// <summary>
		/// Splits the list on commas and trims each piece. Each non-empty piece is appended to the
		/// parameters with one "?". Example: " A,,B " adds A and B and returns "?,?". Items are
		/// appended at the end of the list, so callers add any trailing parameter afterwards.
		/// </summary>
		private static string PridejPolozkyVyctu(GString _vycet, List<IGDbType> _parametry)
		{
			List<string> _znacky = new List<string>();
			foreach (string _polozka in ((string)_vycet).Split(','))
			{
				string _hodnota = _polozka.Trim();
				if (_hodnota.Length > 0)
				{
					_parametry.Add(new GString(_hodnota));
					_znacky.Add("?");
				}
			}
			return string.Join(",", _znacky);
		}

		#region transaction Trans_IsPovolenaSluzba
		/// <summary>
		/// True when at least one active row exists for this delivery method and service. The
		/// values are bound into the WHERE text produced by the where builder.
		/// </summary>
		[GTransactionException(23900206, 23920002)]
		private bool Trans_IsPovolenaSluzba(GInt16 _zpusobDor, GString _postSluzba)
		{
			if (_zpusobDor == null || _zpusobDor.IsNull)
			{
				throw new GArgumentNullException(23900201); // "Není předán způsob doručení.");
			} if (_postSluzba.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900202); // "Není předána položka sady.");
			}

			GWhereBuilder _whereBuilder = new GWhereBuilder();
			_whereBuilder.Add("zpusob_dor", OperatorEnum.Equals, _zpusobDor);
			_whereBuilder.Add("post_sluzba", OperatorEnum.Equals, _postSluzba);
			_whereBuilder.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

			int _count = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflvzsl "
									+ " WHERE " + _whereBuilder.Where
									);

			return _count > 0 ? true : false;
		}
		#endregion

		/// <summary>
		/// Metoda najde a vrati odkaz na soubor obrazu ze sablony zasilek podle druhu zasilky a kombinace sluzeb
		/// </summary>
		/// <param name="druhZas">druh zasilky</param>
		/// <param name="kombSluzeb">kombinace sluzeb</param>
		/// <returns>odkaz na soubor</returns>
		public GString GetSouborObrV(GInt16 druhZas, GString kombSluzeb)
		{
			// druhZas is not validated. The return value of SelectImmediate is ignored, so when no
			// template row matches, the buffer is returned as initialised. kombSluzeb is trimmed
			// by TrimKombSluzeb before it is compared with sablona_sluzeb.
			GString _soub = new GString(254, true);
			if (kombSluzeb == null || kombSluzeb.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23401984);
			}

			try
			{
				Database.SQL.SelectImmediate("SELECT soubor_obr_v FROM vas.wflsssl WHERE druh_zas = ? AND sablona_sluzeb = ?", new IGDbType[] { druhZas, TrimKombSluzeb(kombSluzeb) }, new IGDbType[] { _soub });
			}
			catch (Exception _e)
			{
				// Any query failure is wrapped with the shipment type and the trimmed service
				// combination.
				throw new GWflServerException(23401983, 23421302, _e, new string[] { druhZas.ToString(), kombSluzeb.BaseValueTrimmed });
			}
			return _soub;
		}

		#region transaction Trans_LoadSouborObrMSablonZasilek
		/// <summary>
		/// Builds a map from each distinct soubor_obr_m name to the image decoded from the blob
		/// loaded through GGinsfil. A file that fails to load or decode is logged at debug level
		/// and skipped, so the map can hold fewer entries than the query returned.
		/// </summary>
		[GTransactionException(23900566, 23920002)]
		private Dictionary<GString, Image> Trans_LoadSouborObrMSablonZasilek()
		{
			Dictionary<GString, Image> _obr = new Dictionary<GString, Image>();
			DataTable _obrTab = new DataTable("SouborObrMSablonZasilek");


			Telvovio.Gin.Server.GGinsfil _ginsfilServer = new GGinsfil();

			Database.SQL.FillDataTable(_obrTab, "SELECT DISTINCT soubor_obr_m FROM vas.wflsssl", new IGDbType[] { });

			foreach (DataRow _rw in _obrTab.Rows)
			{
				// A DBNull cell converts to an empty string and is skipped by the check below.
				GString _l_obr = new GString(_rw["soubor_obr_m"].ToString());
				if (!_l_obr.IsNullOrEmpty)
				{
					try
					{
						Byte[] _barr = _ginsfilServer.LoadBlobFromGinsfil((string)_l_obr, null, null, false);
						// A null blob is skipped silently, without a log entry.
						if (_barr != null)
						{
							// The stream stays open for the image's lifetime, as GDI+ reads from it lazily.
							System.IO.MemoryStream _ms = GIOSupport.BytesToStream(_barr);
							{
								Image _img = Image.FromStream(_ms);
								if (_img != null)
								{
									// Dictionary.Add throws on a duplicate key. That exception is
									// caught and logged like a load failure.
									_obr.Add(_l_obr, _img);
								}
							}
						}
					}
					catch (Exception _ex)
					{
						Log.Debug((GLogString)"LoadSouborObrMSablonZasilek:LoadSouborObrMSablonZasilek 23900567 l_obr: {0}, EXC: {1}", _l_obr, _ex.Message);
					}
				}
			}
			return _obr;
		}
		#endregion


		/// <summary>
		/// Convenience overload that always runs with its own transaction.
		/// </summary>
		public void SmazPripravenZasilkyDleSsltode()
		{
			SmazPripravenZasilkyDleSsltode(true);
		}

		/// <summary>
		/// Removes prepared items through gspg_del_pre_po_01, passing the session log number and a
		/// 1/0 transaction flag. With newTransaction, the server context is re-initialised first,
		/// and the finally block disconnects whether or not the procedure succeeds.
		/// </summary>
		public void SmazPripravenZasilkyDleSsltode(bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}

			gspg_del_pre_po_01 _sp = new gspg_del_pre_po_01(Database);

			try
			{
				_sp.SetInParams(SessionInfo.LogPorCislo, newTransaction ? (GInt16)1 : (GInt16)0);
				_sp.Execute();
				return;
			}
			catch (Telvovio.General.GFatalSplException _ex)
			{
				// The two procedure exception types are mapped separately. Fatal ones become
				// server exceptions with o_lok_err as the inner message. Non-fatal ones keep the
				// user error text. Anything else becomes a generic server exception.
				throw new GWflServerException(23100052, 23100029, new Exception((string)_sp.o_lok_err.Trimmed, _ex));
			}
			catch (Telvovio.General.GNonFatalSplException _ex)
			{
				throw new GNonFatalException(23100053, 23400000, new Exception((string)_sp.o_lok_err.Trimmed, _ex), new object[1] { (object)_ex.UserErrorText });
			}
			catch (Exception _ex)
			{
				throw new GWflServerException(23100054, 23100029, _ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

	} // GWfldprj
} // Telvovio.Wfl.Server
