using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System;
using System.Data;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Operace se spisovým pohybem pisemnosti.
    /// </summary>
    public partial class GDetWflspid
    {

        /// <summary>
        /// Nacte ukazatele (znacka ve vlozce, nazev, typ spisu, priznak vyrizeni spisu) o spise.
        /// </summary>
        /// <param name="ixp">index [primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="nazev">nazev spisu</param>
        /// <param name="typSpis">typ spisu</param>
        /// <param name="prizSpis">priznak spisu</param>
        /// <param name="stavPis">stav pisemnosti</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>znacka ve vlozce</returns>
        /// <exception cref="GWflServerException">Nepovedl se dohledat spis.</exception>
        public GString GetAktZnackaPrizSpisStavSpis(GString ixp, out GString nazev, out GInt16 typSpis, out GInt16 prizSpis, out GInt16 stavPis, bool newTransaction)
        {
            #region parameters check
            if ((Telvovio.General.GString)null == ixp || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900164);
            }
            #endregion

            if (newTransaction)
            {
                ReinitServerContext();
            }

            Telvovio.General.GInt16 prizSpis1 = new GInt16(0);
            Telvovio.General.GInt16 stavPis1 = new GInt16(0);
            Telvovio.General.GInt16 typSpis1 = new GInt16(0);
            GString akt_znacka = new GString(50, true);
            GString nazev1 = new GString(100, true);
            try
            {
                // The current table is checked first and the archive table only when no row is
                // found there. If neither table has the row, the not-found exception is thrown
                // inside the try, so the catch re-wraps it under the generic error code.
                if (!Database.SQL.SelectImmediate("SELECT akt_znacka, nazev, typ_spis, priz_spis, stav_pis "
                    + " FROM vas.wflspid "
                    + " WHERE  ixp = ? ", new IGDbType[1]
                    {
                            ixp
                    }, akt_znacka, nazev1, typSpis1, prizSpis1, stavPis1))
                {
                    if (!Database.SQL.SelectImmediate("SELECT akt_znacka, nazev, typ_spis, priz_spis, stav_pis "
                    + " FROM vas.wflspidxx "
                    + " WHERE  ixp = ? ", new IGDbType[1]
                    {
                            ixp
                    }, akt_znacka, nazev1, typSpis1, prizSpis1, stavPis1))
                    {
                        throw new GWflServerException(21900162, 23410003);
                    }

                }
            }
            catch (Exception ex)
            {
                // This also catches the not-found exception thrown above. Callers therefore always
                // see this code, with the original error as the inner exception.
                throw new GWflServerException(21900163, 23920048, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }


            // The out parameters are assigned only after the lookup succeeds. On failure an
            // exception escapes and none of them are set.
            nazev = nazev1;
            prizSpis = prizSpis1;
            stavPis = stavPis1;
            typSpis = typSpis1;
            return akt_znacka;
        }

        /// <summary>
        /// Vrati statnich schvalovaci znaceni
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GInt16 GetSSchval(GString ixp, bool newTransaction)
        {
            #region parameters check

            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900353, "ixp");

            #endregion parameters check

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            GInt16 s_schval = new GInt16();

            try
            {
                if (!Database.SQL.SelectImmediate("SELECT s_schval " +
                                                  " FROM vas.wflspid " +
                                                  " WHERE  ixp = ? ", new IGDbType[] { ixp },
                                                  s_schval))
                {
                    if (!Database.SQL.SelectImmediate("SELECT s_schval " +
                                      " FROM vas.wflspidxx " +
                                      " WHERE  ixp = ? ", new IGDbType[] { ixp },
                                      s_schval))
                    {
                        throw new GWflServerException(21900351, 23410003);
                    }
                }
            }
            catch (Exception ex)
            {
                // This also wraps the not-found case thrown above, just as in the other lookups.
                throw new GWflServerException(21900352, 21900006, ex, ixp.BaseValueTrimmed);

            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return s_schval;
        }

        /// <summary>
        /// Vrati VLASTI.IXP_SPIS, ze zaznamu WFLSPID pro danou pisemnost podle IXP pisemnosti.
        /// </summary>
        /// <param name="ixp">Index [primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <returns>VLASTI.IXP_SPIS</returns>
        public GString GetIxpSpis(GString ixp)
        {
            return GetIxpSpisRaw(ixp, true);
        }

        /// <summary>
        /// Vrati VLASTI.IXP_SPIS, ze zaznamu WFLSPID pro danou pisemnost podle IXP pisemnosti.
        /// </summary>
        /// <param name="ixp">Index [primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>VLASTI.IXP_SPIS, neni-li pisemnost spisem, prazdny retezec</returns>
        /// <exception cref="GWflServerException">Nepovedl se dohledat spis.</exception>
        public GString GetIxpSpisRaw(GString ixp, bool newTransaction)
        {
            #region parameters check
            if ((Telvovio.General.GString)null == ixp || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900798);
            }
            #endregion
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // This lookup uses the raw database of its own cache object instead of the shared
            // connection. Even so, the finally block still disconnects the shared context when
            // newTransaction is true.
            using (GDbCache gdbCache = new GDbCache(ServerContext, "Přímé dohledání typ_ag"))
            {
                GDatabase database = gdbCache.RawDatabase;

                GString ixp_spis = new GString(12, true);
                GInt16 priz_spis = new GInt16();
                try
                {
                    if (!database.SQL.SelectImmediate("SELECT ixp_spis, priz_spis "
                        + " FROM vas.wflspid "
                        + " WHERE  ixp = ? ", new IGDbType[1]
                        {
                            ixp
                        }, ixp_spis, priz_spis))
                    { 
                        //vas.wflspidxx diky asynchronimu zpracovani nemusi byt v uvedenem case jeste zpracovano do vas.wflspid takze dohledat v zaloznim archivu pro predchozi roky
                        if (!database.SQL.SelectImmediate("SELECT ixp_spis, priz_spis "
                        + " FROM vas.wflspidxx "
                        + " WHERE  ixp = ? ", new IGDbType[1]
                        {
                            ixp
                        }, ixp_spis, priz_spis))
                        {                            
                           throw new GWflServerException(21900799, 21900139);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new GWflServerException(21900800, 21900138, ex, ixp.BaseValueTrimmed); 
                }
                finally
                {
                    if (newTransaction)
                    {
                        CondDbDisconnect();
                    }
                }

               
                // Any flag value other than 2 means the document is treated as not a case file,
                // and an empty string is returned instead of the stored case key. JeSpis, by
                // contrast, tests for 1.
                if (priz_spis != 2) //Pisemnost neni spisem
                {
                    ixp_spis = new GString("");
                }

                return ixp_spis;
            }
        }

        /// <summary>
        /// Vrati VLASTI.IXP_SPIS, ze zaznamu WFLSPID pro danou pisemnost podle IXP pisemnosti.
        /// </summary>
        /// <param name="ixp">Index [primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>VLASTI.IXP_SPIS, neni-li pisemnost spisem, prazdny retezec</returns>
        /// <exception cref="GWflServerException">Nepovedl se dohledat spis.</exception>
        public GString GetIxpSpis(GString ixp, bool newTransaction)
        {
            #region parameters check
            if ((Telvovio.General.GString)null == ixp || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(19000006);
            }
            #endregion
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString ixp_spis = new GString(12, true);
            GInt16 priz_spis = new GInt16();
            try
            {
                if(!Database.SQL.SelectImmediate("SELECT ixp_spis, priz_spis "
                    + " FROM vas.wflspid " 
                    + " WHERE  ixp = ? ", new IGDbType[1]
                    {
                        ixp
                    }, ixp_spis, priz_spis))
                {
                    //vas.wflspidxx diky asynchronimu zpracovani nemusi byt v uvedenem case jeste zpracovano do vas.wflspid takze dohledat v zaloznim archivu pro predchozi roky
                    if(!Database.SQL.SelectImmediate("SELECT ixp_spis, priz_spis "
                    + " FROM vas.wflspidxx "
                    + " WHERE  ixp = ? ", new IGDbType[1]
                    {
                        ixp
                    }, ixp_spis, priz_spis))
                    {
                        throw new GWflServerException(19000007, 21900139);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(19000008, 21900138, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // As in GetIxpSpisRaw, the stored key is replaced by an empty string unless the flag
            // is 2.
            if (priz_spis != 2)
            {
                ixp_spis = new GString("");
            }
            return ixp_spis;
        }

        /// <summary>
        /// Vrati IXP_SPIS ze zaznamu SSLSDCJ pro danou pisemnost podle cisla jednaci pisemnosti (DENIK, ROK, POR_CISLO).
        /// </summary>
        /// <param name="denik">Sluzebni denik prichozi pisemnosti (denik v systemu, ne denik na prijmu).</param>
        /// <param name="rok">Rok vlozeni pisemnosti do dennilu.</param>
        /// <param name="porCislo">Poradove cislo v roce pisemnosti vlozene do dennilu.</param>
        /// <returns>VLASTI.IXP_SPIS</returns>
        public GString GetIxpSpis(GString denik, GInt16 rok, GInt32 porCislo)
        {
            return GetIxpSpis(denik, rok, porCislo, true);
        }

        /// <summary>
        /// Vrati IXP_SPIS ze zaznamu SSLSDCJ pro danou pisemnost podle cisla jednaci pisemnosti (DENIK, ROK, POR_CISLO).
        /// </summary>
        /// <param name="denik">Sluzebni denik prichozi pisemnosti (denik v systemu, ne denik na prijmu).</param>
        /// <param name="rok">Rok vlozeni pisemnosti do dennilu.</param>
        /// <param name="porCislo">Poradove cislo v roce pisemnosti vlozene do dennilu.</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>VLASTI.IXP_SPIS</returns>
        /// <exception cref="GWflServerException">Pisemnost nenalezena. Nepovedl se dohledat index vlozce [IXP_SPIS].</exception>
        public GString GetIxpSpis(GString denik, GInt16 rok, GInt32 porCislo, bool newTransaction)
        {
            #region parameters check
            if ((Telvovio.General.GString)null == denik || denik.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900359);
            }
            #endregion
            if(newTransaction)
            {
                ReinitServerContext();
            }

            GString ixp_spis = new GString(12, true);
            try
            {
                if (!Database.SQL.SelectImmediate("SELECT ixp_spis " +
                    " FROM vas.sslsdcj " +
                    " WHERE  sslden = ? AND rok = ? AND por_cislo = ?"
                    , new IGDbType[3]
                {
                      denik,
                      rok,
                      porCislo
                }, ixp_spis))
                {
                    //vas.sslsdcjxx diky asynchronimu zpracovani nemusi byt v uvedenem case jeste zpracovano do vas.sslsdcj takze dohledat v zaloznim archivu pro predchozi roky
                    if (!Database.SQL.SelectImmediate("SELECT ixp_spis " +
                    "  FROM vas.sslsdcjxx " +
                    " WHERE  sslden = ? AND rok = ? AND por_cislo = ?"
                    , new IGDbType[3]
                    {
                      denik,
                      rok,
                      porCislo
                }, ixp_spis))
                    {
                        // When the reference number exists in neither table, this throws. The
                        // catch below then rewraps it without the arguments that were searched
                        // for.
                        throw new GWflServerException(21900360, 21900148);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900362, 21900064, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return ixp_spis;
        }

        /// <summary>
        /// Vrati, zda je dana pisemnost spisem. Hleda se nejprve v aktualnich zaznamech, pak v zaloznim archivu.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <returns>je pisemnost spisem</returns>
        /// <exception cref="GWflServerException"> Cannot access database.</exception>
        public bool JeSpis(GString ixp)
        {
            return JeSpis(ixp, true);
        }

        /// <summary>
        /// Vrati, zda je dana pisemnost spisem. Hleda se nejprve v aktualnich zaznamech, pak v zaloznim archivu.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="handleTransaction">Pokud je true, zacina se transakce, ale i se po sobe uklizi (commit / dispozice spojeni).</param>
        /// <returns>je pisemnost spisem</returns>
        public bool JeSpis(GString ixp, bool handleTransaction)
        {
            // No null check is done on ixp. A null or empty key is simply passed to the query.
            try
            {
                if (handleTransaction)
                    ReinitServerContext();

                GString ixpSpis = new GString(12, true);
                //pokud je v systemu spis, priradim true
                if (Database.SQL.SelectImmediate(
                        "SELECT ixp_spis FROM vas.wflspid " 
                        + " WHERE priz_spis = 1 "
                        + " AND ixp = ? ", new IGDbType[1] { ixp },
                                ixpSpis))
                {
                    return true;
                }
                else
                {
                    //vas.wflspidxx diky asynchronimu zpracovani nemusi byt v uvedenem case jeste zpracovano do vas.wflspid takze dohledat v zaloznim archivu pro predchozi roky
                    if (Database.SQL.SelectImmediate(
                        "SELECT ixp_spis  FROM vas.wflspidxx "
                        + " WHERE priz_spis = 1 "
                        + " AND ixp = ? ", new IGDbType[1] { ixp },
                        ixpSpis))
                    {
                        return true;
                    }
                    else
                    {

                        return false;
                    }
                }
            }
            catch (GException ex)
            {
                throw new GWflServerException(29500015, 29550005, ex.Message);
            }
            finally
            {
                if (handleTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

        }


        /// <summary>
        /// Vrati cislo jednaci spisu, do ktereho pisemnost patri. Neni-li pisemnost spisem, vrati prazdny retezec.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ, WFL.WFLVDLF] / Not NULL)</param>
        /// <returns>cislo jednaci spisu</returns>
        public GString GetSpZn(GString ixp)
        {
            GString spZn = new GString("");
            GString _ixpSpisu = new GString("");
            // GetIxpSpisRaw throws on an empty key or a missing row. It returns an empty string
            // only when the document exists but is not a case file, and in that case no reference
            // number is looked up.
            _ixpSpisu = GetIxpSpisRaw(ixp, true);
            if (_ixpSpisu.IsNullOrEmpty)
            {
                _ixpSpisu = (GString)"";
            }
            else
            {
                spZn = GetSpZnDleIxpSpisu(_ixpSpisu, true);
            }

            return spZn;
        }


        /// <summary>
        /// Vrati cislo jednaci spisu podle jeho IXP_SPIS. Neni-li nalezeno, vrati prazdny retezec.
        /// </summary>
        /// <param name="ixpSpis">index spisu</param>
        /// <returns>cislo jednaci spisu</returns>
        public GString GetSpZnDleIxpSpisu(GString ixpSpis)
        {
            return GetSpZnDleIxpSpisu(ixpSpis, true);
        }

        /// <summary>
        /// Vrati cislo jednaci spisu podle jeho IXP_SPIS. Neni-li nalezeno, vrati prazdny retezec.
        /// </summary>
        /// <param name="ixpSpis">index spisu</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>cislo jednaci spisu</returns>
        public GString GetSpZnDleIxpSpisu(GString ixpSpis, bool newTransaction)
        {
            #region parameters check

            if (ixpSpis == null || ixpSpis.IsNullOrEmpty)
                throw new GArgumentNullException(23402104);

            #endregion parameters check

            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString cj = new GString(50, true);

            try
            {
                if (!Database.SQL.SelectImmediate("SELECT cj " +
                    " FROM vas.sslsdcj " +
                    " WHERE  ixp_spis = ? ", new IGDbType[1]
                    {
                            ixpSpis
                    }, cj))
                {
                    //vas.sslsdcjxx diky asynchronimu zpracovani nemusi byt v uvedenem case jeste zpracovano do vas.sslsdcj takze dohledat v zaloznim archivu pro predchozi roky
                    Database.SQL.SelectImmediate("SELECT cj " +
                    " FROM vas.sslsdcjxx " +
                    " WHERE  ixp_spis = ? ", new IGDbType[1]
                    {
                            ixpSpis
                    }, cj);
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402105, 23421328, ex,
                    ixpSpis.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // An empty string is returned both when no row exists and when the stored reference
            // number is null.
            if (cj.IsNull)
            { 
                cj = new GString(""); 
            }
            return cj;
        }


        #region masivni operace
        /// <summary>
        /// Hromadne prepise spisy do jine SL. 
        /// </summary>
        /// <param name="ixpDatZmenaArr">pole s IXP a casem posledni zmeny</param>
        /// <param name="typVlast">Typ vlastnika, na ktereho chceme predat pisemnosti</param>
        /// <param name="ixsSuOd">IXS SL zdrojove</param>
        /// <param name="ixsFunOd">funkce, ze ktere se predava</param>
        /// <param name="ixsRefOd">IXS zam ze ktere se predava</param>
        /// <param name="ixsSuDo">novy IXS SUFFIX SL</param>
        /// <param name="ixsFunDo">nova funkce alespon povinne</param>
        /// <param name="ixsRefDo">novy IXS zam</param>
        /// <param name="ucelDist">text</param>
        /// <param name="zapisHist">zapisuje do historie</param>
        /// <param name="stopDist">nastavit priznak stopu u pisemnosti</param>
        /// <param name="typAut">typ automatickeho prijmu</param>
        /// <returns>Vysledek k jednotlivym pisemnostem, u nezpracovanych se zpravou o chybe.</returns>
        /// <exception cref="GWflServerException">Pri predani nastala chyba.</exception>
        public IGGroupResult HromadnePredani(
            GIxpDatZmena[] ixpDatZmenaArr
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            )
        {
            return HromadnePredani(
             ixpDatZmenaArr: ixpDatZmenaArr
             , typVlast: typVlast
             , ixsSuOd: ixsSuOd
             , ixsFunOd: ixsFunOd
             , ixsRefOd: ixsRefOd
             , ixsSuDo: ixsSuDo
             , ixsFunDo: ixsFunDo
             , ixsRefDo: ixsRefDo
             , ucelDist: ucelDist
             , zapisHist: zapisHist
             , stopDist: stopDist
             , typAut: typAut
             , newConnection: true
            );
        }

        /// <summary>
        /// Hromadne prepise spisy do jine SL. 
        /// </summary>
        /// <param name="ixpDatZmenaArr">pole s IXP a casem posledni zmeny</param>
        /// <param name="typVlast">Typ vlastnika, na ktereho chceme predat pisemnosti</param>
        /// <param name="ixsSuOd">IXS SL zdrojove</param>
        /// <param name="ixsFunOd">funkce, ze ktere se predava</param>
        /// <param name="ixsRefOd">IXS zam ze ktere se predava</param>
        /// <param name="ixsSuDo">novy IXS SUFFIX SL</param>
        /// <param name="ixsFunDo">nova funkce alespon povinne</param>
        /// <param name="ixsRefDo">novy IXS zam</param>
        /// <param name="ucelDist">text</param>
        /// <param name="zapisHist">zapisuje do historie</param>
        /// <param name="stopDist">nastavit priznak stopu u pisemnosti</param>
        /// <param name="typAut">typ automatickeho prijmu</param>
        /// <returns>Vysledek k jednotlivym pisemnostem, u nezpracovanych se zpravou o chybe.</returns>
        /// <exception cref="GWflServerException">Pri predani nastala chyba.</exception>
        public IGGroupResult HromadnePredaniWfl(
            GIxpDatZmena[] ixpDatZmenaArr
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            )
        {
            return HromadnePredaniWfl(
                   ixpDatZmenaArr: ixpDatZmenaArr
                   , typVlast: typVlast
                   , ixsSuOd: ixsSuOd
                   , ixsFunOd: ixsFunOd
                   , ixsRefOd: ixsRefOd
                   , ixsSuDo: ixsSuDo
                   , ixsFunDo: ixsFunDo
                   , ixsRefDo: ixsRefDo
                   , ucelDist: ucelDist
                   , zapisHist: zapisHist
                   , stopDist: stopDist
                   , typAut: typAut
                   , newConnection: true
                  );
        }

        /// <summary>
        /// Hromadne prepise spisy do jine SL.
        /// </summary>
        /// <param name="ixpDatZmenaArr">pole s IXP a casem posledni zmeny</param>
        /// <param name="typVlast">Typ vlastnika, na ktereho chceme predat pisemnosti</param>
        /// <param name="ixsSuOd">IXS SL zdrojove</param>
        /// <param name="ixsFunOd">funkce, ze ktere se predava</param>
        /// <param name="ixsRefOd">IXS zam ze ktere se predava</param>
        /// <param name="ixsSuDo">novy IXS SUFFIX SL</param>
        /// <param name="ixsFunDo">nova funkce alespon povinne</param>
        /// <param name="ixsRefDo">novy IXS zam</param>
        /// <param name="ucelDist">text</param>
        /// <param name="zapisHist">zapisuje do historie</param>
        /// <param name="stopDist">nastavit priznak stopu u pisemnosti</param>
        /// <param name="typAut">typ automatickeho prijmu</param>
        /// <param name="newConnection">pokud je true, znovu se obnovi spojeni a po skonceni se odpoji.</param>
        /// <returns>Vysledek k jednotlivym pisemnostem, u nezpracovanych se zpravou o chybe.</returns>
        /// <exception cref="GWflServerException">Pri predani nastala chyba.</exception>
        public IGGroupResult HromadnePredani(
            GIxpDatZmena[] ixpDatZmenaArr
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            , bool newConnection
            )
        {
            if (newConnection)
            {
                ReinitServerContext();
            }
            GSsltixp ssltixp = new GSsltixp();
            GSsltprd ssltprd = new GSsltprd();
            try
            {
                // The batch tables are emptied and committed before the loop starts. Afterwards
                // they list exactly the documents whose transfer succeeded in this call.
                ssltixp.SmazVsechnyZaznamy(false);
                ssltprd.SmazVsechnyZaznamy(false);
                Database.Commit();
            }
            catch
            {
                Database.Rollback();
                throw;
            }
            IGGroupResult igResult = new GGroupResult();
            try
            {
                // A null array throws, and the outer catch wraps that as a server exception. An
                // empty array returns an empty result after the batch tables have been cleared.
                foreach (GIxpDatZmena ixpDatZmena in ixpDatZmenaArr)
                {
                    try
                    {
                        PredaniSsl(
                             ixp: ixpDatZmena.Ixp
                             , datZmena: ixpDatZmena.DatZmena
                             , typVlast: typVlast
                             , ixsSuOd: ixsSuOd
                             , ixsFunOd: ixsFunOd
                             , ixsRefOd: ixsRefOd
                             , ixsSuDo: ixsSuDo
                             , ixsFunDo: ixsFunDo
                             , ixsRefDo: ixsRefDo
                             , ucelDist: ucelDist
                             , zapisHist: zapisHist
                             , stopDist: stopDist
                             , typAut: typAut
                             , newTransaction: false
                        );
                        // The key is recorded in the same transaction as its transfer. The commit
                        // on the next lines makes both the transfer and the batch-table entry
                        // durable together.
                        ssltixp.PridejIxp(ixpDatZmena.Ixp, false);
                        ssltprd.PridejIxp(ixpDatZmena.Ixp, false);
                        Database.Commit();
                        igResult.Add(new GGroupResultItem(ixpDatZmena.Ixp, (GString)""));
                        // In the charging subsystem, finance documents created from this one are
                        // transferred too, unless their state is 40, 60, 100 or 110. Each one runs
                        // in its own new transaction, after the main document has already been
                        // committed.
                        if (ApplicationInfo.Subsystem == GCommon.Subsystem.wflidvsChargin) //je-li pisemnost finanční doklad a je v DIZ, musi se vzit i DIZ a zpracovat
                        {
                            DataTable DizList = new DataTable();
                            GString sql = (GString)"SELECT v.ixp FROM vas.wflvdfk v INNER JOIN vas.wflspid s ON v.ixp = s.ixp WHERE s.stav_pis NOT IN (40, 60, 100, 110) AND v.ixp_zdroj = ?";
                            FillDataTable(DizList, (string)sql, new IGDbType[1] { ixpDatZmena.Ixp });
                            if (DizList != null && DizList.Rows.Count > 0)
                            {
                                //každou pisemnost v DIZ predame stejne, vztahem 1:1
                                foreach (DataRow DizRow in DizList.Rows)
                                {
                                    try
                                    {
                                        GString DizIxp = (GString)DizRow[0].ToString();
                                        // Passing newTransaction true here reinitialises the
                                        // server context inside the outer loop. Later iterations
                                        // of the outer loop then work on that renewed context.
                                        PredaniSsl(
                                            ixp: DizIxp
                                            , datZmena: NactiDatZmenaDokumentu(DizIxp)
                                            , typVlast: typVlast
                                            , ixsSuOd: ixsSuOd
                                            , ixsFunOd: ixsFunOd
                                            , ixsRefOd: ixsRefOd
                                            , ixsSuDo: ixsSuDo
                                            , ixsFunDo: ixsFunDo
                                            , ixsRefDo: ixsRefDo
                                            , ucelDist: ucelDist
                                            , zapisHist: true
                                            , stopDist: stopDist
                                            , typAut: new GInt16(0)
                                            , newTransaction: true
                                        );
                                    }
                                    catch
                                    {
                                        //chyba u navazane pisemnosti nebrani predani ostatnich
                                    }
                                }
                            }
                        }
                    }
                    catch (GNonFatalException exception)
                    {
                        // A non-fatal error rolls back only the current document and records its
                        // short message. Documents committed earlier stay transferred, and the
                        // loop continues with the next one.
                        Database.Rollback();
                        igResult.Add(new GGroupResultItem(ixpDatZmena.Ixp, (GString)exception.ShortMessage));
                    }
                    catch (Exception exception)
                    {
                        // Any other error rolls back the current document and ends the whole
                        // batch. The outer catch then wraps it, so the caller gets no partial
                        // result, even though earlier documents are already committed.
                        Database.Rollback();
                        throw exception;
                    }
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400565, 23420020, e);
            }
            finally
            {
                if (newConnection)
                {
                    CondDbDisconnect();
                }
            }

            return igResult;
        }

        /// <summary>
        /// Hromadne prepise spisy do jine SL. 
        /// </summary>
        /// <param name="ixpDatZmenaArr">pole s IXP a casem posledni zmeny</param>
        /// <param name="typVlast">Typ vlastnika, na ktereho chceme predat pisemnosti</param>
        /// <param name="ixsSuOd">IXS SL zdrojove</param>
        /// <param name="ixsFunOd">funkce, ze ktere se predava</param>
        /// <param name="ixsRefOd">IXS zam ze ktere se predava</param>
        /// <param name="ixsSuDo">novy IXS SUFFIX SL</param>
        /// <param name="ixsFunDo">nova funkce alespon povinne</param>
        /// <param name="ixsRefDo">novy IXS zam</param>
        /// <param name="ucelDist">text</param>
        /// <param name="zapisHist">zapisuje do historie</param>
        /// <param name="stopDist">nastavit priznak stopu u pisemnosti</param>
        /// <param name="typAut">typ automatickeho prijmu</param>
        /// <param name="newConnection">pokud je true, znovu se obnovi spojeni a po skonceni se odpoji.</param>
        /// <returns>Vysledek k jednotlivym pisemnostem, u nezpracovanych se zpravou o chybe.</returns>
        /// <exception cref="GWflServerException">Pri predani nastala chyba.</exception>
        public IGGroupResult HromadnePredaniWfl(
            GIxpDatZmena[] ixpDatZmenaArr
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            , bool newConnection
            )
        {
            if (newConnection)
            {
                ReinitServerContext();
            }
            GSsltixp ssltixp = new GSsltixp();
            GSsltprd ssltprd = new GSsltprd();
            try
            {
                ssltixp.SmazVsechnyZaznamy(false);
                ssltprd.SmazVsechnyZaznamy(false);
                Database.Commit();
            }
            catch
            {
                Database.Rollback();
                throw;
            }
            IGGroupResult igResult = new GGroupResult();
            try
            {
                foreach (GIxpDatZmena ixpDatZmena in ixpDatZmenaArr)
                {
                    try
                    {
                        // Unlike HromadnePredani, this variant does not cascade to linked finance
                        // documents itself. Predani still does that on its own in the charging
                        // subsystem.
                        Predani(
                            ixp: ixpDatZmena.Ixp
                            , datZmena: ixpDatZmena.DatZmena
                            , typVlast: typVlast
                            , ixsSuOd: ixsSuOd
                            , ixsFunOd: ixsFunOd
                            , ixsRefOd: ixsRefOd
                            , ixsSuDo: ixsSuDo
                            , ixsFunDo: ixsFunDo
                            , ixsRefDo: ixsRefDo
                            , ucelDist: ucelDist
                            , zapisHist: zapisHist
                            , stopDist: stopDist
                            , typAut: typAut
                            , zapisPreProTmp: false
                            , newTransaction: false
                        );
                        ssltixp.PridejIxp(ixpDatZmena.Ixp, false);
                        ssltprd.PridejIxp(ixpDatZmena.Ixp, false);
                        Database.Commit();
                        igResult.Add(new GGroupResultItem(ixpDatZmena.Ixp, (GString)""));

                    }
                    catch (GNonFatalException exception)
                    {
                        Database.Rollback();
                        igResult.Add(new GGroupResultItem(ixpDatZmena.Ixp, (GString)exception.ShortMessage));
                    }
                    catch (Exception exception)
                    {
                        Database.Rollback();
                        throw exception;
                    }
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900284, 23420020, e);
            }
            finally
            {
                if (newConnection)
                {
                    CondDbDisconnect();
                }
            }

            return igResult;
        }
        #endregion
        #region standardni kancelarske operace
        /// <summary>
        /// Prevezmi spis se zohlednenim priznaku, ze se ma napred predat pruhledny obal
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <returns></returns>
        public GDateTime PredaniSPodporouPredavacihoProtokolu(GString ixp, GDateTime datZmena, 
            GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, 
            GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, bool newTransaction)
        {
            // This passes false for zapisPreProTmp and forwards newTransaction as the connection
            // flag.
            return this.PredaniSPodporouPredavacihoProtokolu(ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, new GInt16(0), false, newTransaction);
        }
        /// <summary>
        /// Prevezmi spis se zohlednenim priznaku, ze se ma napred predat pruhledny obal
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <returns></returns>
        public GDateTime PredaniSPodporouPredavacihoProtokolu(
            GString ixp,
            GDateTime datZmena,
            GInt16 typVlast,
            GString ixsSuOd,
            GString ixsFunOd,
            GString ixsRefOd,
            GString ixsSuDo,
            GString ixsFunDo,
            GString ixsRefDo,
            GString ucelDist,
            bool zapisHist,
            bool stopDist,
            GInt16 typAut,
            bool zapisPreProTmp

            )
        {
            return PredaniSPodporouPredavacihoProtokolu(
                ixp: ixp
                , datZmena: datZmena
                , typVlast: typVlast
                , ixsSuOd: ixsSuOd
                , ixsFunOd: ixsFunOd
                , ixsRefOd: ixsRefOd
                , ixsSuDo: ixsSuDo
                , ixsFunDo: ixsFunDo
                , ixsRefDo: ixsRefDo
                , ucelDist: ucelDist
                , zapisHist: zapisHist
                , stopDist: stopDist
                , typAut: typAut
                , zapisPreProTmp: zapisPreProTmp
                , newConnection: true
             );
        }
        /// <summary>
        /// Prevzeti pisemnosti nebo spisu s dedicnosti ve vlastnictvi v nove transakci.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID</param>
        /// <param name="datZmena">casova znacka urcujici, na jakou verzi se ma delat predani</param>
        /// <param name="typVlast">typ vlastnika</param>
        /// <param name="ixsSuOd">suffix uradu predavajici spisove sluzby</param>
        /// <param name="ixsFunOd">funkce predavajici spisove sluzby</param>
        /// <param name="ixsRefOd">referent predavajici</param>
        /// <param name="ixsSuDo">suffix uradu cilove spisove sluzby</param>
        /// <param name="ixsFunDo">funkce cilove spisove sluzby</param>
        /// <param name="ixsRefDo">referent prebirajici</param>
        /// <param name="ucelDist">text poznamky k distribuci</param>
        /// <param name="zapisHist">zapisovat do historie</param>
        /// <param name="stopDist">priznak stopu na pisemnosti</param>
        /// <param name="typAut">typ automatu</param>
        /// <returns>datum posledni zmeny</returns>
        public GDateTime Predani(
            GString ixp
            , GDateTime datZmena
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            )
        {
            if (datZmena == null || datZmena.IsNull)
            {
                throw new GArgumentNullException(21900783);
            }
            // This overload always opens and commits its own transaction, with the given automatic-intake
            // type and the batch tables left untouched.
            return this.Predani(ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, typAut, false, true);
        }
        /// <summary>
        /// Prevezmi spis se zohlednenim priznaku, ze se ma napred predat pruhledny obal
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <param name="newConnection"></param>
        /// <returns></returns>
        public GDateTime PredaniSPodporouPredavacihoProtokolu(GString ixp, GDateTime datZmena,
            GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, 
            GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, bool zapisPreProTmp, bool newConnection)
        {
            // The typAut value is fixed at 0; only the overload that takes typAut forwards it.
            return Predani(
                ixp: ixp
                , datZmena: datZmena
                , typVlast: typVlast
                , ixsSuOd: ixsSuOd
                , ixsFunOd: ixsFunOd
                , ixsRefOd: ixsRefOd
                , ixsSuDo: ixsSuDo
                , ixsFunDo: ixsFunDo
                , ixsRefDo: ixsRefDo
                , ucelDist: ucelDist
                , zapisHist: zapisHist
                , stopDist: stopDist
                , typAut: new GInt16(0)
                , zapisPreProTmp: zapisPreProTmp
                , newTransaction: newConnection
            );
        }
        /// <summary>
        /// Prevezmi spis se zohlednenim priznaku, ze se ma napred predat pruhledny obal
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="typVlast"></param>
        /// <param name="ixsSuOd"></param>
        /// <param name="ixsFunOd"></param>
        /// <param name="ixsRefOd"></param>
        /// <param name="ixsSuDo"></param>
        /// <param name="ixsFunDo"></param>
        /// <param name="ixsRefDo"></param>
        /// <param name="ucelDist"></param>
        /// <param name="zapisHist"></param>
        /// <param name="stopDist"></param>
        /// <param name="newConnection"></param>
        /// <returns></returns>
        public GDateTime PredaniSPodporouPredavacihoProtokolu(
            GString ixp
            , GDateTime datZmena
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            , bool zapisPreProTmp
            , bool newConnection
            )
        {
            if (datZmena == null || datZmena.IsNull)
            {
                throw new GArgumentNullException(26230003);
            }
            return Predani(
                ixp: ixp
                , datZmena: datZmena
                , typVlast: typVlast
                , ixsSuOd: ixsSuOd
                , ixsFunOd: ixsFunOd
                , ixsRefOd: ixsRefOd
                , ixsSuDo: ixsSuDo
                , ixsFunDo: ixsFunDo
                , ixsRefDo: ixsRefDo
                , ucelDist: ucelDist
                , zapisHist: zapisHist
                , stopDist: stopDist
                , typAut: typAut
                , zapisPreProTmp: zapisPreProTmp
                , newTransaction: newConnection
            );
        }

        /// <summary>
        /// Prevzeti pisemnosti nebo spisu s dedicnosti ve vlastnictvi.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="datZmena">casova znacka urcujici, na jakou verzi se ma delat predani</param>
        /// <param name="typVlast">typ vlastnika</param>
        /// <param name="ixsSuOd">index[primary key] suffixu uradu predajci spisove sluzby (FOREIGN KEY - VAS.SSLIXS))</param>
        /// <param name="ixsFunOd">index[primary key] funkce predajci spisove sluzby [FOREIGN KEY - VAS.SSLIXS]</param>
        /// <param name="ixsRefOd">index[primary key] sL predajce (FOREIGN KEY - VAS.SSLIXS))</param>
        /// <param name="ixsSuDo">index[primary key] suffixu cilove spisove sluzby (FOREIGN KEY - VAS.SSLIXS))</param>
        /// <param name="ixsFunDo">index[primary key] funkce cilove spisove sluzby (FOREIGN KEY - VAS.SSLIXS))</param>
        /// <param name="ixsRefDo">index[primary key] sL zamestnance prebirajici spis (FOREIGN KEY - VAS.SSLIXS))</param>
        /// <param name="ucelDist">text poznamky k distribuci ve WFL.WFLSIOC⇗.POZNAMKA⇖</param>
        /// <param name="zapisHist">zapisovat do historie</param>
        /// <param name="stopDist">priznak, zda se ma nastavit stop na pisemnosti</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>datum posledni zmeny</returns>
        /// <exception cref="GWflServerException">Predani se nepovedlo.</exception>
        public GDateTime Predani(
            GString ixp
            , GDateTime datZmena
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , bool newTransaction
            )
        {
            if (datZmena == null || datZmena.IsNull)
            {
                throw new GArgumentNullException(26230002);
            }
            // The change time is required here, so the lookup fallback in the main Predani is
            // never used on this path.
            return this.Predani(ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, new GInt16(0), false, newTransaction);
        }

        /// <summary>
        /// Prevzeti pisemnosti nebo spisu s dedicnosti ve vlastnictvi.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID</param>
        /// <param name="datZmena">casova znacka urcujici, na jakou verzi se ma delat predani</param>
        /// <param name="typVlast">typ vlastnika</param>
        /// <param name="ixsSuOd">suffix uradu predavajici spisove sluzby</param>
        /// <param name="ixsFunOd">funkce predavajici spisove sluzby</param>
        /// <param name="ixsRefOd">referent predavajici</param>
        /// <param name="ixsSuDo">suffix uradu cilove spisove sluzby</param>
        /// <param name="ixsFunDo">funkce cilove spisove sluzby</param>
        /// <param name="ixsRefDo">referent prebirajici</param>
        /// <param name="ucelDist">text poznamky k distribuci</param>
        /// <param name="zapisHist">zapisovat do historie</param>
        /// <param name="stopDist">priznak stopu na pisemnosti</param>
        /// <param name="zapisPreProTmp">zda si ma zapisovat informace pro davkove zpracovani</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>datum posledni zmeny</returns>
        public GDateTime Predani(
            GString ixp
            , GDateTime datZmena
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , bool zapisPreProTmp
            , bool newTransaction
            )
        {
            // No null check on the change time is made here. A null value reaches the main
            // overload, which then reads the latest change time itself.
            return this.Predani(ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, new GInt16(0), zapisPreProTmp, newTransaction);
        }

        /// <summary>
        /// Prevezeti pisemnosti nebo spisu s dedicnosti ve vlastnictvi.
        /// </summary>
        /// <param name="ixp">index[primary key] odpovidajici zaznamu WFLSPID ([FOREIGN KEY - WFL.WFLSPIZ,WFL.WFLVDLF] / Not NULL)</param>
        /// <param name="datZmena">casova znacka urcujici, na jakou verzi se ma delat predani</param>
        /// <param name="typVlast">Typ vlastnika</param>
        /// <param name="ixsSuOd">index[primary key] suffixu uradu predajci spisove sluzby (FOREIGN KEY - VAS.SSLIXS]</param>
        /// <param name="ixsFunOd">index[primary key] funkce predajci spisove sluzby (FOREIGN KEY - VAS.SSLIXS])</param>
        /// <param name="ixsRefOd">index[primary key] sL predajce (FOREIGN KEY - VAS.SSLIXS])</param>
        /// <param name="ixsSuDo">index[primary key] suffixu cilove spisove sluzby (FOREIGN KEY - VAS.SSLIXS])</param>
        /// <param name="ixsFunDo">index[primary key] funkce cilove spisove sluzby (FOREIGN KEY - VAS.SSLIXS])</param>
        /// <param name="ixsRefDo">index[primary key] sL zamestnance prebirajici spis (FOREIGN KEY - VAS.SSLIXS])</param>
        /// <param name="ucelDist">text poznamky k distribuci ve WFLSIOC⇗.POZNAMKA⇖</param>
        /// <param name="zapisHist">zapisovat do historie</param>
        /// <param name="stopDist">priznak, zda se ma nastavit stop na pisemnosti</param>
        /// <param name="typAut">typ automatu</param>
        /// <param name="zapisPreProTmp">zda si ma zapisovat informace pro davkove zpracovani</param>
        /// <param name="newTransaction">pokud je true, znovu se obnovi spojeni a zacne nova transakce.</param>
        /// <returns>datum posledni zmeny</returns>
        /// <exception cref="GWflServerException">Predani se nepovedlo.</exception>
        /// <exception cref="GNonFatalException">Predani bylo odmitnuto nefatalni chybou.</exception>
        public GDateTime Predani(
            GString ixp
            , GDateTime datZmena
            , GInt16 typVlast
            , GString ixsSuOd
            , GString ixsFunOd
            , GString ixsRefOd
            , GString ixsSuDo
            , GString ixsFunDo
            , GString ixsRefDo
            , GString ucelDist
            , bool zapisHist
            , bool stopDist
            , GInt16 typAut
            , bool zapisPreProTmp
            , bool newTransaction
            )
        {
            #region Kontrola argumentu
            if (ixp == (GString)null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400037);
            }
            if (ixsSuOd == (GString)null)
                ixsSuOd = new GString((ushort)12, true);
            if (ixsFunOd == (GString)null)
                ixsFunOd = new GString((ushort)12, true);
            if (ixsRefOd == (GString)null)
                ixsRefOd = new GString((ushort)12, true);
            if (ixsSuDo == (GString)null)
                ixsSuDo = new GString((ushort)12, true);
            // The target function is the only recipient part that is required. A missing suffix,
            // sender or employee is replaced by a 12-character null value, and a missing note by
            // an empty string.
            if (ixsFunDo == (GString)null || ixsFunDo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400042);
            }
            if (ixsRefDo == (GString)null)
                ixsRefDo = new GString((ushort)12, true);
            if (ucelDist == (GString)null)
                ucelDist = new GString("");
            #endregion
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            GSsltixp ssltixp = new GSsltixp();
            GSsltprd ssltprd = new GSsltprd();
            // The batch-processing tables are cleared and committed before the transfer runs. That
            // way, if the transfer then fails, they do not still hold keys from an earlier run.
            if (zapisPreProTmp)
            {
                try
                {
                    ssltixp.SmazVsechnyZaznamy(false);
                    ssltprd.SmazVsechnyZaznamy(false);
                    this.Database.Commit();
                }
                catch
                {
                    this.Database.Rollback();
                    throw;
                }
            }

            gspg_wfl_pre_one01 process = new gspg_wfl_pre_one01(this.Database);
            gspg_wfl_pre_one03 processVz = new gspg_wfl_pre_one03(this.Database);

            // This cannot be reached through the shown overloads, because they all reject a null
            // change time first. It applies only when this overload is called directly.
            if (datZmena == null || datZmena.IsNull)
                datZmena = this.DatumPosledniZmenyPisemnosti(ixp, false);
            try
            {
                // Both branches pick the procedure by the same database version test, and the
                // catch blocks and the final return repeat that test, so the error text and the
                // returned change time always come from the procedure that actually ran. Any
                // change to the test has to be made in all three places.
                if (ServerContext.TestMinDbVersion("390XXX004X36"))
                {
                    processVz.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, datZmena, typVlast,
                                    ixsFunDo, ixsSuDo, ixsRefDo,
                                    ixsFunOd, ixsSuOd, ixsRefOd,
                                    ucelDist, stopDist ? new GInt16(1) : new GInt16(0), zapisHist ? new GInt16(1) : new GInt16(0), new GInt16(0), typAut);
                    processVz.Execute();
                }
                else
                {
                    process.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, datZmena, typVlast,
                                    ixsFunDo, ixsSuDo, ixsRefDo,
                                    ixsFunOd, ixsSuOd, ixsRefOd,
                                    ucelDist, stopDist ? new GInt16(1) : new GInt16(0), zapisHist ? new GInt16(1) : new GInt16(0));
                    process.Execute();
                }
                if (zapisPreProTmp)
                {
                    ssltixp.PridejIxp(ixp, false);
                    ssltprd.PridejIxp(ixp, false);
                }

                if (ApplicationInfo.Subsystem == GCommon.Subsystem.wflidvsChargin)
                {

                    DataTable DizList = new DataTable();
                    GString sql = (GString)"SELECT v.ixp FROM vas.wflvdfk v INNER JOIN vas.wflspid s ON v.ixp = s.ixp WHERE s.stav_pis NOT IN (40, 60, 100, 110) AND v.ixp_zdroj = ?";
                    FillDataTable(DizList, (string)sql, new IGDbType[1] { ixp });
                    if (DizList != null && DizList.Rows.Count > 0)
                    {
                        foreach (DataRow DizRow in DizList.Rows)
                        {
                            GString DizIxp = (GString)DizRow[0].ToString();
                            datZmena = this.DatumPosledniZmenyPisemnosti(DizIxp, false);
                            try
                            {
                                // Linked finance documents always go through the older procedure
                                // with its shorter parameter list, whatever the database version;
                                // no automatic-intake type is passed here. Each one uses its own
                                // freshly read change time, not the time of the main document.
                                gspg_wfl_pre_one01 processDiz = new gspg_wfl_pre_one01(this.Database);
                                processDiz.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), DizIxp, datZmena, typVlast,
                                                    ixsFunDo, ixsSuDo, ixsRefDo,
                                                    ixsFunOd, ixsSuOd, ixsRefOd,
                                                    ucelDist, stopDist ? new GInt16(1) : new GInt16(0), zapisHist ? new GInt16(1) : new GInt16(0));
                                processDiz.Execute();

                            }
                            catch
                            {
                                //chyba u navazane pisemnosti nebrani predani ostatnich
                            }
                        }
                    }
                }
                // The commit happens only when this call owns the transaction. Otherwise the
                // caller commits, as the bulk transfer does after recording the key in the batch
                // tables.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException ex)
            {
                // The rollback happens even when the caller owns the transaction, so the caller's
                // uncommitted work on this connection is discarded too.
                Database.Rollback();
                string CzechText = "";
                if (ServerContext.TestMinDbVersion("390XXX004X36"))
                {
                    // The procedure's local error text becomes the inner exception message. The
                    // original exception is kept as its inner cause.
                    CzechText = (string)processVz.o_lok_err.Trimmed;
                }
                else
                {
                    CzechText = (string)process.o_lok_err.Trimmed;
                }
                throw new GWflServerException(23400111, 23400010, new Exception(CzechText, ex), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                string CzechText = "";
                if (ServerContext.TestMinDbVersion("390XXX004X36"))
                {
                    CzechText = (string)processVz.o_lok_err.Trimmed;
                }
                else
                {
                    CzechText = (string)process.o_lok_err.Trimmed;
                }
                // A non-fatal refusal is thrown as GNonFatalException, so bulk callers record it
                // for this document and carry on. Any other failure is wrapped as a server
                // exception and stops the batch.
                throw new GNonFatalException(23400555, 23400000, new Exception(CzechText, ex), ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23400112, 23400010, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // The returned time is the change time reported by the procedure for the main
            // document. The loop over linked documents overwrites datZmena but not this output.
            if (ServerContext.TestMinDbVersion("390XXX004X36"))
            {
                return processVz.o_dat_zmena;
            }
            else
            {
                return process.o_dat_zmena;
            }
        }
        #endregion
    }
}
