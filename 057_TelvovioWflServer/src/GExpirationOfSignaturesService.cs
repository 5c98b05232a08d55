using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {

	/// <summary> Workflow - Existing Signatures </summary>	
	public class GExpirationOfSignaturesService : GAppLogicService<GExpirationOfSignaturesDto, GExpirationOfSignaturesFilter>, IGParExpirationOfSignatures, ELDENIAServerGenerator482
	{
        private GInt32 ExpiraceIndex = new GInt32();

        private GDate DateToCheckExpiration
        {
            get 
            {
                return new GDate(GetServerDateTime());
            }
        }
        
        /// <summary> Seznam _DES_WFL_EOSIG_AKT </summary>
        public GServiceListResponse<GExpirationOfSignaturesDto> Trans_List(GServiceListRequest<GExpirationOfSignaturesFilter> rq) 
        {
            try 
            {
                var v_select = new GSelectBuilder();
                // item properties
                Select(rq, v_select);
                // transaction code
                SetFilters(rq, v_select);
                // execute
                return v_select.ExecuteRequest<GExpirationOfSignaturesDto>(this, rq);
            }
            catch (GException e) 
            {
                throw new GException(32000014, 32000044, e);
            }
        }

        private void Select(GServiceListRequest<GExpirationOfSignaturesFilter> rq, GSelectBuilder v_select)
        {
            v_select.Add("epx.ixp");
            v_select.Add("epx.typ_elp");
            v_select.Add("epx.s_sgn");
            v_select.Add("pid.akt_znacka", "cj");
            v_select.Add("pid.nazev",      "vec");
            v_select.Add("pid.dat_pod");
            v_select.Add("pid.ixs_su_akt");
            v_select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");
            v_select.Add("wflsixb.ixb");
            v_select.Add("wflsixb.ixs_ulo");
            v_select.Add("wflsixb.dat_zmena");
            v_select.Add("wflsixb.dat_mpd");
            v_select.Add("wflsixb.soubor");
            v_select.Add("wflsixb.popis", "titulek");
            v_select.Add("wflsixb.popis_dms", "popis");
            v_select.Add("UPPER(wflsixb.typ_soub)", "typ_soub");
            v_select.Add("UPPER(wflsixb.soubor_pri)", "soubor_pri");
            v_select.Add("UPPER(wflsixb.kov_typ_soub)", "kov_typ_soub");

            v_select.AddSubselect("MIN(scer.dat_do)", "vas.wflvixb vixb, vas.wflscer scer", "vixb.ixb_orig=wflsixb.ixb" +
                                  " AND vixb.ixs_ulo_orig=wflsixb.ixs_ulo" +
                                  " AND vixb.ixs_cer=scer.ixs_cer", "min_exp_date");

            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflsixb.ixs_ulo)", "nazev_rf_vlozil");
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflsixb.zmenu_prov", "nazev_rf");

            From(v_select);
            Where(v_select);
        }

        private void From(GSelectBuilder v_select)
        {
            v_select.From("vas.wflsixb wflsixb");
            v_select.From("vas.wflsepx epx");
            v_select.From("vas.wflspid pid");
        }

		/// <summary> Přidání wherů </summary>
		private void Where(GSelectBuilder v_select) 
		{
			v_select.Where("wflsixb.aktivita = 100 AND epx.aktivita = 100 AND wflsixb.ixb = epx.ixb AND epx.ixp = pid.ixp");
		}

		/// <summary> Nastavení filtrů pro výběr </summary>
		private void SetFilters(GServiceListRequest<GExpirationOfSignaturesFilter> rq, GSelectBuilder v_select) 
		{
			GWhereBuilder v_where = new GWhereBuilder();

			bool v_sprij_0 = false;
			bool v_sprij_1 = false;
			bool v_sprij_2 = false;

			// projdu všechny filtry
			foreach (GFilter<GExpirationOfSignaturesFilter> v_filter in rq.Filters) 
			{
				if (v_filter.FilterId == GExpirationOfSignaturesFilter.skar_znak) 
				{
					string cjVlz = v_filter.Value.ToString();
					v_where.Add("(SELECT sspz.skar_znak FROM vas.sslsspz sspz WHERE sspz.spis_pl = pid.spis_pl AND sspz.spis_znak=pid.spis_znak) = ?", new GString(cjVlz));
				}
				else if (v_filter.FilterId == GExpirationOfSignaturesFilter.spis_uzel) 
				{
					string strZpo = v_filter.Value.ToString();
					v_where.Add("pid.ixs_su_akt = ?", new GString(strZpo));
				}
				else if (v_filter.FilterId == GExpirationOfSignaturesFilter.vyrizeni)
				{
					foreach (IGDbType s_ul_obo_value in v_filter.Values)
					{
						string s_ul_obo = s_ul_obo_value.ToString();
						if (s_ul_obo == "0") // V obou úložištích jako stejný dokument
						{
							v_where.Add("pid.s_uloz = 1");
						}
						else if (s_ul_obo == "1") // Ve stavu obou úložišť není stejný dokument
						{
							v_where.Add("pid.stav_pis IN (20, 30, 40)");
						}
					}
				}
				else if (v_filter.FilterId == GExpirationOfSignaturesFilter.typ_doc) 
				{
					foreach (IGDbType s_prij_value in v_filter.Values) 
					{
						string s_prij = s_prij_value.ToString();
						if (s_prij == "0") // Dosud nepřijato
						{
							v_sprij_0 = true;
						}

						if (s_prij == "1") // Přijato
						{
							v_sprij_1 = true;
						}

						if (s_prij == "2") // Eseruňáci
						{
							v_sprij_2 = true;
						}
					}

					if (v_sprij_0 && v_sprij_1) 
					{
						v_where.Add("pid.s_prij IN (0, 1)");
					}

					if (v_sprij_0 && !v_sprij_1) 
					{
						v_where.Add("pid.s_prij IN (0)");
					}

					if (!v_sprij_0 && v_sprij_1) 
					{
						v_where.Add("pid.s_prij IN (1)");
					}

					if (v_sprij_2) 
					{
						v_where.Add("epx.typ_elp IN (0, 20)");
					}
				}
				else if (v_filter.FilterId == GExpirationOfSignaturesFilter.expirace)
				{
					this.ExpiraceIndex = GInt32.Parse(v_filter.Value.ToString());
				}
			}

            if (this.ExpiraceIndex.IsNull)
            {
                throw new GException(32000013, 32000043);
            }

            if (!v_sprij_0 && !v_sprij_1) 
			{
				v_where.Add("pid.s_prij IN (-1)");
			}

			if (!v_sprij_2) 
			{
				v_where.Add("epx.typ_elp IN (0)");
			}

			v_where.Add("epx.s_sgn IN (1, 2)");
			v_select.Where(v_where);
		}

        /// <summary> Seznam Certifikátù  </summary>
        public GServiceListResponse<GParCertsDto> Trans_ListCerts(GServiceListRequest<GParCertsFilter> rq) 
		{
			try 
			{
				GSelectBuilder v_select;
				GString v_ixb = new GString();
				GString v_ixs_ulo = new GString();

				// Vstupní filtry
				foreach (GFilter<GParCertsFilter> v_filter in rq.Filters) 
				{
					if (v_filter.FilterId == GParCertsFilter.ixb) 
					{
						v_ixb = v_filter.Value.ToString();
					}
					else if (v_filter.FilterId== GParCertsFilter.ixs_ulo) 
					{
						v_ixs_ulo = v_filter.Value.ToString();
					}
				}

				if (v_ixb.IsNullOrEmpty || v_ixs_ulo.IsNullOrEmpty)
				{
                    throw new GException(32000016, 32000046);
                }

				v_select = new GSelectBuilder();
				// item properties
				SelectCerts(v_select, v_ixb, v_ixs_ulo);
				// execute
				return v_select.ExecuteRequest<GParCertsDto>(this, rq);
			}
			catch (GException e) 
			{
                throw new GException(32000015, 32000045, e);
			}
		}

		private void SelectCerts(GSelectBuilder v_select, GString Ixb, GString IxsUlo) 
		{
			v_select.Add("vixb.ixb_orig ixb");
			v_select.Add("vixb.ixs_ulo_orig ixs_ulo");
			v_select.Add("vixb.typ_sgn");
			v_select.Add("vixb.ixs_cer");
			v_select.Add("vixb.dat_zmena");
			v_select.Add("vixb.dat_podpis");
			v_select.AddSubselect("csgn.typ_sgn_txt", "vas.gincsgn csgn", "csgn.typ_sgn = vixb.typ_sgn", "typ_sgn_txt");
			v_select.Add("scer.jmeno");
			v_select.Add("scer.dat_od");
			v_select.Add("scer.dat_do");
			v_select.Add("scer.id_cert");
			v_select.Add("scer.otisk");
			v_select.Add("scer.ixs_cau");
			v_select.Add("scau.jmeno cau_jmeno");
			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = vixb.zmenu_prov", "nazev_rf");
			FromCerts(v_select);
			WhereCerts(v_select, Ixb, IxsUlo);
		}

		private void FromCerts(GSelectBuilder v_select) 
		{
			v_select.From("vas.wflvixb vixb");
			v_select.From("vas.wflscer scer");
			v_select.From("vas.wflscau scau");
		}

		private void WhereCerts(GSelectBuilder v_select, GString Ixb, GString IxsUlo)
		{
			v_select.Where("vixb.ixb_orig", OperatorEnum.Equals, Ixb);
			v_select.Where("vixb.ixs_ulo_orig", OperatorEnum.Equals, IxsUlo);
			v_select.Where("vixb.aktivita = 100");
			v_select.Where("vixb.ixs_cer = scer.ixs_cer");
			v_select.Where("scer.ixs_cau = scau.ixs_cau");
            v_select.OrderBy("vixb.dat_podpis");
        }

        #region ELDENIA
        #region IGParExpirationOfSignatures

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GExpirationOfSignaturesDto> IGParExpirationOfSignatures.List(GServiceListRequest<GExpirationOfSignaturesFilter> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GExpirationOfSignaturesDto> List(GServiceListRequest<GExpirationOfSignaturesFilter> rq, bool newTransaction = false)
        {
            try
            {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}

                return this.Trans_List(rq);
			}
			catch (GException ) 
			{
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally 
            {
                if (newTransaction) 
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GParCertsDto> IGParExpirationOfSignatures.ListCerts(GServiceListRequest<GParCertsFilter> rq)
        {
            return ListCerts(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GParCertsDto> ListCerts(GServiceListRequest<GParCertsFilter> rq, bool newTransaction = false)
        {
            try
            {
            	if (newTransaction)
            	{
            		this.ReinitServerContext();
            	}

                return this.Trans_ListCerts(rq);
			}
			catch (GException ) 
			{
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally 
            {
                if (newTransaction) 
                {
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion
        #endregion
    }
}
