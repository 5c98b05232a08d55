using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Stor proc - SPG_FUN_SCHR_01
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_fun_schr_01 : GSpgLogicGinBase, GSPGenerator470
    {

        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };

        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };

        private GInt16 m_oa_rezim = new GInt16() 
        {
            SourceColumn = "a_rezim"
        };

        private GInt32 m_oo_pocet_r_vypisu = new GInt32()
        {
            SourceColumn = "o_pocet_r_vypisu"
        };

        public gspg_fun_schr_01(GDatabase db)
            : base(db)
        {
            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GProcedure
            csOwnerName = "VAS";

            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GSpExecuter
            csPackageName = ""; //Odkaz na Package není v SQLPLUSu implementován
            csProcedureName = "SPG_FUN_SCHR_01";

            //Nastavení hodnot zděděným vlastnostem
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_fun_schr_01() : this((GDatabase)null) { }

        /// <summary>
        /// Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            // Reading this property has a side effect. If the value is still null, it is filled
            // from SessionInfo and kept, so later session changes do not affect this instance.
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Copies only DbValue into the existing field, so SourceColumn "a_log_por_cislo" stays
            // bound. A null value throws on the dereference.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// 0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt16 a_com_mode
        {
            // Lazily defaults to 0 (load everything) on first read. A value set explicitly, even
            // 0, is never overwritten.
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Parametr režimu načtení seznamu ruz podle práv:
        /// 1 - Podle práv na úkoly (gtz_stav = 1)
        /// 2 - Podle práv na dokumenty - mail, TELVENIA (gtz_stav = 2)
        /// 3 - Podle práv na procesy (gtz_stav = 3)
        /// 
        /// </summary>
        public GInt16 a_rezim
        {
            // No default is applied here. If neither SetInParams nor the setter has run, Execute
            // passes a null mode to the procedure.
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Chyba 59896
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_err_code
        {
            // The out fields live in the base class as GinErrCode and its siblings. These
            // properties only expose them under the procedure's parameter names.
            get { return this.GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Chyba 59896
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return this.GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Chyba 59896
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return this.GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Chyba 59896
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString o_err_txt
        {
            get { return this.GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Chyba 59896
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Počet řádků výpisu
        /// 
        /// </summary>
        public GInt32 o_pocet_r_vypisu
        {
            get { return m_oo_pocet_r_vypisu; }
            set { m_oo_pocet_r_vypisu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere se neplni automaticky (GetAttrValue("MALE_HODNOTY_IN")).
        /// Vynechava parametry, ktere se plni automaticky, tim zajistuje porovnavatelnost vyvolani v kontextech s ruznou inicializaci.<br />
        /// <i>Pro generovani, aby rozliseno preteceni a implicitni volani.</i>
        /// </summary>
        /// <param name="a_rezim">Parametr režimu načtení seznamu ruz podle práv:
        /// 1 - Podle práv na úkoly (gtz_stav = 1)
        /// 2 - Podle práv na dokumenty - mail, TELVENIA (gtz_stav = 2)
        /// 3 - Podle práv na procesy (gtz_stav = 3)
        /// 
        /// </param>
        public void SetInParams(GInt16 a_rezim)
        {
            // Only a C# null reference is rejected. A GInt16 holding a database null passes and is
            // copied through as null.
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere nejsou nastaveny (GetAttrValue("MALE_HODNOTY_IN")).
        /// A to jak plnene automaticky, tak neplnene automaticky.
        /// </summary>
        /// <param name="a_log_por_cislo">Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </param>
        /// <param name="a_com_mode">0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </param>
        /// <param name="a_rezim">Parametr režimu načtení seznamu ruz podle práv:
        /// 1 - Podle práv na úkoly (gtz_stav = 1)
        /// 2 - Podle práv na dokumenty - mail, TELVENIA (gtz_stav = 2)
        /// 3 - Podle práv na procesy (gtz_stav = 3)
        /// 
        /// </param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_rezim)
        {
            // All arguments are checked before any is copied, so a failing call leaves every field
            // unchanged.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");

            // These explicit values replace the lazy defaults. The getters then skip SessionInfo
            // and 0, because the fields are no longer null.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        public void Execute()
        {

            // Must come before the two define calls, which bind parameters to the prepared
            // procedure. Owner "VAS" and an empty package name are set in the constructor.
            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            // Going through the properties rather than the fields is what triggers the lazy
            // defaults for the user number and com_mode. Order must match the procedure's IN
            // parameter list.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_rezim);
            // o_pocet_r_vypisu is the row count. It comes last, after the five shared error
            // fields, matching the procedure's OUT order.
            this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_pocet_r_vypisu);
            this.SpExecute();

            //Kontrola OUT parametrů
            this.CheckSpResult();
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The three arguments are ignored. This is exactly Execute.
            this.Execute();
        }
    }

    /// <summary>
    /// Stor proc - ziskani seznamu ukolu a schvalovacich kroku podle parametru, stor-proc
    /// 
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_gin_ftx_wflvla : GSpgLogicGinBase, GSPGenerator470
    {

        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };

        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };

        /// <summary>
        /// Holds at most 254 characters, the declared length of a_vlastnosti.
        /// </summary>
        private GString m_oa_vlastnosti = new GString(254)
        {
            SourceColumn = "a_vlastnosti"
        };

        private GDateTime m_oa_datum_od = new GDateTime()
        {
            SourceColumn = "a_datum_od"
        };

        private GDateTime m_oa_datum_do = new GDateTime()
        {
            SourceColumn = "a_datum_do"
        };

        public gspg_gin_ftx_wflvla(GDatabase db)
            : base(db)
        {
            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GProcedure
            csOwnerName = "VAS";

            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GSpExecuter
            csPackageName = ""; //Odkaz na Package není v SQLPLUSu implementován
            csProcedureName = "SPG_GIN_FTX_WFLVLA";

            //Nastavení hodnot zděděným vlastnostem
            this.o_gor_err.SourceColumn = "o_gor_err";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_gin_ftx_wflvla() : this((GDatabase)null) { }

        /// <summary>
        /// Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// 0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Definice množiny úkolů výběru/hledání
        /// Ex:
        /// "&nbsp;a\;none\;01/01/2016\;01/01/2017" -požadavky uživatele 
        /// "&nbsp;s\;dok\;12/01/1950\;12/01/2050" - požadavky role 
        /// "&nbsp;d\;102\;12/01/1950\;12/01/2050" -požadavky oddělení 
        /// </summary>
        public GString a_vlastnosti
        {
            get { return m_oa_vlastnosti; }
            set { m_oa_vlastnosti.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Rozsah datumů úkolů nebo null
        /// </summary>
        public GDateTime a_datum_od
        {
            // No default is applied. A database null here is passed as is, and the doc comment
            // allows null for an open range.
            get { return m_oa_datum_od; }
            set { m_oa_datum_od.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Rozsah datumů úkolů nebo null
        /// </summary>
        public GDateTime a_datum_do
        {
            get { return m_oa_datum_do; }
            set { m_oa_datum_do.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  pg_uni_ftx2005
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return this.GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  pg_uni_ftx2005
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return this.GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  pg_uni_ftx2005
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return this.GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  pg_uni_ftx2005
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString o_txt_err
        {
            get { return this.GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  pg_uni_ftx2005
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere se neplni automaticky (GetAttrValue("MALE_HODNOTY_IN")).
        /// Vynechava parametry, ktere se plni automaticky, tim zajistuje porovnavatelnost vyvolani v kontextech s ruznou inicializaci.<br />
        /// <i>Pro generovani, aby rozliseno preteceni a implicitni volani.</i>
        /// </summary>
        /// <param name="a_vlastnosti">Definice množiny úkolů výběru/hledání
        /// Ex:
        /// "&nbsp;a\;none\;01/01/2016\;01/01/2017" -požadavky uživatele 
        /// "&nbsp;s\;dok\;12/01/1950\;12/01/2050" - požadavky role 
        /// "&nbsp;d\;102\;12/01/1950\;12/01/2050" -požadavky oddělení 
        /// </param>
        /// <param name="a_datum_od">Rozsah datumů úkolů nebo null
        /// </param>
        /// <param name="a_datum_do">Rozsah datumů úkolů nebo null
        /// </param>
        public void SetInParams(GString a_vlastnosti, GDateTime a_datum_od, GDateTime a_datum_do)
        {
            if (a_vlastnosti == null)
                throw new GArgumentNullException("a_vlastnosti");
            // Only C# null references are rejected. To leave a date open, pass a GDateTime that
            // holds a database null.
            if (a_datum_od == null)
                throw new GArgumentNullException("a_datum_od");
            if (a_datum_do == null)
                throw new GArgumentNullException("a_datum_do");
            m_oa_vlastnosti.DbValue = a_vlastnosti.DbValue;
            m_oa_datum_od.DbValue = a_datum_od.DbValue;
            m_oa_datum_do.DbValue = a_datum_do.DbValue;
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere nejsou nastaveny (GetAttrValue("MALE_HODNOTY_IN")).
        /// A to jak plnene automaticky, tak neplnene automaticky.
        /// </summary>
        /// <param name="a_log_por_cislo">Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </param>
        /// <param name="a_com_mode">0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </param>
        /// <param name="a_vlastnosti">Definice množiny úkolů výběru/hledání
        /// Ex:
        /// "&nbsp;a\;none\;01/01/2016\;01/01/2017" -požadavky uživatele 
        /// "&nbsp;s\;dok\;12/01/1950\;12/01/2050" - požadavky role 
        /// "&nbsp;d\;102\;12/01/1950\;12/01/2050" -požadavky oddělení 
        /// </param>
        /// <param name="a_datum_od">Rozsah datumů úkolů nebo null
        /// </param>
        /// <param name="a_datum_do">Rozsah datumů úkolů nebo null
        /// </param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_vlastnosti, GDateTime a_datum_od, GDateTime a_datum_do)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_vlastnosti == null)
                throw new GArgumentNullException("a_vlastnosti");
            if (a_datum_od == null)
                throw new GArgumentNullException("a_datum_od");
            if (a_datum_do == null)
                throw new GArgumentNullException("a_datum_do");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_vlastnosti.DbValue = a_vlastnosti.DbValue;
            m_oa_datum_od.DbValue = a_datum_od.DbValue;
            m_oa_datum_do.DbValue = a_datum_do.DbValue;
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        public void Execute()
        {

            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            // Order must follow SPG_GIN_FTX_WFLVLA: user, com_mode, properties, date from, date
            // to.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_vlastnosti, a_datum_od, a_datum_do);
            // This procedure has no row-count output, only the five error fields.
            this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
            this.SpExecute();

            //Kontrola OUT parametrů
            this.CheckSpResult();
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
    }

    /// <summary>
    /// Stor proc - odeslani zpravy uzivateli, stor-proc
    /// 
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_hist_odes_02 : GSpgLogicGinBase, GSPGenerator470
    {

        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };

        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };

        /// <summary>
        /// Declared lengths are 12 for a_ixp, 4 for a_lic and 254 for a_text.
        /// </summary>
        private GString m_oa_ixp = new GString(12)
        {
            SourceColumn = "a_ixp"
        };

        private GString m_oa_lic = new GString(4)
        {
            SourceColumn = "a_lic"
        };

        private GInt32 m_oa_por_cislo = new GInt32()
        {
            SourceColumn = "a_por_cislo"
        };

        private GString m_oa_text = new GString(254)
        {
            SourceColumn = "a_text"
        };

        private GInt16 m_oa_typ_akce_odes = new GInt16()
        {
            SourceColumn = "a_typ_akce_odes"
        };

        private GInt16 m_oa_zmena_ktg_prj = new GInt16()
        {
            SourceColumn = "a_zmena_ktg_prj"
        };

        public gspg_hist_odes_02(GDatabase db)
            : base(db)
        {
            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GProcedure
            csOwnerName = "VAS";

            //Nastavení základních hodnot vlastnostem z třídy Support.Database.GSpExecuter
            csPackageName = ""; //Odkaz na Package není v SQLPLUSu implementován
            // This constructor sets no SourceColumn on the inherited error fields, unlike the
            // other two classes. The out parameters therefore carry whatever names the base class
            // gives them.
            csProcedureName = "SPG_HIST_ODES_02";
        }

        public gspg_hist_odes_02() : this((GDatabase)null) { }

        /// <summary>
        /// Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Unlike the two classes above, this setter replaces the field object instead of
            // copying DbValue into it, so the SourceColumn set in the field initializer is lost
            // unless the assigned object carries its own. A null assigned here makes the getter
            // throw on IsNull.
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>
        /// 0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                //Nastaví se pokud není nastaveno jinak
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            // Replaces the field object, as in a_log_por_cislo, so the "a_com_mode" SourceColumn
            // goes with the old object. Assigning null makes the getter throw before the default 0
            // can be applied.
            set { m_oa_com_mode = value; }
        }

        public GString a_ixp
        {
            get { return m_oa_ixp; }
            // The setter swaps the whole object, so the assigned value's SourceColumn and length
            // replace "a_ixp" and 12. SetInParams instead copies into the existing field and keeps
            // both.
            set { m_oa_ixp = value; }
        }

        public GString a_lic
        {
            get { return m_oa_lic; }
            set { m_oa_lic = value; }
        }

        public GInt32 a_por_cislo
        {
            get { return m_oa_por_cislo; }
            set { m_oa_por_cislo = value; }
        }

        public GString a_text
        {
            get { return m_oa_text; }
            set { m_oa_text = value; }
        }

        public GInt16 a_typ_akce_odes
        {
            get { return m_oa_typ_akce_odes; }
            set { m_oa_typ_akce_odes = value; }
        }

        public GInt16 a_zmena_ktg_prj
        {
            get { return m_oa_zmena_ktg_prj; }
            set { m_oa_zmena_ktg_prj = value; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Standard pro ukladane procedury
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 v_err_code
        {
            get { return this.GinErrCode; }
            // Assigns the base error field itself rather than its DbValue, so the caller's object
            // becomes the one SpDefineOutParams registers and CheckSpResult reads.
            set { this.GinErrCode = value; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Standard pro ukladane procedury
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 v_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr = value; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Standard pro ukladane procedury
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GInt32 v_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr = value; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Standard pro ukladane procedury
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString v_err_txt
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr = value; }
        }

        /// <summary>
        /// Návratová hodnota + servisní info + trap id    -  Standard pro ukladane procedury
        /// Hodnota je nastavena automaticky.
        /// 
        /// </summary>
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr = value; }
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere se neplni automaticky (GetAttrValue("MALE_HODNOTY_IN")).
        /// Vynechava parametry, ktere se plni automaticky, tim zajistuje porovnavatelnost vyvolani v kontextech s ruznou inicializaci.<br />
        /// <i>Pro generovani, aby rozliseno preteceni a implicitni volani.</i>
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_text, GInt16 a_typ_akce_odes, GInt16 a_zmena_ktg_prj)
        {
            // Checked first, so nothing is copied if any argument is a null reference. A
            // database-null value still passes.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null)
                throw new GArgumentNullException("a_por_cislo");
            if (a_text == null)
                throw new GArgumentNullException("a_text");
            if (a_typ_akce_odes == null)
                throw new GArgumentNullException("a_typ_akce_odes");
            if (a_zmena_ktg_prj == null)
                throw new GArgumentNullException("a_zmena_ktg_prj");
            // Copies into the existing field objects, keeping their SourceColumn and length even
            // if a setter replaced them earlier with other objects.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            m_oa_text.DbValue = a_text.DbValue;
            m_oa_typ_akce_odes.DbValue = a_typ_akce_odes.DbValue;
            m_oa_zmena_ktg_prj.DbValue = a_zmena_ktg_prj.DbValue;
        }

        /// <summary>
        /// Nastaví IN parametry procedury pro parametry, ktere nejsou nastaveny (GetAttrValue("MALE_HODNOTY_IN")).
        /// A to jak plnene automaticky, tak neplnene automaticky.
        /// </summary>
        /// <param name="a_log_por_cislo">Číslo porhlášeného uživatele
        /// Hodnota je nastavena automaticky.
        /// Lze nastavit pouze v konstruktoru časti gspH 
        /// (a_virtual_sec = true && a_log_por_cislo = :LGR_LOG_POR_CISLO).
        /// 
        /// </param>
        /// <param name="a_com_mode">0 - načtou se všechny věci (výchozí hodnota)
        /// 1 - načtou se pouze nepřečtené věci
        /// Hodnota je nastavena automaticky.
        /// 
        /// </param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_text, GInt16 a_typ_akce_odes, GInt16 a_zmena_ktg_prj)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null)
                throw new GArgumentNullException("a_por_cislo");
            if (a_text == null)
                throw new GArgumentNullException("a_text");
            if (a_typ_akce_odes == null)
                throw new GArgumentNullException("a_typ_akce_odes");
            if (a_zmena_ktg_prj == null)
                throw new GArgumentNullException("a_zmena_ktg_prj");

            // An explicit user number overrides the session value the getter would otherwise
            // supply.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            m_oa_text.DbValue = a_text.DbValue;
            m_oa_typ_akce_odes.DbValue = a_typ_akce_odes.DbValue;
            m_oa_zmena_ktg_prj.DbValue = a_zmena_ktg_prj.DbValue;
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        public void Execute()
        {

            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            // Getters run here, so a_log_por_cislo and a_com_mode receive their defaults at
            // execute time. The argument order must match the procedure's parameter order.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_por_cislo, a_text, a_typ_akce_odes, a_zmena_ktg_prj);
            // The v_ names here differ from the o_ names used by the other two classes, but they
            // wrap the same five base error fields.
            this.SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
            this.SpExecute();

            //Kontrola OUT parametrů
            this.CheckSpResult();
        }

        /// <summary>
        /// Metoda pro spuštění uložené procedury
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Ignores AutoLog, AutoEndTrans and LogPorCislo. To send as another user, set
            // a_log_por_cislo before calling.
            this.Execute();
        }
    }
}
