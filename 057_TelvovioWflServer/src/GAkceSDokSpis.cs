#region using

using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Linq;
using System.Data;
//using Telvovio.Support.Database.SqlSharp; // namespace declared by no part
#if NET40_OR_GREATER
#endif
using Telvovio.General.ApplicationInterface;
//using Telvovio.Support.Database.SqlSharp.Include; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.WflObjects; // namespace declared by no part

#if NET40_OR_GREATER
#endif

#endregion
namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Implementace GAkceSDokSpis registrovaná do kontejneru na aplikačním serveru (abstrakce trasparentní transakce).
	/// </summary>
	public class GAkceSDokSpis : GWflCommon, ELDENIAServerGenerator482, IGAkceSDokSpis
	{
		[GTransactionException(23900051, 23920002, typeof(GException))]
		void IGAkceSDokSpis.ZmenitFormuDokSpis(GString ixp, GInt16 s_fyz, GInt16 s_ele, GDateTime datZmena, GString _ixsAktSpi, bool _dataZWflspid, out string _hlaska)
		{
			ZmenitFormuDokSpis(ixp, s_fyz, s_ele, datZmena, _ixsAktSpi, _dataZWflspid, out _hlaska, true);
		}
        [GTransactionException(23900051, 23920002, typeof(GException))]
        public void ZmenitFormuDokSpis(GString ixp, GInt16 s_fyz, GInt16 s_ele, GDateTime datZmena, GString _ixsAktSpi, bool _dataZWflspid, out string _hlaska, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZmenitFormuDokSpis(ixp, s_fyz, s_ele, datZmena, _ixsAktSpi, _dataZWflspid, out _hlaska);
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
				throw new GException(23900051, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[GTransactionException(21900691, 23920002, typeof(GException))]
		void IGAkceSDokSpis.ZmenitStupenUtajeni(GString ixp, GDateTime datZmena, GInt16 _stUtajId, GString _duvod, GString _utajovatDo, GString _sslDen, GInt16 _rok, GString _spPlan, GString _spZnak)
		{
			ZmenitStupenUtajeni(ixp, datZmena, _stUtajId, _duvod, _utajovatDo, _sslDen, _rok, _spPlan, _spZnak, true);
		}
        [GTransactionException(21900691, 23920002, typeof(GException))]
        public void ZmenitStupenUtajeni(GString ixp, GDateTime datZmena, GInt16 _stUtajId, GString _duvod, GString _utajovatDo, GString _sslDen, GInt16 _rok, GString _spPlan, GString _spZnak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZmenitStupenUtajeni(ixp, datZmena, _stUtajId, _duvod, _utajovatDo, _sslDen, _rok, _spPlan, _spZnak);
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
				throw new GException(21900691, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[GTransactionException(23900573, 23920002, typeof(GException))]
		public bool LzeVymazatElDok(GString _id, Telvovio.Wfl.Interface.TypWflObjektu _typID, GString _ixb, GString _ixsUlo, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				bool result = Trans_Commit_LzeVymazatElDok(_id, _typID, _ixb, _ixsUlo);
				if (newTransaction)
				{
					Commit();
				}
				return result;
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
				throw new GException(23900573, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[GTransactionException(23900768, 23920002, typeof(GException))]
		List<Telvovio.Wfl.Interface.GDokSpisListDto> IGAkceSDokSpis.GetDataDleZnackyOdeslilatele(Telvovio.Wfl.Interface.GHledaniDleZnackyOdesilateleDto _filtrDto)
		{
			return GetDataDleZnackyOdeslilatele(_filtrDto, true);
		}
		[GTransactionException(23900768, 23920002, typeof(GException))]
		public List<Telvovio.Wfl.Interface.GDokSpisListDto> GetDataDleZnackyOdeslilatele(Telvovio.Wfl.Interface.GHledaniDleZnackyOdesilateleDto _filtrDto, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetDataDleZnackyOdeslilatele(_filtrDto);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900768, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[GTransactionException(23900782, 23920002, typeof(GException))]
		void IGAkceSDokSpis.VyjmutiPisemnostiZBaliku(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg)
		{
			VyjmutiPisemnostiZBaliku(_rg, true);
		}
        /// <summary>
        /// Vyjme z balíku
        /// </summary>
        [GTransactionException(23900782, 23920002, typeof(GException))]
        public void VyjmutiPisemnostiZBaliku(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_VyjmutiPisemnostiZBaliku(_rg);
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
				throw new GException(23900782, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
        }
        [GTransactionException(23900781, 23920002, typeof(GException))]
        void IGAkceSDokSpis.PridatEntityDoBalikuVeSkartRizeniDleVazby(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg)
		{
			PridatEntityDoBalikuVeSkartRizeniDleVazby(_rg, true);
		}
        [GTransactionException(23900781, 23920002, typeof(GException))]
        public void PridatEntityDoBalikuVeSkartRizeniDleVazby(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_PridatEntityDoBalikuVeSkartRizeniDleVazby(_rg);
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
				throw new GException(23900781, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
        }
        [GTransactionException(23900758, 23920002, typeof(GException))]
        string IGAkceSDokSpis.PorovnaniElPodani(GString _ixpOld, GString _ixpNew)
		{
			return PorovnaniElPodani(_ixpOld, _ixpNew, true);
		}
        /// <summary>
        /// Provede porovnání 2 pisemností detailně
        /// </summary>
        [GTransactionException(23900758, 23920002, typeof(GException))]
        public string PorovnaniElPodani(GString _ixpOld, GString _ixpNew, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_PorovnaniElPodani(_ixpOld, _ixpNew);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900758, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
        }
        #region Transparent Logic Transactions

        /// <summary>
        /// Zmeni formu dok spisu
        /// </summary>
        [GTransactionException(23900051, 23920002, typeof(GException))]
		private void Trans_Commit_ZmenitFormuDokSpis(GString ixp, GInt16 s_fyz, GInt16 s_ele, GDateTime datZmena, GString _ixsAktSpi, bool _dataZWflspid, out string _hlaska)
		{
			_hlaska = string.Empty;
			#region Input Parameter Validation

			if (ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900049);
			}
			if (s_fyz.IsNull)
			{
				throw new GArgumentNullException(23400647);
			}
			if (s_ele.IsNull)
			{
				throw new GArgumentNullException(23400648);
			}

			#endregion
			if (datZmena.IsNull)
			{
				TabDokSpisEnum tab = TabDokSpisEnum.wflspio;
				if (_dataZWflspid)
				{
					tab = TabDokSpisEnum.wflspid;
				}
				datZmena = GetDatZmena(ixp, tab, false);
			}
            GInt16 priz_dat = new GInt16(_dataZWflspid ? 1 : 0);
            gspg_zme_formy_02 gspg_zme_formy_02 = new gspg_zme_formy_02(Database);
            gspg_zme_formy_02.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, _ixsAktSpi, datZmena, s_fyz, s_ele, priz_dat);
            gspg_zme_formy_02.Execute();
            if (gspg_zme_formy_02.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(gspg_zme_formy_02.v_err_code.ToString().Trim());
            }
            else
            {
                if (!gspg_zme_formy_02.o_txt_err.IsNullOrEmpty)
                {
                    _hlaska = gspg_zme_formy_02.o_txt_err.ToString();
                }
            }
        }
		/// <summary>
		/// Změní stupeň utajení
		/// </summary>
		[GTransactionException(21900691, 23920002, typeof(GException))]
        private void Trans_Commit_ZmenitStupenUtajeni(GString ixp, GDateTime datZmena, GInt16 _stUtajId, GString _duvod, GString _utajovatDo, GString _sslDen, GInt16 _rok, GString _spPlan, GString _spZnak)
        {
            #region Input Parameter Validation

            if (ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900692);
			}

			if (datZmena.IsNull)
			{
				throw new GArgumentNullException(21900693);
			}

			if (_stUtajId.IsNull)
			{
				throw new GArgumentNullException(21900694);
			}

			#endregion

			gspg_ssl_zme_stu04 gspg_ssl_zme_stu04 = new gspg_ssl_zme_stu04(Database);
			gspg_ssl_zme_stu04.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, datZmena, _stUtajId, _sslDen, _rok, _spPlan, _spZnak, _duvod, _utajovatDo);
			gspg_ssl_zme_stu04.Execute();
			if (gspg_ssl_zme_stu04.o_sql_err.Value < 0)
			{
				throw new GNonFatalException(gspg_ssl_zme_stu04.o_txt_err.ToString().Trim());
			}
		}
		/// <summary>
		/// Jestli ze muže elektronická písemnost s daným id_pisemnosti a ixb smazat i s11 včetně všech navazujícíh objektu.
		/// </summary>
		[GTransactionException(23900573, 23920002, typeof(GException))]
		private bool Trans_Commit_LzeVymazatElDok(GString _id, Telvovio.Wfl.Interface.TypWflObjektu _typID, GString _ixb, GString _ixsUlo)
		{
			#region Input Parameter Validation

			if ((_id).IsNullOrEmpty)
				throw new GArgumentNullException(23900569);
			if ((_ixb).IsNullOrEmpty)
				throw new GArgumentNullException(23900574);
			if ((_ixsUlo).IsNullOrEmpty)
				throw new GArgumentNullException(23900570);

			#endregion

			int typ_ini = 2;
			switch (_typID)
			{
				case TypWflObjektu.DoSpis:
				case TypWflObjektu.spis:
					typ_ini = 1;
					break;
				case TypWflObjektu.VyrizPol:
					typ_ini = 3;
					break;
				case TypWflObjektu.Zadost:
				default:
					typ_ini = 2;
					break;
			}
			gspg_lze_delixb_01 gspg_lze_delixb_01 = new gspg_lze_delixb_01(Database);
			gspg_lze_delixb_01.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _id, new GInt16(typ_ini), _ixb, _ixsUlo);
			gspg_lze_delixb_01.Execute();
			if (gspg_lze_delixb_01.o_err_code.Value < 0)
			{
				throw new GNonFatalException(gspg_lze_delixb_01.o_err_txt.Trim());
			}
			else
			{
				switch ((int)gspg_lze_delixb_01.o_lze_smazat)
				{
					case 0:
						throw new GNonFatalException(gspg_lze_delixb_01.o_duvod.Trim());
					case 1:
						return true;
					case 2:
						return false;
					default:
						{
							if (gspg_lze_delixb_01.o_duvod.IsNullOrEmpty)
							{
								throw new GNonFatalException(gspg_lze_delixb_01.o_err_txt.Trim());
							}
							else
							{
								throw new GNonFatalException(gspg_lze_delixb_01.o_duvod.Trim());
							}
						}
				}

			}
		}
		/// <summary>
		/// Vrátí data dle značky odesílatele
		/// </summary>
		[GTransactionException(23900768, 23920002, typeof(GException))]
		private List<Telvovio.Wfl.Interface.GDokSpisListDto> Trans_GetDataDleZnackyOdeslilatele(Telvovio.Wfl.Interface.GHledaniDleZnackyOdesilateleDto _filtrDto)
		{
			List<Telvovio.Wfl.Interface.GDokSpisListDto> l_oResult = new List<Telvovio.Wfl.Interface.GDokSpisListDto>();
			List<GString> l_idList = new List<GString>();

			this.Log.Debug("GetDataDleZnackyOdeslilatele( 23900767/1 ixs_esu: {0}, znacka_odes: {1}, sp_zn_odes: {2}", _filtrDto.ixs_esu, _filtrDto.znacka_odes, _filtrDto.sp_zn_odes);
			if (!_filtrDto.znacka_odes.IsNullOrEmpty)
			{
				this.Log.Debug("GetDataDleZnackyOdeslilatele( 23900767/2");
				List<GFilter<HledaniDleZnackyOdesilateleFilters>> _oFilters = GetBaseFilterDohledaniDleZnackaOdes(_filtrDto);
				_oFilters.Add(HledaniDleZnackyOdesilateleFilters.znacka_odes, OperatorEnum.Equals, _filtrDto.znacka_odes.Trimmed);
				IList<GDokSpisListDto> _oData = GetDataDleZnackyOdeslilatele(_oFilters);
				this.Log.Debug("ShowInfoODohledaniDleZnackaOdes 23900767/21");
				AddDataToList(_oData, ref l_oResult, ref l_idList);
			}
			this.Log.Debug("GetDataDleZnackyOdeslilatele 23900767/3 l_oResult.Count : {0}", l_oResult.Count);
			if (!_filtrDto.sp_zn_odes.IsNullOrEmpty)
			{
				this.Log.Debug("GetDataDleZnackyOdeslilatele 23900767/4");
				List<GFilter<HledaniDleZnackyOdesilateleFilters>> _oFilters = GetBaseFilterDohledaniDleZnackaOdes(_filtrDto);
				_oFilters.Add(HledaniDleZnackyOdesilateleFilters.sp_zn_odes, OperatorEnum.Equals, _filtrDto.sp_zn_odes.Trimmed);
				IList<GDokSpisListDto> _oData = GetDataDleZnackyOdeslilatele(_oFilters);
				this.Log.Debug("GetDataDleZnackyOdeslilatele 23900767/5");
				AddDataToList(_oData, ref l_oResult, ref l_idList);
			}
			this.Log.Debug("GetDataDleZnackyOdeslilatele 23900767/6 l_oResult.Count : {0}", l_oResult.Count);
			return l_oResult;
		}
		/// <summary>
		/// Vrátí data dle značky odesílatele
		/// </summary>
		private IList<GDokSpisListDto> GetDataDleZnackyOdeslilatele(List<GFilter<HledaniDleZnackyOdesilateleFilters>> _filters)
		{
			string wflspid = "wflspid";
			string wflspio = "wflspio";
			GWhereBuilder _whereBuilder = GetWhereBuilderHledaniDleZnackyOdesilatele(_filters);
			this.Log.Debug("GetDataDleZnackyOdeslilatele 23900769, l_where: " + _whereBuilder.Where);

			GSelectBuilder _Select = new GSelectBuilder<Telvovio.Wfl.Interface.GDokSpisListDto>();
			_Select.Add((wflspid + ".ixp"), null, null, true);
			_Select.Add((wflspid + ".nazev"), null);
			_Select.Add((wflspid + ".spis_pl"), null);
			_Select.Add((wflspid + ".spis_znak"), null);
			_Select.Add((wflspid + ".skar_znak"), null);
			_Select.Add((wflspid + ".skar_lhuta"), null);
			_Select.Add((wflspid + ".akt_znacka"), null);
			_Select.Add((wflspid + ".s_fyz"), null);
			_Select.Add((wflspid + ".s_ele"), null);
			_Select.Add((wflspid + ".typ_ag"), null);
			_Select.Add((wflspid + ".puvod"), null);
			_Select.Add((wflspid + ".ixs_fun_akt"), null);
			_Select.Add((wflspid + ".ixs_su_akt"), null);

			_Select.AddSubselect("ginsfun.nazev_rf", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = wflspid.ixs_fun_akt", "nazev_fun_akt");
			_Select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = wflspid.ixs_su_akt", "nazev_su_akt");

			_Select.Add((wflspid + ".stav_pis"), null);
			_Select.Add((wflspid + ".priz_spis"), null);
			_Select.Add((wflspid + ".dat_pod"), null);
			_Select.Add((wflspid + ".dat_zmena"), null);

			_Select.Add((wflspio + ".ixs_esu"), null);
			_Select.Add((wflspio + ".sp_zn_odes"), null);
			_Select.Add((wflspio + ".znacka_odes"), null);
			_Select.From("vas." + wflspid + " " + wflspid);
			_Select.Join((@"vas.wflspio wflspio"), (@"wflspio.ixp = wflspid.ixp"));
			_Select.Where(_whereBuilder);

			_Select.OrderBy("dat_pod DESC");
			IList<GDokSpisListDto> _oData = _Select.Execute<Telvovio.Wfl.Interface.GDokSpisListDto>(this);
			return _oData;
		}
		/// <summary>
		/// Přidá data do listu
		/// </summary>
		private void AddDataToList(IList<GDokSpisListDto> _data, ref List<GDokSpisListDto> _listData, ref List<GString> _ixps)
		{
			int _iMaxRozsah = 1000;
			this.Log.Debug("AddDataToList 23900766/1");
			foreach (GDokSpisListDto _row in _data)
			{
				if (!_ixps.Contains(_row.ixp))
				{
					_ixps.Add(_row.ixp);
					_listData.Add(_row);
					if (_listData.Count > _iMaxRozsah)
					{
						break;
					}
				}
			}
			this.Log.Debug("AddDataToList 23900766/2 _listData.Count: " + _listData.Count.ToString());
		}
		private List<GFilter<HledaniDleZnackyOdesilateleFilters>> GetBaseFilterDohledaniDleZnackaOdes(Telvovio.Wfl.Interface.GHledaniDleZnackyOdesilateleDto _filtrDto)
		{
			List<GFilter<HledaniDleZnackyOdesilateleFilters>> _oFilters = new List<GFilter<HledaniDleZnackyOdesilateleFilters>>();
			if (!_filtrDto.ixs_esu.IsNullOrEmpty)
			{
				_oFilters.Add(HledaniDleZnackyOdesilateleFilters.ixs_esu, OperatorEnum.Equals, _filtrDto.ixs_esu);
			}
			_oFilters.Add(HledaniDleZnackyOdesilateleFilters.stav_pis, OperatorEnum.Different, new GInt16(60));

			if ((_filtrDto.ixp != null) && !_filtrDto.ixp.IsNullOrEmpty)
			{
				_oFilters.Add(HledaniDleZnackyOdesilateleFilters.ixp, OperatorEnum.Different, _filtrDto.ixp);
			}

			return _oFilters;
		}
		private GWhereBuilder GetWhereBuilderHledaniDleZnackyOdesilatele(List<GFilter<HledaniDleZnackyOdesilateleFilters>> _filtrs)
		{
			GWhereBuilder _whereBuilder = new GWhereBuilder();
			string wflspid = "wflspid";
			foreach (GFilter<HledaniDleZnackyOdesilateleFilters> filtr in _filtrs)
			{
				GWhere _where = new GWhere(filtr);
				switch (filtr.FilterId)
				{
					case HledaniDleZnackyOdesilateleFilters.ixs_esu:
						{
							_where.Column = "wflspio.ixs_esu";
							break;
						}
					case HledaniDleZnackyOdesilateleFilters.znacka_odes:
						{
							_where.Column = "wflspio.znacka_odes";
							break;
						}
					case HledaniDleZnackyOdesilateleFilters.sp_zn_odes:
						{
							_where.Column = "wflspio.sp_zn_odes";
							break;
						}
					default:
						{
							_where.Column = wflspid + "." + filtr.FilterId.ToString();
							break;
						}
				}
				_whereBuilder.Add(_where);
			}
			return _whereBuilder;
		}
		[GTransactionException(23900782, 23920002, typeof(GException))]
        private void Trans_Commit_VyjmutiPisemnostiZBaliku(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg)
        {
			#region Input Parameter Validation

			if (_rg == null)
			{
				throw new GArgumentNullException(23900783);
			}
			if (_rg.ixs_zup == null || _rg.ixs_zup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900784);
			}
			if (_rg.ixp == null || _rg.ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900785);
			}
			if (_rg.OpravaDatReguestDto == null)
			{
				throw new GArgumentNullException(23900786);
			}

			if (_rg.OpravaDatReguestDto.ixs_spi == null)
            {
				throw new GArgumentNullException(23900789);
			}

			#endregion

			gspg_vyj_pis_zup_03 gspg_vyj_pis_zup_03 = new gspg_vyj_pis_zup_03(Database);
			gspg_vyj_pis_zup_03.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _rg.ixs_zup, _rg.ixp, _rg.OpravaDatReguestDto.ixs_spi, new GInt16(1), new GInt16(_rg.OpravaDatReguestDto.skartacniRezim ? 1 : 0));
			gspg_vyj_pis_zup_03.Execute();
		}
		[GTransactionException(23900781, 23920002, typeof(GException))]
		private void Trans_Commit_PridatEntityDoBalikuVeSkartRizeniDleVazby(Telvovio.Wfl.Interface.GAkceEntityVBalikuReguestDto _rg)
        {
			#region Input Parameter Validation
			if (_rg == null)
			{
				throw new GArgumentNullException(23900780);
			}
			if (_rg.ixs_zup == null || _rg.ixs_zup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900777);
			}
			if (_rg.ixp == null || _rg.ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900778);
			}
			if (_rg.OpravaDatReguestDto == null)
			{
				throw new GArgumentNullException(23900779);
			}

			if (_rg.OpravaDatReguestDto.ixs_spi == null)
			{
				throw new GArgumentNullException(23900790);
			}
			#endregion

			gspg_skr_add_ixp_01 gspg_skr_add_ixp_01 = new gspg_skr_add_ixp_01(Database);

			if (IGWflCommon.IsRalvatixMachine())
			{
				return;
			}

			gspg_skr_add_ixp_01.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _rg.ixp, _rg.ixs_zup, _rg.OpravaDatReguestDto.ixs_spi, _rg.OpravaDatReguestDto.rok_skartace, new GInt16(1), new GInt16(_rg.OpravaDatReguestDto.typZobrazeniDat != TypRezimuZobrazeniSeznamuBaliku.SkartaceDleVazbyVeSkartacnimRizeni ? 1 : 0));
			gspg_skr_add_ixp_01.Execute();
		}
		[GTransactionException(23900758, 23920002, typeof(GException))]
		private string Trans_PorovnaniElPodani(GString _ixpOld, GString _ixpNew)
        {
			string s_result = string.Empty;
            #region Input Parameter Validation

            if(_ixpOld == null
				|| _ixpOld.IsNullOrEmpty
				|| _ixpNew == null
				|| _ixpNew.IsNullOrEmpty)
            {
				throw new GArgumentNullException("???");
			}
            #endregion
			Telvovio.Wfl.Interface.GWflsinbDto oldWflsinbDto = CreateServer<GWflsinbService>().Read(new GServiceReadRequest<GWflsinbReadRequestDto>(new GWflsinbReadRequestDto() { ixp = _ixpOld, Typ = TypWflsinbSelect.WflspidKompletni }), false).Data;
			Telvovio.Wfl.Interface.GWflsinbDto newWflsinbDto = CreateServer<GWflsinbService>().Read(new GServiceReadRequest<GWflsinbReadRequestDto>(new GWflsinbReadRequestDto() { ixp = _ixpNew, Typ = TypWflsinbSelect.WflspidKompletni }), false).Data;
			if (oldWflsinbDto.stav_inb != newWflsinbDto.stav_inb)
			{
				IGWflCommon.AddToolTipText("stav_inb", ref s_result);
			}
			if (oldWflsinbDto.epod_s_odp != newWflsinbDto.epod_s_odp)
			{
				IGWflCommon.AddToolTipText("epod_s_odp", ref s_result);
			}
			if (oldWflsinbDto.ixs_cer != newWflsinbDto.ixs_cer)
			{
				IGWflCommon.AddToolTipText("ixs_cer", ref s_result);
			}
			if (oldWflsinbDto.ixs_cer_c != newWflsinbDto.ixs_cer_c)
			{
				IGWflCommon.AddToolTipText("ixs_cer_c", ref s_result);
			}
			if (oldWflsinbDto.stav_verif != newWflsinbDto.stav_verif)
			{
				IGWflCommon.AddToolTipText("stav_verif", ref s_result);
			}
			if (oldWflsinbDto.stav_verif_c != newWflsinbDto.stav_verif_c)
			{
				IGWflCommon.AddToolTipText("stav_verif_c", ref s_result);
			}
			if (oldWflsinbDto.priz_verif != newWflsinbDto.priz_verif)
			{
				IGWflCommon.AddToolTipText("priz_verif", ref s_result);
			}
			if (oldWflsinbDto.priz_verif_c != newWflsinbDto.priz_verif_c)
			{
				IGWflCommon.AddToolTipText("priz_verif_c", ref s_result);
			}

			#region doruceni
			GDetWflspio svc = CreateServer<GDetWflspio>();
			Telvovio.Wfl.Interface.DetailDoruceniDataSet.DetailDoruceniRow oldwflspioRow = svc.NactiDetailDoruceni(_ixpOld);
			Telvovio.Wfl.Interface.DetailDoruceniDataSet.DetailDoruceniRow newwflspioRow = svc.NactiDetailDoruceni(_ixpNew);
			if (oldwflspioRow.ixs_cer != newwflspioRow.ixs_cer)
			{
				IGWflCommon.AddToolTipText("wflspio ixs_cer", ref s_result);
			}
			if (oldwflspioRow.ixs_cer_c != newwflspioRow.ixs_cer_c)
			{
				IGWflCommon.AddToolTipText("wflspio ixs_cer_c", ref s_result);
			}
			if (oldwflspioRow.stav_verif != newwflspioRow.stav_verif)
			{
				IGWflCommon.AddToolTipText("wflspio stav_verif", ref s_result);
			}
			if (oldwflspioRow.stav_verif_c != newwflspioRow.stav_verif_c)
			{
				IGWflCommon.AddToolTipText("wflspio stav_verif_c", ref s_result);
			}
			if (oldwflspioRow.priz_verif != newwflspioRow.priz_verif)
			{
				IGWflCommon.AddToolTipText("wflspio priz_verif", ref s_result);
			}
			if (oldwflspioRow.priz_verif_c != newwflspioRow.priz_verif_c)
			{
				IGWflCommon.AddToolTipText("wflspio priz_verif_c", ref s_result);
			}
			if (oldwflspioRow.stav_epod != newwflspioRow.stav_epod)
			{
				IGWflCommon.AddToolTipText("wflspio stav_epod", ref s_result);
			}
			if (oldwflspioRow.hu_sajn != newwflspioRow.hu_sajn)
			{
				IGWflCommon.AddToolTipText("wflspio hu_sajn", ref s_result);
			}
			if (oldwflspioRow.hu_sajn_c != newwflspioRow.hu_sajn_c)
			{
				IGWflCommon.AddToolTipText("wflspio hu_sajn_c", ref s_result);
			}

			#endregion

			Telvovio.Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow oldwflspidRow = CreateServer<GDetWflspid>().NactiDetailWflDokumentuBezKontrolyOpravneni(_ixpOld);
			Telvovio.Wfl.Interface.DetailWflDokumentuDataSet.DetailWflDokumentuRow newwflspidRow = CreateServer<GDetWflspid>().NactiDetailWflDokumentuBezKontrolyOpravneni(_ixpNew);
			if (oldwflspidRow.puvod != newwflspidRow.puvod)
			{
				IGWflCommon.AddToolTipText("puvod", ref s_result);
			}

			#region wflsepx
			string oldElPrilohy = GetInfoElPrilohy(_ixpOld);
			string newElPrilohy = GetInfoElPrilohy(_ixpNew);
			if (oldElPrilohy != newElPrilohy)
			{
				IGWflCommon.AddToolTipText("23900759 wflsepx", ref s_result);
			}

			#endregion

			if (s_result.ToString().Trim() == string.Empty)
			{
				return "OK";
			}
			else
			{
				return s_result;
			}

		}
        private string GetInfoElPrilohy(GString _ixp)
        {
            string s_info = string.Empty;
            GServiceListRequest<GElSouboryFilter> _request = new GServiceListRequest<GElSouboryFilter>(new List<GFilter<GElSouboryFilter>>() { new GFilter<GElSouboryFilter>(GElSouboryFilter.ixp, OperatorEnum.Equals, _ixp) }.ToArray());
			IList<ElSouboryExtendedListDto> _data = CreateServer<GElSouboryService>().List(_request).Data;
            s_info += "pocet: " + _data.Count.ToString() + " - ";
			foreach (var _row in _data)
			{
				s_info += _row.s_sgn.ToString(); 
				s_info += _row.soubor.ToString();
				s_info += _row.typ_elp.ToString();
				s_info += _row.typ_soub.ToString();
				s_info += _row.kov_typ_soub.ToString();
				s_info += _row.popis.ToString();
				s_info += _row.s_sgn.ToString();
				s_info += _row.priz_verif.ToString();
				s_info += _row.stav_verif.ToString();
				s_info += _row.ixs_cer.ToString();
				s_info += _row.priz_verif_c.ToString();
				s_info += _row.stav_verif_c.ToString();
				s_info += _row.ixs_cer_c.ToString();
				foreach (var _vazba in _row.vazby)
				{
					s_info += _vazba.ixs_cer.ToString();
					s_info += _vazba.stav_ltv.ToString();
					s_info += _vazba.priz_sgn_gin.ToString();
					s_info += _vazba.dat_podpis.ToString();
					s_info += _vazba.dat_over_rozh.ToString();
				}
				s_info += System.Environment.NewLine;
			}
		    return s_info;
        }

		#endregion

		private enum HledaniDleZnackyOdesilateleFilters
		{
			ixp = 0,
			ixs_esu = 1,
			stav_pis = 2,
			znacka_odes = 3,
			sp_zn_odes = 4,
		}

	}
}
