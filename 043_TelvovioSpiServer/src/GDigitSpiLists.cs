using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Třída s implementační logikou seznamů v aplikačním serveru.
    /// Přidanou činnost na serveru realizujte v této třídě.
    /// </summary>
    public class GDigitSpiLists : GSpiServerBase, IGDigitSpiLists, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Vrací data pro seznam balíků.
        /// </summary>
        /// <param name="filters">selection filters</param>
        /// <returns>Data source with Spi selections.</returns>
        [GTransactionExceptionAttribute(23900032, 23420063, typeof(GException))]
        GPrehledObecnyDataSet.SeznamDataTable Trans_SeznamBaliku(params GFilter<ColPrehledBaliku>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23900031);

            GPrehledObecnyDataSet ds = new GPrehledObecnyDataSet();
            ds.EnforceConstraints = false;
            GWhereBuilder _where = this.VytvorWhere<ColPrehledBaliku>("spiszup", filters);
            _where.Add("stav_sul IN (0,10)");

            string Select = GetSelectBaliku(ref _where, false, true);
            Select += "FROM vas.spiszup spiszup";
            Select += " WHERE " + _where.WhereQM;
            Select += " ORDER BY spiszup.dat_vzniku  ASC ";

            base.FillDataTable(ds.Seznam, Select, _where.WhereValues);
            foreach (GPrehledObecnyDataSet.SeznamRow seznamRadek in ds.Seznam.Rows)
            {
                seznamRadek.typ_bal_add = (GInt16)(short)IGSpiCommon.GetTypBaliky((int)seznamRadek.kod_tyz, (int)seznamRadek.stav_sul, true);
            }

            return ds.Seznam;
        }
		/// <summary>
        /// Vrací data pro seznam balíků pro generování transakčního logu.
        /// </summary>
        /// <param name="filters">selection filters</param>
        /// <returns>Data source with Spi selections.</returns>
        [GTransactionExceptionAttribute(23900057, 23420063, typeof(GException))]
        GPrehledObecnyDataSet.SeznamDataTable Trans_SeznamBalikuProGenerovaniTransLogu(params GFilter<ColPrehledBaliku>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23900059);
			
            GPrehledObecnyDataSet ds = new GPrehledObecnyDataSet();
            ds.EnforceConstraints = true;
			
            string sqlSelect="";
            GWhereBuilder _where;
            /*
            * 1. kontroluj stavy balika na principu, pokud ma priznak transakcniho logu == 0
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.Equals,new Telvovio.General.GInt16(0));
            sqlSelect+=" WHERE "+_where.WhereQM;
            sqlSelect += " ORDER BY spiszup.dat_vzniku  ASC ";
            base.FillDataTable(ds.Seznam, sqlSelect, _where.WhereValues);
            /*
            * 2. kontroluj stavy balika na principu, pokud ma priznak transakcniho logu == 1 a pokud se zmenil zaznam v hlavicce balka
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.GreaterThan,new Telvovio.General.GInt16(0));
            _where.Add("spiszup.dat_zmena > (Select Max(h.dat_zmena) FROM vas.spiszup b, vas.spihbal h WHERE b.ixs_zup_nad = spiszup.ixs_zup AND b.ixs_zup = h.ixs_zup)");			
            AppendDataBaliku(ref ds,sqlSelect,_where);
            /*
            * 3. kontroluj stavy balika/vnitrnich baliku na principu, pokud ma priznak transakcniho logu == 1 a pokud se zmenil zaznam
            * ve vnitrnim baliku
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.GreaterThan,new Telvovio.General.GInt16(0));
            _where.Add("EXISTS (SELECT * FROM vas.spihbal d where spiszup.ixs_zup = d.ixs_zup AND d.dat_zmena > (Select Max(h.dat_zmena) FROM vas.spiszup b, vas.spihbal h WHERE b.ixs_zup_nad = spiszup.ixs_zup AND b.ixs_zup = h.ixs_zup))");			
            AppendDataBaliku(ref ds,sqlSelect,_where);
            /*
            * 4. kontroluj stavy balika na principu, pokud ma priznak transakcniho logu == 1 a pokud se zmenil zaznam
            * v zapise do balika
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.GreaterThan,new Telvovio.General.GInt16(0));
            _where.Add("EXISTS (SELECT * FROM vas.spivzup d where spiszup.ixs_zup = d.ixs_zup AND d.dat_zmena > (Select Max(h.dat_zmena) FROM vas.spiszup b, vas.spihbal h WHERE b.ixs_zup_nad = spiszup.ixs_zup AND b.ixs_zup = h.ixs_zup))");
            AppendDataBaliku(ref ds,sqlSelect,_where);
            /*
            * 5. kontroluj stavy balika na principu, pokud ma priznak transakcniho logu == 1 a pokud se zmenil zaznam
            * v protokolu do ktereho je balik zapisou (nepovinna zalezitost)
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.GreaterThan,new Telvovio.General.GInt16(0));
            _where.Add("EXISTS (SELECT * FROM vas.spivzup d, vas.wflhpis h where spiszup.ixs_zup = d.ixs_zup AND d.ixp = h.ixp AND h.dat_zmena > (Select Max(h.dat_zmena) FROM vas.spiszup b, vas.spihbal h WHERE b.ixs_zup_nad = spiszup.ixs_zup AND b.ixs_zup = h.ixs_zup))");
            AppendDataBaliku(ref ds,sqlSelect,_where);
            /*
            * 6. kontroluj stavy balika na principu, pokud ma priznak transakcniho logu == 1 a pokud se zmenil zaznam
            * v bloku v protokolu, ktery je zapisou predan do balika
            */
            sqlSelect=PripravSelectBaliku(filters,out _where);
            _where.Add("priz_trans_log",OperatorEnum.GreaterThan,new Telvovio.General.GInt16(0));
            _where.Add("EXISTS (SELECT * FROM vas.spivzup d, vas.wflsepx h, vas.wflhixb w where spiszup.ixs_zup = d.ixs_zup AND d.ixp = h.ixp AND h.aktivita = 100 AND h.ixb = w.ixb AND w.dat_zmena > (Select Max(h.dat_zmena) FROM vas.spiszup b, vas.spihbal h WHERE b.ixs_zup_nad = spiszup.ixs_zup AND b.ixs_zup = h.ixs_zup))");
            AppendDataBaliku(ref ds,sqlSelect,_where);

            return ds.Seznam;
        }

        /// <summary>
        /// Připravy základní Select obalky a připraví GWhere builder.
        /// </summary>
        /// <param name="filters">Filtry.</param>
        /// <param name="_Where">Vytvořený Where builder.</param>
        private string PripravSelectBaliku(GFilter<ColPrehledBaliku>[] filters,out GWhereBuilder _Where)
        {
            _Where=new GWhereBuilder();           
            string Select = GetSelectBaliku(ref _Where, false, true);
            Select += "FROM vas.spiszup spiszup";
            _Where = this.VytvorWhere<ColPrehledBaliku>("spiszup", filters);
            _Where.Add("kod_tyz NOT IN (200,210,220)");
            return Select;
        }
        /// <summary>
        /// Provede připojení seznamy do předaného dataSetu.
        /// </summary>
        /// <param name="_Select">Select</param>
        /// <param name="_where">Použité where podmínky.</param>
        private void AppendDataBaliku(ref GPrehledObecnyDataSet _ds,string _Select,GWhereBuilder _where)
        {
            GPrehledObecnyDataSet ds;
            ds = new GPrehledObecnyDataSet();
            ds.EnforceConstraints = true;
            _Select += " WHERE " + _where.WhereQM;
            _Select += " ORDER BY spiszup.dat_vzniku  ASC ";
			
            base.FillDataTable(ds.Seznam, _Select, _where.WhereValues);
            if(ds.Seznam.Count>0)
            {
                // pridej nove radky, ktere v _ds.Seznam jeste nejsou
                foreach(GPrehledObecnyDataSet.SeznamRow seznamRadekTemporary in ds.Seznam)
                {
                    bool existuje = false;
                    foreach (GPrehledObecnyDataSet.SeznamRow seznamRadek in _ds.Seznam.Rows)
                    {
                        if(seznamRadekTemporary.ixs_zup==seznamRadek.ixs_zup)
                        {
                            existuje = true;
                            break;
                        }
                    }
                    if(!existuje)
                    {
                        GPrehledObecnyDataSet.SeznamRow seznamRadekNovy=_ds.Seznam.NewSeznamRow();
                        seznamRadekNovy.ItemArray=seznamRadekTemporary.ItemArray;
                        _ds.Seznam.AddSeznamRow(seznamRadekNovy);
                    }
                }
            }
        }

        /// <summary>
        /// Provede nact seznam kontrolovanych konfliktu ze zpracovanych balicku.
        /// </summary>
        /// <param name="_historicky">Zda se ctou historicke zaznamy.</param>
        /// <param name="filters">Prislusne filtry.</param>
        [GTransactionExceptionAttribute(23900028, 29550001, typeof(GException))]
        GKontrolaAIPBalickuDataSet.SeznamDataTable Trans_SeznamKonfliktu(bool _historicky, params GFilter<FilKontrolaAIPBalicku>[] filters)
        {
            string tabulka = _historicky ? "spihkab" : "spiskab";
            if (filters == null)
                throw new GArgumentNullException(23900029);

            GKontrolaAIPBalickuDataSet.SeznamDataTable seznam = new GKontrolaAIPBalickuDataSet() { EnforceConstraints = false }.Seznam;
            GWhereBuilder _where = VytvorWhereFilKontrolaAIPBalicku(tabulka, filters);
            _where.Add(tabulka+ ".ixs_zup = spiszup.ixs_zup ");

            string Select = "SELECT " + tabulka + ".ixb_aip, " + tabulka + ".ixs_zup, " + tabulka + ".typ_konf, "
                          + GetSelectFieldTypKonfTxt(tabulka) + tabulka + ".typ_kont, " + GetSelectFieldTypKontTxt(tabulka) + tabulka + ".konflikt1, " + tabulka + ".konflikt2, " + tabulka + ".konflikt3, " + tabulka + ".konflikt4, "
                          + tabulka + ".pozice_chyby, " + tabulka + ".dat_zmena, " + tabulka + ".zmenu_prov "
                          + "  FROM vas." + tabulka + " " + tabulka + ", vas.spiszup spiszup"
                          + "  WHERE " + _where.WhereQM;

            Select += " ORDER BY " + tabulka + ".ixb_aip, " + tabulka + ".dat_zmena ASC ";

            base.FillDataTable(seznam, Select, _where.WhereValues);

            foreach (GKontrolaAIPBalickuDataSet.SeznamRow seznamRadek in seznam.Rows)
            {
                seznamRadek.ixb_aip_dat_zmena = seznamRadek.ixb_aip + (GString)seznamRadek.dat_zmena.ToString();
                seznamRadek.konflikt = seznamRadek.konflikt1 + seznamRadek.konflikt2 + seznamRadek.konflikt3 + seznamRadek.konflikt4.Trim();
            }

            return seznam;
        }

        private GWhereBuilder VytvorWhereFilKontrolaAIPBalicku(string _tableName, GFilter<FilKontrolaAIPBalicku>[] filters)
        {
            GWhereBuilder _where = new GWhereBuilder();
            GWhere _gWhere;
            foreach (GFilter<FilKontrolaAIPBalicku> filter in filters)
            {
                _gWhere = new GWhere(filter);
                if(filter.FilterId==FilKontrolaAIPBalicku.ixs_spi_akt)
                {
                    _where.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, filter.Value);
                }
                else
                {
                    _gWhere.Column = _tableName + "." + filter.FilterId.ToString();
                    _where.Add(_gWhere);
                }
            }
            return _where;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900032, 23420063, typeof(GException))]
        GPrehledObecnyDataSet.SeznamDataTable IGDigitSpiLists.SeznamBaliku(GFilter<ColPrehledBaliku>[] filters)
        {
            return SeznamBaliku(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900032, 23420063, typeof(GException))]
        public GPrehledObecnyDataSet.SeznamDataTable SeznamBaliku(GFilter<ColPrehledBaliku>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_SeznamBaliku(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900032, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900057, 23420063, typeof(GException))]
        GPrehledObecnyDataSet.SeznamDataTable IGDigitSpiLists.SeznamBalikuProGenerovaniTransLogu(GFilter<ColPrehledBaliku>[] filters)
        {
            return SeznamBalikuProGenerovaniTransLogu(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900057, 23420063, typeof(GException))]
        public GPrehledObecnyDataSet.SeznamDataTable SeznamBalikuProGenerovaniTransLogu(GFilter<ColPrehledBaliku>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_SeznamBalikuProGenerovaniTransLogu(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900057, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900028, 29550001, typeof(GException))]
        GKontrolaAIPBalickuDataSet.SeznamDataTable IGDigitSpiLists.SeznamKonfliktu(bool _historicky, GFilter<FilKontrolaAIPBalicku>[] filters)
        {
            return SeznamKonfliktu(_historicky, filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionExceptionAttribute(23900028, 29550001, typeof(GException))]
        public GKontrolaAIPBalickuDataSet.SeznamDataTable SeznamKonfliktu(bool _historicky, GFilter<FilKontrolaAIPBalicku>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_SeznamKonfliktu(_historicky, filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900028, 29550001, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
