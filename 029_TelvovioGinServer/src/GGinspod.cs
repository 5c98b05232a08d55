using System;
using System.Data;
using System.Reflection;
using System.Collections;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Aplikační logika týkající se spisových uzlů
    /// </summary>
    public class GGinspod : GAppLogic, IGGinspod
    {

        #region Constants
        /// <summary>
        /// Definuje id uzlu "Neznámý uzel".
        /// </summary>
        public const string m_csIxsSuNezarazeno = "0000SS00001J";
        #endregion

        #region Properties

        private static Assembly ThisAssembly
        {
            get { return typeof(Telvovio.Gin.Server.GGinspod).Assembly; }
        }

        #endregion Properties

        #region Daneinnost
        /// <summary>
        /// Vytvori WHERE statement pro SELECTy tabulek na zaklade filtru
        /// </summary>
        /// <param name="filtry"></param>
        /// <returns></returns>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinspod>[] filtry)
        {
            GWhereBuilder gWhere = new GWhereBuilder();
            foreach (GFilter<FilGinspod> baseFilter in filtry)
            {
                GWhere where = new GWhere(baseFilter);
                // Every filter falls through to the default case, so the FilterId name is used
                // directly as a column of ginspod. A filter ID must therefore match a real column
                // name.
                switch (baseFilter.FilterId)
                {
                    default:
                        where.Column = "ginspod." + baseFilter.FilterId;
                        break;
                }
                gWhere.Add(where);
            }
            return gWhere;
        }
        #endregion Daneinnost

        #region IGGinspod Members
        /// <summary>
        /// Cte informace o spisovam uzlu
        /// </summary>
        /// <param name="ixsSu">
        /// Priznak spisoveho uzlu
        /// </param>
        /// <param name="lic">
        /// Licence
        /// </param>
        /// <param name="aktivita">
        /// Aktivita uzlu
        /// </param>
        /// <param name="poznamka">
        /// Poznamka
        /// </param>
        /// <param name="datOd">
        /// Datum od
        /// </param>
        /// <param name="datDo">
        /// Datum do
        /// </param>
        /// <param name="datZmena">
        /// Datum zmeny
        /// </param>
        /// <param name="zmenuProv">
        /// Zmenu prov
        /// </param>
        /// <param name="zkratka">
        /// Zkratka
        /// </param>
        /// <param name="nazev">
        /// Nazev
        /// </param>
        /// <param name="prizPod">
        /// Privzn. podriz. soub. (pouzije se pri zakladani novych soub.)
        /// </param>
        /// <param name="prizVyp">
        /// Privzn. vyp. uz.
        /// </param>
        /// <param name="ixsNad">
        /// Id nadrizeneho uzlu
        /// </param>
        /// <param name="licAdr">
        /// Lic osoby adr
        /// </param>
        /// <param name="oficNazev">
        /// Oficialni nazev
        /// </param>
        /// <param name="csNazev">
        /// Cs nazev
        /// </param>
        /// <param name="numPod">
        /// Num posledni podriz. x
        /// </param>
        /// <param name="mail">
        /// Email
        /// </param>
        /// <param name="tel">
        /// Telefonni cislo
        /// </param>
        /// <param name="url">
        /// URL
        /// </param>
        /// <param name="prizKur">
        /// Privzn. kurz. zapis.
        /// </param>
        /// <param name="ixsFun">
        /// Ix resitele uzlu
        /// </param>
        /// <param name="ixsTre">
        /// Ix kancelare uzlu
        /// </param>
        public void ReadGinspodDetail(GString ixsSu, ref GString lic, ref GInt16 aktivita, ref GString poznamka, ref GDateTime datOd, ref GDateTime datDo, ref GDateTime datZmena, ref GString zmenuProv, ref GString zkratka, ref GString nazev, ref GInt16 prizPod, ref GInt16 prizVyp, ref GString ixsNad, ref GString licAdr, ref GString oficNazev, ref GString csNazev, ref GInt16 numPod, ref GString mail, ref GString tel, ref GString url, ref GInt16 prizKur, ref GString ixsFun, ref GString ixsTre)
        {
            // This overload always works in its own transaction.
            ReadGinspodDetail(ixsSu, ref lic, ref aktivita, ref poznamka, ref datOd, ref datDo, ref datZmena, ref zmenuProv, ref zkratka, ref nazev, ref prizPod, ref prizVyp, ref ixsNad, ref licAdr, ref oficNazev, ref csNazev, ref numPod, ref mail, ref tel, ref url, ref prizKur, ref ixsFun, ref ixsTre, true);
        }
		
		/// <summary>
        /// Cte informace o spisovem uzlu
        /// </summary>
        /// <param name="ixsSu">
        /// Priznak spisoveho uzlu
        /// </param>
        /// <param name="lic">
        /// Licence
        /// </param>
        /// <param name="aktivita">
        /// Aktivita uzlu
        /// </param>
        /// <param name="poznamka">
        /// Poznamka
        /// </param>
        /// <param name="datOd">
        /// Datum od
        /// </param>
        /// <param name="datDo">
        /// Datum do
        /// </param>
        /// <param name="datZmena">
        /// Datum zmeny
        /// </param>
        /// <param name="zmenuProv">
        /// Zmenu prov
        /// </param>
        /// <param name="zkratka">
        /// Zkratka
        /// </param>
        /// <param name="nazev">
        /// Nazev
        /// </param>
        /// <param name="prizPod">
        /// Privzn. podriz. soub. (pouzije se pri zakladani novych soub.)
        /// </param>
        /// <param name="prizVyp">
        /// Privzn. vyp. uz.
        /// </param>
        /// <param name="ixsNad">
        /// Id nadrizeneho uzlu
        /// </param>
        /// <param name="licAdr">
        /// Lic osoby adr
        /// </param>
        /// <param name="oficNazev">
        /// Oficialni nazev
        /// </param>
        /// <param name="csNazev">
        /// Cs nazev
        /// </param>
        /// <param name="numPod">
        /// Num posledni podriz. x
        /// </param>
        /// <param name="mail">
        /// Email
        /// </param>
        /// <param name="tel">
        /// Telefonni cislo
        /// </param>
        /// <param name="url">
        /// URL
        /// </param>
        /// <param name="prizKur">
        /// Privzn. kurz. zapis.
        /// </param>
        /// <param name="ixsFun">
        /// Ix resitele uzlu
        /// </param>
        /// <param name="ixsTre">
        /// Ix kancelare uzlu
        /// </param> 
        /// <param name="newTransaction">
        /// Jestli se volá nová databázová transakce
        /// </param>
        public void ReadGinspodDetail
            (
                GString ixsSu, ref GString lic, ref GInt16 aktivita, ref GString poznamka, 
                ref GDateTime datOd, ref GDateTime datDo, ref GDateTime datZmena, 
                ref GString zmenuProv, ref GString zkratka, ref GString nazev, 
                ref GInt16 prizPod, ref GInt16 prizVyp, ref GString ixsNad, ref GString licAdr, 
                ref GString oficNazev, ref GString csNazev, ref GInt16 numPod, 
                ref GString mail, ref GString tel, ref GString url, 
                ref GInt16 prizKur, ref GString ixsFun, ref GString ixsTre, bool newTransaction
            )
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200216);
            }                       

            // Vlastní zpracování
            try
            {
                // ReinitServerContext and CondDbDisconnect are paired through the same flag. With
                // false, the caller owns the connection and transaction, and this method neither
                // opens nor closes them.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                string sqlServer = " SELECT " +
                                        "ixs_su, " +
                                        "lic, " +
                                        "aktivita, " +
                                        "poznamka, " +
                                        "dat_od, " +
                                        "dat_do, " +
                                        "dat_zmena, " +
                                        "zmenu_prov, " +
                                        "zkratka, " +
                                        "nazev, " +
                                        "priz_pod, " +
                                        "priz_vyp, " +
                                        "ixs_nad, " +
                                        "lic_adr, " +
                                        "ofic_nazev, " +
                                        "cs_nazev, " +
                                        "num_pod, " +
                                        "mail, " +
                                        "tel, " +
                                        "url, " +
                                        "priz_kur, " +
                                        "ixs_fun, " +
                                        "ixs_tre " +
                                    "FROM vas.ginspod " +
                                    "WHERE" +

                                    " ixs_su = ?";

                // The selected ixs_su goes into this buffer rather than the caller's argument, so
                // the key that was passed in is not overwritten.
                GString ixsSuRet = new GString(12, true);

                // When no row is found, a GException is thrown with the trimmed identifier.
                // Because it is a GException, the catch below rethrows it without wrapping it.
                if (!Database.SQL.SelectImmediate(sqlServer,
                    new GDbType[] { ixsSu },
                    new GDbType[] { 
                            ixsSuRet,
                            lic,
                            aktivita,
                            poznamka,
                            datOd,
                            datDo,
                            datZmena,
                            zmenuProv,
                            zkratka,
                            nazev,
                            prizPod,
                            prizVyp,
                            ixsNad,
                            licAdr,
                            oficNazev,
                            csNazev,
                            numPod,
                            mail,
                            tel,
                            url,
                            prizKur,
                            ixsFun,
                            ixsTre
                        }))
                {
                    throw new GException(23200053, ThisAssembly, ixsSu.BaseValueTrimmed);
                }

                // The char columns come back padded, so the text outputs are trimmed. Numeric and
                // date outputs are left as they are.
                lic = lic.Trimmed;
                poznamka = poznamka.Trimmed;
                zmenuProv = zmenuProv.Trimmed;
                zkratka = zkratka.Trimmed;
                nazev = nazev.Trimmed;
                ixsNad = ixsNad.Trimmed;
                licAdr = licAdr.Trimmed;
                oficNazev = oficNazev.Trimmed;
                csNazev = csNazev.Trimmed;
                mail = mail.Trimmed;
                tel = tel.Trimmed;
                url = url.Trimmed;
                ixsFun = ixsFun.Trimmed;
                ixsTre = ixsTre.Trimmed;
            }
            catch (GException)
            {
                // A GException is rethrown unchanged so that the not-found error keeps its own
                // code. Only other exceptions are wrapped under the generic read error.
                throw;
            }
            catch(Exception e)
            {
                throw new GException(23200054, ThisAssembly, e, "ReadGinspodDetail");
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
        /// Kratka metoda na zjisteni nazev uzlu
        /// </summary>
        /// <param name="ixsSu">Identifikator uzlu</param>
        /// <returns>Nazev uzlu</returns>
        public GString NazevUzlu(GString ixsSu)
        {
            return NazevUzlu(ixsSu, true);
        }
		
		/// <summary>
        /// Kratka metoda na zjisteni nazvu uzlu
        /// </summary>
        /// <param name="ixsSu">Identifikator uzlu</param>
        /// <param name="newTransaction">
        /// Jestli se volá nová databazova transakce
        /// </param>
        /// <returns>Nazev uzlu</returns>        
        public GString NazevUzlu(GString ixsSu, bool newTransaction)
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200217);
            }                       

            // The context is set up before the try block. A failure during setup is therefore not
            // wrapped, and the finally block does not run for it.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString cssu = new GString(50, true);

            // Vlastní zpracování
            try
            {
                string sqlServer = "SELECT " +

                                    "nazev " +

                                 "FROM vas.ginspod " +
                                 "WHERE" +

                                 " ixs_su = ?";

                if (!Database.SQL.SelectImmediate(sqlServer,
                    new GDbType[] { ixsSu },
                    new GDbType[] { 
                            cssu
                        }))
                {
                    // The "not found" error raised here is caught by the general catch below and
                    // wrapped, so callers see code 23200056 with this error as its cause.
                    throw new GException(23200055, ThisAssembly);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200056, ThisAssembly, e, "NazevUzlu");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // This is limited to 50 characters by the buffer size and trimmed of padding.
            return cssu.Trimmed;
        }

        /// <summary>
        /// Metoda na zjisteni oficialniho nazvu uzlu
        /// </summary>
        /// <param name="ixsSu">Identifikator uzlu</param>
        /// <returns>Offici nazev uzlu</returns>
        public GString OficialniNazevUzlu(GString ixsSu)
        {
            return OficialniNazevUzlu(ixsSu, true);
        }

        /// <summary>
        /// Metoda na zjisteni oficialniho nazvu uzlu
        /// </summary>
        /// <param name="ixsSu">Identifikator uzlu</param>
        /// <param name="newTransaction">
        /// Jestli se volá nová databazova transakce
        /// </param>
        /// <returns>Offici nazev uzlu</returns>        
        public GString OficialniNazevUzlu(GString ixsSu,bool newTransaction)
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200471);
            }                       

            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString cOficssu = new GString(100, true);

            // Vlastní zpracování
            try
            {
                string sqlServer = "SELECT " +

                                    "ofic_nazev " +

                                 "FROM vas.ginspod " +
                                 "WHERE" +

                                 " ixs_su = ?";

                if (!Database.SQL.SelectImmediate(sqlServer,
                    new GDbType[] { ixsSu},
                    new GDbType[] { 
                            cOficssu
                        }))
                {
                    // This is caught and wrapped by the catch below, just like the missing-row
                    // case in NazevUzlu.
                    throw new GException(23200468, 23230054, ThisAssembly);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200469, 23230055, ThisAssembly, e, "OficialniNazevUzlu");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // This is limited to 100 characters by the buffer size.
            return cOficssu.Trimmed;
        }

        /// <summary>
        /// Ziská id nadřízeného spisového uzlu
        /// </summary>
        /// <param name="ixsSu">
        /// Id spisového uzlu
        /// </param>
        /// <param name="newTransaction">
        /// Jestli se volá nová databazova transakce
        /// </param>
        /// <returns></returns>
        public GString IxsNad(GString ixsSu, bool newTransaction)
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200463);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString cIxsNad = new GString(12, true);

            // Provadim vlastni zpracovani
            try
            {
                string sqlServer = "SELECT " +
                                        "ixs_nad " +
                                     "FROM vas.ginspod " +
                                     "WHERE" +
                                     " ixs_su = ?";

                if (!Database.SQL.SelectImmediate(sqlServer,
                    new GDbType[] { ixsSu },
                    new GDbType[] {     
                            cIxsNad 
                        }))
                {
                    // A missing unit raises an error here. A unit that exists but has no parent
                    // returns its ixs_nad as read.
                    throw new GException(23200464, 23230054, ThisAssembly);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200465, ThisAssembly, e, "IxsNad");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return cIxsNad.Trimmed;
        }

        /// <summary>
        /// Cte podrizene uzly uzlu se jmeny.
        /// </summary>
        /// <param name="ixsSu">
        /// Priznak spisoveho uzluu
        /// </param>
        /// <returns>
        /// Vraci pole podrizenych uzlu se jmeny
        /// </returns>
        public GIxsAndName[] PodrizeneUzlyUzluSeJmeny(GString ixsSu)
        {
            // This always opens a new transaction, so it cannot take part in the caller's
            // transaction.
            return PodrizeneUzlyUzlu(ixsSu, true);
        }
        #endregion

        #region IGGinspod Members

        /// <summary>
        /// Cte podrizene uzly uzlu.
        /// </summary>
        /// <param name="ixsSu">
        /// Priznak spisoveho uzluu
        /// </param>
        /// <returns>
        /// Vraci pole prizn spisoveho uzluu
        /// </returns>
        public GString[] PodrizeneUzlyUzlu(GString ixsSu)
        {
            // Only the identifiers are kept, in the same cs_nazev order as the query returned
            // them.
            GIxsAndName[] result = PodrizeneUzlyUzlu(ixsSu, true);

            GString[] ret = new GString[result.Length];
            for (int i = 0; i < result.Length; i++)
            {
                ret[i] = result[i].Ixs;
            }

            return ret;
        }

        #endregion

        #region IGGinspod Members

        /// <summary>
        /// Cte podrizene uzly uzlu.
        /// </summary>
        /// <param name="ixsSu">
        /// Priznak spisoveho uzluu
        /// </param>
        /// <param name="newTransaction">
        /// Nova transakce - default true
        /// </param>
        /// <returns>
        /// Vraci pole podrizenych uzlu se jmeny
        /// </returns>
        public GIxsAndName[] PodrizeneUzlyUzlu(GString ixsSu, bool newTransaction)
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200219);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Vytvářím sql select podřízených uzlů
            string sqlServer = "SELECT " +

                                    "ixs_su, " +
                                    "ofic_nazev, " +
                                    "cs_nazev " +

                                 "FROM vas.ginspod " +
                                 "WHERE" +

                                 "\tixs_nad = ?" +
                                 " AND aktivita = 100" +
                                 " ORDER BY cs_nazev";

            DataTable resultTab = new DataTable("GetPodrizeneUzly");

            try
            {
                // The whole result is loaded before the connection is closed. The rows are
                // converted only after disconnecting, so the conversion needs no database.
                Database.SQL.FillDataTable(resultTab, sqlServer, new GDbType[] { ixsSu });
            }
            catch (Exception e)
            {
                throw new GException(23200057, ThisAssembly, e, "GetPodrizeneUzly");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // A nyní vytvořím jednotlivé struktury a ty vracím
            GIxsAndName[] result = new GIxsAndName[resultTab.Rows.Count];
            for (int i = 0; i < resultTab.Rows.Count; i++)
            {
                // The ixs_su, ofic_nazev and cs_nazev columns are selected, but only ixs_su and
                // ofic_nazev are used.
                result[i] = new GIxsAndName(GString.Parse(resultTab.Rows[i]["ixs_su"]), GString.Parse(resultTab.Rows[i]["ofic_nazev"]), IxsType.IxsSu);
            }

            return result;
        }

        #endregion

        #region IGGinspod Members

        /// <summary>
        /// Rekurzivne cte podrizene uzly uzlu.
        /// </summary>
        /// <param name="ixsSu">
        /// Pismeno spisoveho uzluu, ktereho je podrizenym uzlem.
        /// </param>
        /// <param name="rekurze">
        /// Priznak pouzite rekurze.
        /// </param>
        /// <returns>
        /// Pole prizn. spisoveho uzluu, ktere jsou podrizenymi uzly k uzlu s prizn. spis. uzluu ixsSu. 
        /// Vcetne pods. uzlu uzlu.
        /// </returns>
        public GString[] VsechnyPodrizeneUzlyUzlu(GString ixsSu, bool rekurze = true)
        {
            // The search starts from an empty array, so the unit itself is not part of the result,
            // only its descendants. With rekurze false, only the direct children are returned.
            GString[] vystup = new GString[0];

            VsechnyPodrizeneUzlyUzlu(ixsSu, ref vystup, rekurze);

            return vystup;

        }

        #endregion


        #region IGGinspod Members

        /// <summary>
        /// Rekurzivne cte podrizene uzly uzlu.
        /// </summary>
        /// <param name="ixsSu">
        /// Pismeno spisoveho uzluu, ktereho je podrizenym uzlem.
        /// </param>
        /// <param name="result">
        /// Pole prizn. spisoveho uzluu, ktere jsou podrizenymi uzly k uzlu s prizn. spis. uzluu ixsSu.
        /// </param>
        /// <param name="rekurze">
        /// Priznak pouzite rekurze.
        /// </param>
        public void VsechnyPodrizeneUzlyUzlu(GString ixsSu, ref GString[] result, bool rekurze = true)
        {
            // The list starts from what the caller has already collected, so results gather across
            // recursive calls. A caller that passes a non-empty array gets those items back at the
            // front of the result.
            ArrayList sidlist = new ArrayList(result);
            
            // A nyní podřízené uzly pro tento uzel
            GIxsAndName[] podrizene = PodrizeneUzlyUzlu(ixsSu, true);
            // A nyní je procházím a případně přidám
            for (int i = 0; i < podrizene.Length; i++)
            {

                if (sidlist.IndexOf(podrizene[i]) == -1)
                {
                    sidlist.Add(podrizene[i].Ixs);
                }

                // The result array is rebuilt before recursing because the recursive call receives
                // it by ref and starts its own list from it. Children found deeper down therefore
                // become visible here.
                result = (GString[])sidlist.ToArray(typeof(GString));

                //Jestli chci pouzit rekurze, tak hledam krok po kroku pod uzly
                if (rekurze)
                {
                    // Recursion goes depth-first. Each level sends one query per unit through
                    // PodrizeneUzlyUzlu with a new transaction, so a deep or wide tree costs one
                    // database round trip per unit.
                    VsechnyPodrizeneUzlyUzlu(podrizene[i].Ixs, ref result, rekurze);
                }

                // The recursive call may have extended the result, so the local list is rebuilt
                // from it. Otherwise the next assignment from sidlist would drop the descendants
                // that were just found.
                sidlist = new ArrayList(result);
            }

            // With no children the loop never runs, and the caller's array comes back with the
            // same contents.
            result = (GString[])sidlist.ToArray(typeof(GString));

        }


        #endregion

        #region IGGinspod Members


        /// <summary> Metoda na ziskani osob vsech uzlu.
        /// <para> POZOR, u novych systemů se metoda nesmí používat, protože načítá najednou informace o jménech všech pracovníků spisovny a v těch větších systémech může mít to až přes 12 tisíc záznamů. Místo toho se má načítat seznam standardních uživatelů postránkovaně.</para>
        /// </summary>
        /// <returns></returns>
        public DataTable OsobyVsechUzlu()
        {
            return OsobyVsechUzlu(true);
        }

        #endregion


        #region IGGinspod Members


        /// <summary> Metoda na ziskani osob vsech uzlu
        /// <para> POZOR, u novych systemů se metoda nesmí používat, protože načítá najednou informace o jménech všech pracovníků spisovny a v těch větších systémech může mít to až přes 12 tisíc záznamů. Místo toho se má načítat seznam standardních uživatelů postránkovaně.</para>
        /// </summary>
        /// <param name="newTransaction">Jestli se as bude provadet v ramci nove transakce</param>
        /// <returns>Datovou tabulku se osobami</returns>
        public DataTable OsobyVsechUzlu(bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            string sqlServer = "SELECT " +
                                "ginsfun.ixs_fun, " +
                                "ginsref.jmeno, " +
                                "ginsref.tit_pred, " +
                                "ginsref.tit_za, " +
                                "ginsfun.nazev, " +
                                "ginsref.prijmeni, " +
                                "ginsfun.ixs_su " +
                                ", '' as nazev_ref " +
                              "FROM vas.ginsfun ginsfun, vas.ginsref ginsref " +
                              "WHERE 1=1 " +

                              "AND ginsfun.ixs_ref = ginsref.ixs_ref AND ginsfun.aktivita = 100 ORDER BY ginsref.prijmeni";

            DataTable resultTab = new DataTable("GetOsobyUzlu");
            DataTable result = new DataTable("GetOsobyUzlu");

            try
            {
                Database.SQL.FillDataTable(resultTab, sqlServer, new GDbType[] { });
                // The columns are copied one by one so that the sorted rows can be added to a
                // table with the same schema but no rows.
                foreach (DataColumn column in resultTab.Columns)
                {
                    result.Columns.Add(new DataColumn(column.ColumnName, column.DataType, column.Expression, column.ColumnMapping));
                }

                GDataView v = new GDataView(resultTab);
                // The rows are sorted again here by surname through the view, on top of the ORDER
                // BY in the SQL. The row order of result is therefore decided by this sort.
                v.Sort = "prijmeni";
                foreach (DataRow orow in v)
                {
                    result.Rows.Add(orow.ItemArray);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200058, ThisAssembly, e, "GetOsobyUzlu");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // When the database parameter gin_usu_zoseuz is 1, titles before the name are moved
            // after the first name. Example: with the parameter at 1, "Novak Jan Ing. PhD.,
            // Podatelna"; with 0, "Ing. Novak Jan PhD., Podatelna".
            bool zdrobnely = Configuration.GetDatabaseParameter("gin_usu_zoseuz", 0) == 1;

            foreach (DataRow row in result.Rows)
            {
                GString prijmeni = GString.Parse(row["prijmeni"]).Trim();
                GString jmeno = GString.Parse(row["jmeno"]).Trim();
                GString titulyPred = GString.Parse(row["tit_pred"]).Trim();
                GString titulyPo = GString.Parse(row["tit_za"]).Trim();
                GString nameSpisovyUzel = GString.Parse(row["nazev"]).Trim();
                // The display name is capped at 200 characters by its GString size.
                GString nazev = new GString("", 200);
                // Each part adds a trailing space only when it is present, so missing parts leave
                // no double spaces. The final ", unit" part is still preceded by the space left
                // after the last name part.
                if (!zdrobnely && !titulyPred.IsNullOrEmpty)
                {
                    nazev += titulyPred + " ";
                }

                if (!prijmeni.IsNullOrEmpty)
                {
                    nazev += prijmeni + " ";
                }

                if (!jmeno.IsNullOrEmpty)
                {
                    nazev += jmeno + " ";
                }

                if (zdrobnely && !titulyPred.IsNullOrEmpty)
                {
                    nazev += titulyPred + " ";
                }

                if (!titulyPo.IsNullOrEmpty)
                {
                    nazev += titulyPo;
                }

                if (!nameSpisovyUzel.IsNullOrEmpty)
                {
                    nazev += ", " + nameSpisovyUzel + " ";
                }

                row["nazev_ref"] = nazev;
            }
            return result;
        }

        #endregion

        #region IGGinspod Members


        /// <summary> Preda imena osob spisoveho uzlu z <see cref="DataTable"/>.
        /// <para>POZOR, u novych systemů se metoda nesmí používat, protože načítá z tabulky ginspod celou tabulku současně. Je to rádově horší než načítat postránkovaně přímo v SQL dotazu. Místo toho se má načítat seznam standardních uživatelů postránkovaně.</para>
        /// </summary>
        /// <param name="ixsSu">Identifikator spisoveho uzlu</param>
        /// <param name="dt">Datova tabulka</param>
        /// <returns>Pole identifikatoru a jmen</returns>
        public GIxsAndName[] OsobyUzlu(GString ixsSu, DataTable dt)
        {
            DataTable result = new DataTable();
            // Clone copies only the schema, so the table must contain the columns ixs_su, ixs_fun
            // and nazev_ref. It is meant for the table returned by OsobyVsechUzlu.
            result = dt.Clone();

            foreach (DataRow orow in dt.Rows)
            {
                // The unit is compared by value after parsing. This filters in memory over the
                // whole table that was passed in, without going to the database.
                if (GString.Parse(orow["ixs_su"].ToString()) == ixsSu)
                {
                    DataRow row = result.NewRow();
                    row.ItemArray = orow.ItemArray;
                    result.Rows.Add(row);
                }
            }

            // A nyní vytvoříme výsledek
            GIxsAndName[] arSulu = new GIxsAndName[result.Rows.Count];

            for (int i = 0; i < result.Rows.Count; i++)
            {
                GString csName = GString.Parse(result.Rows[i]["nazev_ref"]);
                // The display name is taken from nazev_ref as it was already composed, so the name
                // layout rule is not applied again here.
                arSulu[i] = new GIxsAndName(GString.Parse(result.Rows[i]["ixs_fun"]), csName, IxsType.IxsFun);
            }

            return arSulu;
        }

        /// <summary>
        /// Cte asoby spisoveho uzlu se jmeny.
        /// </summary>
        /// <param name="ixsSu">
        /// Id spisoveho uzlu
        /// </param>
        /// <returns>
        /// Vraci pole osob spisoveho uzlu se jmeny  
        /// </returns>
        public GIxsAndName[] OsobyUzlu(GString ixsSu)
        {
            return OsobyUzlu(ixsSu, true);
        }

        /// <summary> Cte osoby spisoveho uzlu se jmeny.
        /// <para>POZOR, u novych systemů se metoda nesmí používat, protože načítá z tabulky ginsfun celou tabulku všech pracovníků. Může se jednat o tabulku s 12 tisíci záznamy, což je rádově horší než načítat postránkovaně přímo v SQL dotazu. Místo toho se má načítat seznam standardních uživatelů postránkovaně.</para>
        /// </summary>
        /// <param name="ixsSu">Identifikator spisoveho uzlu</param>
        /// <param name="newTransaction">Nova transakce</param>
        /// <returns>Pole osob spisoveho uzlu se jmeny</returns>        
        public GIxsAndName[] OsobyUzlu(GString ixsSu, bool newTransaction)
        {
            //Kontrola parametru
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400349);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            string sqlServer = "SELECT " +
                                "ginsfun.ixs_fun, " +
                                   "ginsref.jmeno, " +
                                   "ginsref.tit_pred, " +
                                   "ginsref.tit_za, " +
                                   "ginsfun.nazev, " +
                                   "ginsref.prijmeni " +
                               "FROM vas.ginsfun ginsfun, vas.ginsref ginsref " +
                               "WHERE ginsfun.ixs_su = ? " +

                                "AND ginsfun.ixs_ref = ginsref.ixs_ref AND ginsfun.aktivita = 100 ";

            DataTable resultTab = new DataTable("GetOsobyUzlu");

            try
            {
                Database.SQL.FillDataTable(resultTab, sqlServer, new GDbType[] { ixsSu });
            }
            catch (Exception e)
            {
                throw new GException(23400350, 23200057, ThisAssembly, e, "GetOsobyUzlu");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // This uses the same name layout rule as OsobyVsechUzlu, so both lists show people in
            // the same form.
            bool zdrobnely = Configuration.GetDatabaseParameter("gin_usu_zoseuz", 0) == 1;

            // A nyní vytvořím výsledek
            GIxsAndName[] result = new GIxsAndName[resultTab.Rows.Count];
            for (int i = 0; i < resultTab.Rows.Count; i++)
            {
                GString prijmeni = GString.Parse(resultTab.Rows[i]["prijmeni"]).Trim();
                GString jmeno = GString.Parse(resultTab.Rows[i]["jmeno"]).Trim();
                GString titulyPred = GString.Parse(resultTab.Rows[i]["tit_pred"]).Trim();
                GString titulyPo = GString.Parse(resultTab.Rows[i]["tit_za"]).Trim();
                GString nameSpisovyUzel = GString.Parse(resultTab.Rows[i]["nazev"]).Trim();
                GString nazev = new GString("", 200);
                if (!zdrobnely && !titulyPred.IsNullOrEmpty)
                {
                    nazev += titulyPred + " ";
                }

                if (!prijmeni.IsNullOrEmpty)
                {
                    nazev += prijmeni + " ";
                }

                if (!jmeno.IsNullOrEmpty)
                {
                    nazev += jmeno + " ";
                }

                if (zdrobnely && !titulyPred.IsNullOrEmpty)
                {
                    nazev += titulyPred + " ";
                }

                if (!titulyPo.IsNullOrEmpty)
                {
                    nazev += titulyPo;
                }

                if (!nameSpisovyUzel.IsNullOrEmpty)
                {
                    nazev += ", " + nameSpisovyUzel + " ";
                }

                result[i] = new GIxsAndName(GString.Parse(resultTab.Rows[i]["ixs_fun"]), nazev, IxsType.IxsFun);
            }

            // This query has no ORDER BY. The order comes only from this sort by the composed
            // name, so a title placed first also affects the order.
            Array.Sort(result, GIxsAndName.CompareByName);

            return result;
        }

        #endregion

        #region IGGinspod Members

        /// <summary>
        /// Zjiti, zda existuji nejake evidujici pracovnici s danym spisovym uzlem
        /// </summary>
        /// <param name="ixsSu">identifikator ginspod</param>
        /// <returns>TRUE, pokud existuji je na danem uzlu nejake evidujici pracovnici</returns>
        public bool ExistujiOsobyUzlu(GString ixsSu)
        {
            return ExistujiOsobyUzlu(ixsSu, true);
        }


        /// <summary>
        /// Zjiti, zda existuji nejake evidujici pracovnici s danym spisovym uzlem
        /// </summary>
        /// <param name="ixsSu">identifikator ginspod</param>
        /// <param name="newTransaction">Jestli se ma volat nova transakce</param>
        /// <returns>TRUE, pokud existuji je na danem uzlu nejake evidujici pracovnici</returns>
        public bool ExistujiOsobyUzlu(GString ixsSu,bool newTransaction)
        {
            // Kontrola argumentu
            if (ixsSu == null || ixsSu.IsNull)
            {
                throw new GArgumentNullException(31700051, "ixsSu");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt16 pomocny_cislo = new GInt16();
                // FromDummy provides the platform's single-row table, so "SELECT 1 ... WHERE
                // EXISTS" works on every supported database.
                string sqlService = "SELECT 1 " + Database.DBConst.FromDummy + " WHERE EXISTS(SELECT 1 FROM vas.ginsfun ginsfun JOIN vas.ginsref ginsref ON ginsfun.ixs_ref = ginsref.ixs_ref " +
                        "WHERE ginsfun.ixs_su = ? AND ginsfun.aktivita = 100)";
                // SelectImmediate returns true only when a row comes back. The EXISTS wrapper
                // gives one row or none, so no people are counted.
                return Database.SQL.SelectImmediate(sqlService, new GDbType[] { ixsSu }, new GDbType[] { pomocny_cislo });
            }
            catch (Exception e)
            {
                throw new GException(31750009, ThisAssembly, e, ixsSu.BaseValueTrimmed);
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
        /// Metoda na ziskani poctu evidujicich pracovniku s danym spisovym uzlem
        /// </summary>
        /// <param name="ixsSu">identifikator spisoveho uzlu</param>
        /// <returns>Pocet evidujicich pracovniku, pokud neni definovan vraci 0</returns>
        public GInt32 PocetOsobUzlu(GString ixsSu)
        {
            return PocetOsobUzlu(ixsSu, true);
        }


        /// <summary>
        /// Metoda na ziskani poctu evidujicich pracovniku s danym spisovym uzlem
        /// </summary>
        /// <param name="ixsSu">identifikator spisoveho uzlu</param>
        /// <param name="newTransaction">Jestli se ma volat nova transakce</param>
        /// <returns>Pocet evidujicich pracovniku, pokud neni definovan vraci 0</returns>
        public GInt32 PocetOsobUzlu(GString ixsSu, bool newTransaction)
        {
            // Kontrola argumentu
            if (ixsSu == null || ixsSu.IsNull)
            {
                throw new GArgumentNullException(31700053, "ixsSu");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The count starts at 0, so the result is 0 when nobody is assigned. The return
                // value of SelectImmediate is not checked.
                GInt32 count = new GInt32(0);

                // Provadim vlastni zpracovani
                Database.SQL.SelectImmediate("SELECT Count(1) " +
                    "FROM vas.ginsfun ginsfun JOIN vas.ginsref ginsref ON ginsfun.ixs_ref = ginsref.ixs_ref " +
                    "WHERE ginsfun.ixs_su = ? AND ginsfun.aktivita = 100",
                        new GDbType[] { ixsSu },
                        new GDbType[] { count });
                return count;
            }
            catch (Exception e)
            {
                throw new GException(31750010, ThisAssembly, e, ixsSu.BaseValueTrimmed);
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
        /// Zjiti, zda existuje spisovy uzel
        /// </summary>
        /// <param name="ixsSu">identifikator spisoveho uzlu</param>
        /// <returns>Existuje TRUE, neexistuje FALSE</returns>
        public bool ExistujeSpisovyUzel(GString ixsSu)
        {
            return ExistujeSpisovyUzel(ixsSu, true);
        }


        /// <summary>
        /// Zjiti, zda existuje spisovy uzel
        /// </summary>
        /// <param name="ixsSu">identifikator spisoveho uzlu</param>
        /// <param name="newTransaction">Jestli se ma volat nova transakce</param>
        /// <returns>Existuje TRUE, neexistuje FALSE</returns>
        public bool ExistujeSpisovyUzel(GString ixsSu, bool newTransaction)
        {
            // Kontrola argumentu
            if (ixsSu == null || ixsSu.IsNull)
            {
                throw new GArgumentNullException(23200220, "ixsSu");
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                GString id = new GString(12);

                // The unit counts as existing whatever its aktivita, unlike the lookups of centre
                // and children, which need aktivita = 100.
                return Database.SQL.SelectImmediate("SELECT ixs_su FROM vas.ginspod  " +
                    "WHERE  ixs_su = ?", new GDbType[] { ixsSu }, new GDbType[] { id });
            }
            catch (Exception e)
            {
                throw new GException(23200059, ThisAssembly, e, ixsSu.BaseValueTrimmed);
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
        /// Zjísteni poctu spisovych uzlu na daném středisku
        /// </summary>
        /// <param name="ixsSu">identifikator uzlu v nejakem stredisku</param>
        /// <returns>Počet spisových uzlů na středisku</returns>
        public GInt32 PocetUzluNaStredisku(GString ixsSu)
        {
            return PocetUzluNaStredisku(ixsSu, true);
        }

        /// <summary>
        /// Zjísteni poctu spisovych uzlu na daném středisku
        /// </summary>
        /// <param name="ixsSu">identifikator uzlu v nejakem stredisku</param>
        /// <param name="newTransaction">Jestli nová transakce</param>
        /// <returns>Počet spisových uzlů na středisku</returns>
        public GInt32 PocetUzluNaStredisku(GString ixsSu,bool newTransaction)
        {
            // Kontrola argumentu
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200388, "ixsSu");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt32 pocetUzlu = new GInt32(0);
                // Provadim vlastni zpracovani
                GString ixsTrs = new GString(12);
                // ma uzel vubec stredisko?
                if (Database.SQL.SelectImmediate(" SELECT ixs_tre " +
                        " FROM vas.ginspod " +
                        " WHERE ixs_su=? AND aktivita=100", new GDbType[] {ixsSu}, new GDbType[] {ixsTrs}))
                {
                    // A unit with no centre is counted together with every other active unit whose
                    // ixs_tre is NULL, because "ixs_tre = ?" with a null parameter would match no
                    // rows in SQL.
                    if (ixsTrs.IsNull)
                        Database.SQL.SelectImmediate(" SELECT count(*) " +
                            " FROM vas.ginspod " +
                            " WHERE ixs_tre IS NULL AND aktivita=100", new GDbType[] { pocetUzlu });
                    else
                       Database.SQL.SelectImmediate(" SELECT count(*) " +
                            " FROM vas.ginspod " +
                            " WHERE ixs_tre=? AND aktivita=100", new GDbType[] { ixsTrs }, new GDbType[] { pocetUzlu });
                }

                // The returned count covers active units only (aktivita = 100), including the unit
                // passed in.
                return pocetUzlu;

            }
            catch (Exception e)
            {
                throw new GException(23200389, ThisAssembly, e, ixsSu.BaseValueTrimmed);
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
        /// Zjistuje ixs_tre ke spisove uzlu
        /// </summary>
        /// <param name="ixsSu">
        /// ixs spisoveho uzlu
        /// </param>
        public GString GetIxsStrediska(GString ixsSu)
        {
            return GetIxsStrediska(ixsSu, true);
        }
		
		 /// <summary>
        /// Zjistuje ixs_tre ke spisove uzlu
        /// </summary>
        /// <param name="ixsSu">
        /// ixs spisoveho uzlu
        /// </param>
        /// <param name="newTransaction">
        /// nova transakce
        /// </param>
        public GString GetIxsStrediska(GString ixsSu, bool newTransaction)
        {
            // Kontrola argumentu
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200430, "ixsSu");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The buffer has no trimming flag, unlike the other lookups. Nothing is trimmed
                // before the value is returned.
                GString ixsTre = new GString(12);
                // The result is not checked. A missing or inactive unit returns the buffer with
                // nothing filled in, and callers treat that as having no centre.
                Database.SQL.SelectImmediate(" SELECT ixs_tre " +
                    " FROM vas.ginspod " +
                    " WHERE ixs_su=? AND aktivita=100",
                        new GDbType[] { ixsSu }, new GDbType[] { ixsTre });

                return ixsTre;

            }
            catch (Exception e)
            {
                throw new GException(23230029, ThisAssembly, e, ixsSu.BaseValueTrimmed);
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
        /// Zjištuje jestli se daný spisový uzel (nebo daný spisový uzel v souvislosti s ixs access usera, je-li zadán) nachazí na samostatném stredisku.
        /// </summary>
        /// <param name="ixsSu">
        /// ixs spisoveho uzlu jehož umístění hledám; Může být prázdný (GString.Empty), pak se používá přihlášený spisový uzel
        /// </param>
        /// <param name="newTransaction">
        /// nova transakce
        /// </param>
        /// <param name="ixsTre">out ixs_tre daného uzlu</param>
        /// <returns>
        /// true se zjistilo, že jde o uzel, který se nachazí na samostatném středisku
        /// </returns>
        public bool IsUzelNaSamostatnemStredisku(GString ixsSu, bool newTransaction, out GString ixsTre)
        {
            // ixsTre is set before any branch, so it is never left unassigned when the result is
            // false.
            ixsTre = new GString(String.Empty);
            // Units are tied to centres only when the database parameter adm_ginstre_typ equals
            // 10. With any other value, or when the parameter is missing (default 0), the answer
            // is always false and ixsTre stays empty.
            if (Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10)
            {
                // An empty or null unit, or the logged-in unit, takes the centre from the server
                // configuration, not from the database. This avoids a query and also works when no
                // unit is given.
                if (ixsSu == null || ixsSu.IsNullOrEmpty || ixsSu == SessionInfo.IxsSu)
                {
                    ixsTre = ServerContext.GetConfiguration().IxsTre;
                }
                else
                {
                    ixsTre = GetIxsStrediska(ixsSu, newTransaction);
                }
                // A unit whose ixs_tre is null or empty is not treated as being on a separate
                // centre, even when the mode is 10.
                return !ixsTre.IsNullOrEmpty;
            }
            return false;
        }

        /// <summary>
        /// Přidá do spisového uzlu (jména sloupci předávejte jako parametr sloupec) where filtr,
        /// pokud spisový uzel je na samostatném středsiku (má ixs_tre)
        /// </summary>
        /// <param name="poleIxsSu">
        /// jméno sloupce ixs_su v tabulce (uvažujeme vždy u ginspod, takže zpravidla jde o ixs_su)
        /// </param>
        /// <param name="whereBuilder">
        /// where builder pro daný select
        /// </param>
        public void PridejFiltrNaStredidkoSpisovychUzlu (string poleIxsSu, ref GWhereBuilder whereBuilder)
        {
            try
            {
                GString ixsTre = new GString(String.Empty);
                // A null unit and newTransaction false are passed, so the check uses the logged-in
                // unit and runs inside the caller's current connection.
                if (IsUzelNaSamostatnemStredisku(null, false, out ixsTre))
                {
                    // The filter is only added when a centre was found. Otherwise the caller's
                    // WHERE stays unchanged and units from every centre remain visible.
                    whereBuilder.Add(poleIxsSu + " IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ", ixsTre );
                }
            }
            catch (Exception e)
            {
                throw new GException(23200982, 23230067, e);
            }
        }
        #endregion IGGinspod Members

        #region SeznamSpisovychUzlu
        /// <summary>
        /// Vratí DataSet se spisovými uzly, které vyhovují daným filtrům
        /// </summary>
        /// <param name="filtry">Filtry podle kterých se budou spisove uzly filtrovat</param>
        /// <returns>DataSet se spisovými uzly</returns>
        public SeznamSpisovychUzluDataSet SeznamSpisovychUzlu(params GFilter< FilGinspod>[] filtry)
        {
            return SeznamSpisovychUzlu(true, filtry);
        }


        /// <summary>
        /// Vratí DataSet se spisovými uzly, které vyhovují daným filtrům
        /// </summary>
        /// <param name="novaTransakce">Zda se má použít nová transakce</param>
        /// <param name="filtry">Filtry podle kterých se budou spisove uzly filtrovat</param>
        /// <returns>DataSet se spisovými uzly</returns>
        public SeznamSpisovychUzluDataSet SeznamSpisovychUzlu(bool novaTransakce, params GFilter< FilGinspod>[] filtry)
        {
            // zkontroluji vstupni argumenty
            if (filtry == null)
            {
                throw new GArgumentNullException(23200481, "filtry");
            }

            // vlastni zpracovani
            try
            {
                if (novaTransakce) ReinitServerContext();

                string serverSql = 
                    "SELECT ginspod.ixs_su, ginspod.lic, ginspod.aktivita, ginspod.arw, ginspod.poznamka, ginspod.dat_od, ginspod.dat_do, "+
                    "ginspod.dat_zmena, ginspod.zmenu_prov, ginspod.zkratka, ginspod.nazev, ginspod.priz_pod, ginspod.priz_vyp, ginspod.ixs_nad, "+
                    "ginspod.lic_adr, ginspod.ofic_nazev, ginspod.cs_nazev, ginspod.num_pod, ginspod.mail, ginspod.url, ginspod.priz_kur, "+
                    "ginspod.ixs_fun, ginspod.ixs_tre, ginspod.priz_evy, ginspod.z_int, ginspod.dat_mpd, ginspod.priz_prut, ginspod.priz_servis, "+
                    "ginspod.tel, ginspod.fax, ginspod.ico, ginspod.ixs_lpc " +
                    "FROM vas.ginspod ginspod " +
                    "WHERE ";
                GWhereBuilder whereBuilder = VytvorFiltryTabulky(filtry);
                SeznamSpisovychUzluDataSet dsSeznamSpisovychUzlu = new SeznamSpisovychUzluDataSet();
                // The ORDER BY is passed separately so that it comes after the built conditions.
                base.FillDataTable((DataTable)dsSeznamSpisovychUzlu.SeznamSu, serverSql, whereBuilder, " ORDER BY ginspod.cs_nazev");

                return dsSeznamSpisovychUzlu;

            }
            catch (Exception e)
            {
                throw new GException(23200482, 23230067, e);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion SeznamSpisovychUzlu


        #region VytvorSpisovyUzel
        /// <summary>
        /// Vytváří spisový uzel podle daných hodnot.
        /// </summary>
        /// <param name="lic">Licence</param>
        /// <param name="aktivita">Aktivita spisového uzlu</param>
        /// <param name="arw">Počet archivačních jednotek</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="dat_od">Datum platnosti od</param>
        /// <param name="dat_do">Datum platnosti do</param>
        /// <param name="zkratka">Zkratka</param>
        /// <param name="nazev">Název</param>
        /// <param name="priz_pod">Přiznak podřízenosti</param>
        /// <param name="priz_vyp">Přiznak výpravny</param>
        /// <param name="ixs_nad">Nadřízený spisový uzel</param>
        /// <param name="lic_adr">Osobní číslo adresáře</param>
        /// <param name="ofic_nazev">Oficiální název</param>
        /// <param name="num_pod">Poslední číslo podřizeného spisového uzlu</param>
        /// <param name="mail">E-mail</param>
        /// <param name="url">URL</param>
        /// <param name="priz_kur">Přiznak kurýrní služby</param>
        /// <param name="ixs_fun">Přednasta evidující osoba/funkce</param>
        /// <param name="ixs_tre">Přednastavené středisko</param>
        /// <param name="priz_evy">Přiznak evidence pošty</param>
        /// <param name="z_int">Zdroj v IS</param>
        /// <param name="dat_mpd">Datum migrace do podřízeného stavu</param>
        /// <param name="priz_prut">Přiznak vnějšího spisového uzlu</param>
        /// <param name="priz_servis">Přiznak servisního uzlu</param>
        /// <param name="tel">Telefonní číslo</param>
        /// <param name="fax">Fax</param>
        /// <param name="newTransaction">Jestli volat novou databázovou transakci</param>
        /// <returns>Id vytvořeného spisového uzlu</returns>
        public GString VytvoritSpisovyUzel(GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDateTime dat_od,
                                            GDateTime dat_do, GString zkratka, GString nazev, GInt16 priz_pod,
                                            GInt16 priz_vyp, GString ixs_nad, GString lic_adr, GString ofic_nazev,
                                            GInt16 num_pod, GString mail, GString url, GInt16 priz_kur, GString ixs_fun,
                                            GString ixs_tre, GInt16 priz_evy, GInt16 z_int, GDateTime dat_mpd,
                                            GInt16 priz_prut, GInt16 priz_servis, GString tel, GString fax, bool newTransaction)
        {
            try
            {
                // je-li to potřeba, vytvořím novou transakci
                if (newTransaction) ReinitServerContext();

                // The identifier is generated from the ginrpod generator before the insert and
                // returned to the caller. It is used before anything is written.
                GString ixsSu = GenerateIxx("ginrpod");
                GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.Add("ixs_su", ixsSu);
                insertUpdateBuilder.Add("lic", lic);
                insertUpdateBuilder.Add("aktivita", aktivita);
                insertUpdateBuilder.Add("arw", arw);
                insertUpdateBuilder.Add("poznamka", poznamka);
                insertUpdateBuilder.Add("dat_od", dat_od);
                insertUpdateBuilder.Add("dat_do", dat_do);
                // The change date is set by the database clock rather than a value from the
                // client.
                insertUpdateBuilder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                // The person who made the change and ixs_lpc come from the session, not from
                // parameters, so the caller cannot set them.
                insertUpdateBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
                insertUpdateBuilder.Add("zkratka", zkratka);
                insertUpdateBuilder.Add("nazev", nazev);
                insertUpdateBuilder.Add("priz_pod", priz_pod);
                insertUpdateBuilder.Add("priz_vyp", priz_vyp);
                insertUpdateBuilder.Add("ixs_nad", ixs_nad);
                insertUpdateBuilder.Add("lic_adr", lic_adr);
                insertUpdateBuilder.Add("ofic_nazev", ofic_nazev);
                // cs_nazev is derived from nazev, not from ofic_nazev. The lists sort on this
                // value.
                insertUpdateBuilder.Add("cs_nazev", MakeCs(nazev));
                insertUpdateBuilder.Add("num_pod", num_pod);
                insertUpdateBuilder.Add("mail", mail);
                insertUpdateBuilder.Add("url", url);
                insertUpdateBuilder.Add("priz_kur", priz_kur);
                insertUpdateBuilder.Add("ixs_fun", ixs_fun);
                insertUpdateBuilder.Add("ixs_tre", ixs_tre);
                insertUpdateBuilder.Add("priz_evy", priz_evy);
                insertUpdateBuilder.Add("z_int", z_int);
                insertUpdateBuilder.Add("dat_mpd", dat_mpd);
                insertUpdateBuilder.Add("priz_prut", priz_prut);
                insertUpdateBuilder.Add("priz_servis", priz_servis);
                insertUpdateBuilder.Add("tel", tel);
                insertUpdateBuilder.Add("fax", fax);
                insertUpdateBuilder.Add("ixs_lpc", SessionInfo.IxsLpc);
                Database.SQL.Execute("INSERT INTO vas.ginspod " + insertUpdateBuilder.Insert + " VALUES " + insertUpdateBuilder.Values,
                    insertUpdateBuilder.InParams);
                // The commit happens only in this method's own transaction. With newTransaction
                // false, the insert waits for the caller to commit, and the caller also decides
                // whether to roll back on error.
                if (newTransaction)
                {
                    Commit();
                }
                return ixsSu;
            }
            catch (Exception e)
            {
                // Any failure, including in identifier generation, is wrapped into a single error
                // code. The new identifier is returned only after a successful insert.
                throw new GException(29500026, 29550022, e);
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


        /// <summary>
        /// Metoda zisti, ci je spisovy uzel sucastou nejakeho strediska
        /// </summary>
        /// <param name="sessionInfo">Interface session infa</param>
        /// <param name="ixsStrediska">ukazatel na tabulku ginstre</param>
        /// <returns>True/False – (bool)</returns>
        public static bool IfStrediskoSpisovychUzlu(IGSessionInfo sessionInfo, out GString ixsStrediska)
        {
            ixsStrediska = new GString(string.Empty);
            // Vytvoření instance GGinspod pro získání ixs_tre
            GGinspod pripgs = new GGinspod();
            // This runs with newTransaction false, so it relies on the new instance having a
            // usable database context. An inactive or missing unit gives an empty centre and so
            // false.
            ixsStrediska = pripgs.GetIxsStrediska(sessionInfo.IxsSu, false);

            return !ixsStrediska.IsNullOrEmpty;
        }

        /// <summary>
        /// Metoda zisti, ci je spisovy uzel sucastou nejakeho samostatneho strediska
        /// </summary>
        /// <param name="configuration">Konfigurace - obsahuje parametry aktualní databáze </param>
        /// <param name="sessionInfo">Interface session infa</param>
        /// <param name="ixsStrediska">ukazatel na tabulku ginstre</param>
        /// <returns>True/False – (bool)</returns>
        public static bool IfStrediskoSpisovychUzluSamostatne(IGConfiguration configuration, IGSessionInfo sessionInfo, out GString ixsStrediska)
        {
            bool ret = false;
            ixsStrediska = new GString(string.Empty);

            // The same adm_ginstre_typ rule applies as in IsUzelNaSamostatnemStredisku. It is read
            // from the configuration passed in, not from this instance.
            if (configuration.GetDatabaseParameter("adm_ginstre_typ", 0)==10)
            {
                ret = IfStrediskoSpisovychUzlu(sessionInfo, out ixsStrediska);
            }

            return ret;
        }

    }
}
