using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Zprostředkuje práci s okny pro Předkontace
    /// </summary>
    public class GPredkontace : GAppLogicClient
    {
        #region délegáti
        /// <summary>
        /// Delegát pro dotazy
        /// </summary>
        public delegate void QuestionEventHandler(object sender, QuestionEventArgs e);

        /// <summary>
        /// Delegát pro vyvolání formuláře
        /// </summary>
        public delegate void FormEventHandler(object sender, FormEventArgs e);

        /// <summary>
        /// Delegát pro výpis zprávy
        /// </summary>
        public delegate void InformationEventHandler(object sender, InfoEventArgs e);
        /// <summary>
        /// Delegát na chybovou událost
        /// </summary>
        public delegate void ErrorEventHandler(object sender, ErrorsEventArgs e);
	    #endregion

        #region Události
        /// <summary>
        /// Událost je vyvolána v momentě uložení záznamu
        /// </summary>
        public event EventHandler OnSaved;

        /// <summary>
        /// Vyvolá událost uložení záznamu
        /// </summary>
        protected void RaiseSaved(object sender, EventArgs args)
        {
            if (OnSaved != null)
            {
                OnSaved(this, args);
            }
        }
        
        /// <summary>
        /// Událost pro výzvu k přenatečení třídy
        /// </summary>
        public event EventHandler OnReload;

        /// <summary>
        /// Událost pro dotaz
        /// </summary>
        public event QuestionEventHandler OnDisplayQuestion;

        /// <summary>
        /// Událost pro vyvolání formuláře
        /// </summary>
        public event FormEventHandler OnDisplayForm;

        /// <summary>
        /// Vyvolá událost pro zobrazení formuláře
        /// </summary>
        protected void DisplayForm(object sender, FormEventArgs args)
        {
            if (OnDisplayForm != null)
            {
                OnDisplayForm(this, args);
            }
        }

        /// <summary>
        /// Událost pro odeslání chyby
        /// </summary>
        public event ErrorEventHandler OnDisplayException;

        /// <summary>
        /// Vyvolá událost pro zobrazení chyby
        /// </summary>
        protected void DisplayException(object sender, ErrorsEventArgs args)
        {
            if (OnDisplayException != null)
            {
                OnDisplayException(this, args);
            }
        }

        /// <summary>
        /// Událost pro odeslání zprávy
        /// </summary>
        public event InformationEventHandler OnDisplayMessage;

        /// <summary>
        /// Vyvolá událost pro zobrazení zprávy
        /// </summary>
        protected void DisplayMessage(object sender, InfoEventArgs args)
        {
            if (OnDisplayMessage != null)
            {
                OnDisplayMessage(this, args);
            }
        }
        #endregion
        #region Argumenty událostí
        /// <summary>
        /// Třída pro předávání argumentů události dotazu
        /// </summary>
        public class QuestionEventArgs : EventArgs
        {
            /// <summary>
            /// Text dotazu
            /// </summary>
            public GString TextDotazu { get; private set; }
            /// <summary>
            /// Obsahuje odpověď
            /// </summary>
            public Client.QuestionEventArgs.DialogResult Odpoved { get; set; }
            
            /// <summary>
            /// KONSTRUKTOR TŘÍDY
            /// </summary>
            /// <param name="textDotazu">Text dotazu</param>
            public QuestionEventArgs(string textDotazu)
            {
                TextDotazu = textDotazu;
                Odpoved = Client.QuestionEventArgs.DialogResult.No;
            }
        }

        #endregion

        #region Proměnné
        private GPredkontaceData mDbObjekt;
        private GString mIDKontace;

        private Interface.GUctRozdkonDataSet.SeznamDataTable mRadkyKontace;
        private Interface.GUctRozdkonDataSet.SeznamDataTable mOriginRadkyKontace;

        private IList<GUctRozdkonDto> mRadkyKontaceDto;
        private IList<GUctRozdkonDto> mOriginRadkyKontaceDto;

        public List<GUctRozPrevZapisyDto> RadkyDokladuDto;
        public DataTable RadkyDokladu;
        
        private List<GInt32> seznamCiselRadku;

        private GInt16 mTypAgendy = 0;

        private Interface.GUctRozskonDataSet.SeznamDataTable mHlavickaKontace;
        private GUctRozskonDto mHlavickaKontaceDto;

        private GETypPredkontace mTypPredkontace = GETypPredkontace.Neurceno;

        /// <summary>
        /// Zásobník na vyhledané řádky ze zapisů, aby se nezasáhlo 1krát na jeden zápis 2krát
        /// </summary>
        private List<GInt32> dohledaneRadky = new List<GInt32>();

        private List<GPredkontaceList> mSeznamRadkuPredkontaci = new List<GPredkontaceList>();

        private static Dictionary<string, GEPredkontaceAkceBunka> mSeznamAkci = new Dictionary<string, GEPredkontaceAkceBunka>();
        #endregion

        /// <summary>
        /// Vrací nastavení akce zveřejnění předkontace (titulek, nápověda, povolení)
        /// </summary>
        /// <returns>Nastavení akce zveřejnění</returns>
        public GPredkontaceAkceDto IsEnabledAkceZverejneni()
        {
            GPredkontaceAkceDto result = new GPredkontaceAkceDto();
            result.Title = GResources.GetResourceText(30250123);
            result.ToolTip = GResources.GetResourceText(30250122);
            result.Enabled = true;

            GString errMsg = "";
            // The action is disabled when the transfer is not allowed, and the reason is shown as
            // the tooltip.
            if (!IsPovolenPrevod(ref errMsg))
            {
                result.ToolTip = errMsg;
                result.Enabled = false;
            }
            return result;
        }

        #region Databázové funkce

        /// <summary>
        /// Objekt pro volání databázových metod
        /// </summary>
        private GPredkontaceData DbObjekt
        {
            get 
            {
                if (mDbObjekt == null)
                {
                    // The data object is created once, using the agenda type at that moment; later
                    // changes to TypAgendy do not reach it.
                    mDbObjekt = new GPredkontaceData(UserProcess, -1, 0);
                    mDbObjekt.TypAgendy = TypAgendy;
                }
                return mDbObjekt; 
            }
        }

        #endregion

        #region Setting
        /// <summary>
        /// typ agendy pro práci s předkontací, nastavuje se těsně po vytvoření démona
        /// </summary>
        public GInt16 TypAgendy
        {
            get
            {
                // Zero means "not set", and the agenda type from the session is used instead, so
                // the constructor's default of 0 falls back to the session.
                if (mTypAgendy == 0)
                {
                    return SessionInfo.TypAg;
                }
                return mTypAgendy; 
            }
            set { mTypAgendy = value; }
        }
        /// <summary>
        /// Ixk aktuální předkontace
        /// </summary>
        public GString IDKontace 
        {
            get { return mIDKontace; }
            set 
            {
                // The cache is cleared when the key changes or either side is null; setting the
                // same non-null key keeps the loaded data.
                if ( mIDKontace == null 
                    || value == null 
                    || mIDKontace != value)
                {
                    ClearCache();
                }
                mIDKontace = value; 
            }
        }

        /// <summary>
        /// Typ předkontace = variantní / veřejná
        /// </summary>
        public GETypPredkontace TypPredkontace
        {
            get 
            {
                // The type is worked out when first read. Reading the header sets it as a side
                // effect.
                if (mTypPredkontace == GETypPredkontace.Neurceno)
                {//nechlo instanciovat ze záznamu jelikož ještě nebylo požádáno o HlavickaKontace
                    UrceniTypuKontace(HlavickaKontace.ixs_fun);
                }
                return mTypPredkontace; 
            }
        }

        /// <summary>
        /// Řádky aktuální předkontace
        /// </summary>
        public GUctRozdkonDataSet.SeznamDataTable RadkyKontace
        {
            get
            {
                if (mRadkyKontace == null)
                {
                    if (IDKontace == null || IDKontace.IsNullOrEmpty)
                    {
                        mRadkyKontace = new GUctRozdkonDataSet.SeznamDataTable();
                    }
                    else
                    {
                        mRadkyKontace = DbObjekt.GetRadkyPredkontace(IDKontace);
                    }
                    //originál kopie pro porovnání datové sady
                    mOriginRadkyKontace = null;
                    // A snapshot is kept so that IsHeadChanged can compare row counts with the
                    // loaded state.
                    mOriginRadkyKontace = (GUctRozdkonDataSet.SeznamDataTable)mRadkyKontace.Copy();
                }
                return mRadkyKontace;
            }
        }

        /// <summary>
        /// Řádky aktuální předkontace
        /// </summary>
        public IList<GUctRozdkonDto> RadkyKontaceDto
        {
            get
            {
                // Výchozí hodnota pro nově vznikající předkontaci 
                if (mRadkyKontaceDto == null)
                {
                    if (IDKontace == null || IDKontace.IsNullOrEmpty)
                    {
                        mRadkyKontaceDto = new List<GUctRozdkonDto>();

                        // A new template created from a document is filled from the document rows
                        // when the rows are first read.
                        if (IsConvertFromRowsDocument)
                        {
                            PrevodZapisuDoKontace(RadkyDokladuDto);
                        }
                    }
                    else
                    {
                        GFilter<GEFilterdkonDto>[] filtr = {
                                                 new GFilter<GEFilterdkonDto>(GEFilterdkonDto.ixs_kon, (IGDbType)IDKontace)
                                             };
                        mRadkyKontaceDto = UserProcess.CreateObject<IGEkoPrekontaceSablonaRadek>()
                           .List(TypAgendy, new GServiceListRequest<GEFilterdkonDto>(filtr))
                           .Data;
                    }
                    //originál kopie pro porovnání datové sady
                    mOriginRadkyKontaceDto = new List<GUctRozdkonDto>();
                    // Deep clones are kept, so editing the working rows does not change the
                    // original copy.
                    foreach (var item in mRadkyKontaceDto)
                    {
                        mOriginRadkyKontaceDto.Add(GDtoConverter.DeepCloneDto(item));
                    }
                }
                return mRadkyKontaceDto;
            }
            set
            {
                mRadkyKontaceDto = value;
            }
        }

        /// <summary>
        /// Hlavička aktuální předkontace
        /// </summary>
        public GUctRozskonDto HlavickaKontaceDto
        {
            get
            {
                // Výchozí hodnota pro nově vznikající předkontaci 
                if (mHlavickaKontaceDto == null)
                {
                    // If there is no key, or the header cannot be found, a default header is
                    // created with the session function key and activity 100.
                    if (IDKontace != null && !IDKontace.IsNullOrEmpty)
                    {
                        mHlavickaKontaceDto = DbObjekt.HlavickaPredkontaceDto(IDKontace);
                    }

                    if (mHlavickaKontaceDto == null)
                    {
                        mHlavickaKontaceDto = new GUctRozskonDto();
                        mHlavickaKontaceDto.ixs_fun = UserProcess.SessionInfo.IxsFun;
                        mHlavickaKontaceDto.aktivita = 100; //standardní aktivuta pokud není dána
                    }

                    if (IsConvertFromRowsDocument && RadkyDokladuDto != null && RadkyDokladuDto.Count > 0)
                    {
                        // Nastavení jména dokladu, ze kterého byla předkontace vytvořena, pokud existuje, nelze tu vyvolat Reload
                        mHlavickaKontaceDto.poznamka = GResources.GetResourceText(30250024, RadkyDokladuDto[0].ixp.Trimmed);
                    }
                    UrceniTypuKontace(mHlavickaKontaceDto.ixs_fun.Trimmed);
                }
                return mHlavickaKontaceDto;
            }
        }

        /// <summary>
        /// Hlavička aktuální předkontace (řádek datové sady)
        /// </summary>
        public GUctRozskonDataSet.SeznamRow HlavickaKontace
        {
            get
            {
                if (mHlavickaKontace == null)
                {
                    if (IDKontace == null || IDKontace.IsNullOrEmpty)
                    {
                        mHlavickaKontace = new GUctRozskonDataSet.SeznamDataTable();
                    }
                    else
                    {
                        mHlavickaKontace = DbObjekt.HlavickaPredkontace(IDKontace);
                        // The header row is reset to Unchanged, so IsHeadChanged reports only
                        // edits made after loading.
                        mHlavickaKontace.RejectChanges();
                    }

                    if (mHlavickaKontace.Count == 0)
                    {
                        mHlavickaKontace.AddSeznamRow();
                        mHlavickaKontace[0].ixs_fun = UserProcess.SessionInfo.IxsFun;
                        mHlavickaKontace[0].aktivita = 100; //standardní aktivuta pokud není dána
                    }

                    // The note names the source document. Setting it marks the header as changed.
                    if (IsConvertFromRowsDocument && RadkyDokladu != null && RadkyDokladu.Rows.Count > 0)
                    {
                        // Nastavení jména dokladu, ze kterého byla předkontace vytvořena, pokud existuje, nelze tu vyvolat Reload
                        mHlavickaKontace[0].poznamka = GResources.GetResourceText(30250024, RadkyDokladu.Rows[0]["ixp"].ToString().Trim());
                    }
                    UrceniTypuKontace(mHlavickaKontace[0].ixs_fun.Trimmed);
                }
                return mHlavickaKontace[0];
            }
        }
        
        /// <summary>
        /// Je požadována editace předkontace (toho jak je otevřeno aktivní okno)
        /// </summary>
        public bool IsEditace { get; set; }
        /// <summary>
        /// Určuje zda je vytvářena nově předkontace
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Určuje zda je předkontace kopírovaná, páč je jiná uložná koukonkvence
        /// </summary>
        public bool IsCopyRecord { get; set; } //pokud se edituje pro zkopírování
        /// <summary>
        /// Určuje zda byla změněna hlavička nebo počet řádků předkontace
        /// </summary>
        public bool IsHeadChanged
        {
            get
            {
                // Only header edits or a different row count are detected here; changes to cell
                // values are reported by IsRowsChanged.
                return  HlavickaKontace.RowState != DataRowState.Unchanged
                        ||  RadkyKontace.Count != mOriginRadkyKontace.Count;  
            }
        }

        /// <summary>
        /// Určuje zda byly změněny řádky předkontace
        /// </summary>
        public bool IsRowsChanged
        {
            get
            {
                System.Data.DataTable changesTable = RadkyKontace.GetChanges();
                return (changesTable != null && changesTable.Rows.Count > 0);
            }
        }

        /// <summary>
        /// Určuje zda byla provedena editace předkontace
        /// </summary>
        public bool IsDataChanged
        {
            get
            {
                // Converted and copied templates always count as changed, so they can be saved
                // without being edited first.
                return (IsHeadChanged || IsRowsChanged || IsConvertFromRowsDocument || IsCopyRecord );
            }
            // The setter ignores the value, so Reload's assignment has no effect and the result is
            // always computed.
            set
            {
            }
        }

        /// <summary>
        /// Určuje zda je předkontace vlastní, a lze ji tedy editovat
        /// </summary>
        public bool IsEnableEditace
        {
            get 
            {
                var result = (TypPredkontace == GETypPredkontace.Vlastni);
                return result;
            }
        }

        /// <summary>
        /// Zda je předkontace vytvářena kopirovod/prevodem dokladu
        /// </summary>
        public bool IsConvertFromRowsDocument { get; set; }
        /// <summary>
        /// Seznam řádků předkontací pro DataGrid
        /// </summary>
        public List<GPredkontaceList> SeznamRadkuPredkontaci
        {
            get
            {
                // The list is rebuilt only while it is empty, so a template with no rows is parsed
                // again on every read.
                if (mSeznamRadkuPredkontaci.Count == 0)
                {
                    ZpracovaniRadkuPredkontaci();
                }
                return mSeznamRadkuPredkontaci;
            }
            set { mSeznamRadkuPredkontaci = value; }
        }

        /// <summary>
        /// Seznam akcí tlačitek pro jednotliví textový znak pro snazší INSERT
        /// </summary>
        public static Dictionary<string, GEPredkontaceAkceBunka> SeznamAkci
        {
            get
            {
                // The shared action map is filled on first use; the keys are case sensitive.
                if (mSeznamAkci.Count == 0)
                {
                    InicializaceSlovnikuAkci();
                }
                return mSeznamAkci;
            }
            set { mSeznamAkci = value; }
        }
        #endregion

        #region konstruktory a zneplatnění cache
        /// <summary>
        /// PUBLIC KONSTRUKTOR TŘÍDY
        /// </summary>
        /// <param name="up">UP pro práci s tímto objektem</param>
        /// <param name="iDKontace">Ixk předkontace</param>
        /// <param name="typAg">Typ agendy, v které je praci s předkontaci povoleno - null pokud se zjistí ze session</param>
        public GPredkontace(GUserProcess up, GString iDKontace, short typAg = 0)
            : base(up)
        {
            IDKontace = iDKontace;
            // Zero falls back to the agenda type of the session.
            TypAgendy = typAg; //jedná se o budíka musí být uveden
        }

        /// <summary>
        /// Zneplatnění cache a následný reload záznamu pokud se jedná o stejnou předkontaci,
        /// lze zjistit na Is Modified
        /// </summary>
        public void Reload()
        {
            ClearCache();
            IsEditace = false; //z důvodu reloadu
            IsDataChanged = false;
        }

        /// <summary>
        /// Vynulování vnitřních proměnných
        /// </summary>
        private void ClearCache()
        {
            // The DataTable caches, the DTO header, the DTO rows and the grid row list are cleared here.
            mHlavickaKontace = null;
            mRadkyKontace = null;
            mHlavickaKontaceDto = null;
            mRadkyKontaceDto = null;
            mSeznamRadkuPredkontaci = new List<GPredkontaceList>();
        }
        #endregion

        #region Zpracování seznamu PK pro DataGrid
        /// <summary>
        /// Vyplnění seznamu předkontaci pro DataGrid
        /// </summary>
        private void ZpracovaniRadkuPredkontaci()
        {
            mSeznamRadkuPredkontaci.Clear();
            // The loop index is GInt16, so it only works for templates with fewer than 32768 rows.
            for (GInt16 i = 0; i < RadkyKontace.Rows.Count; i = (GInt16)(i + 1))
            {
                ParseRow(i);
            }
        }
        /// <summary>
        /// Rozložení řádku DataTable pro načtení do seznamu předkontaci pro DataGrid
        /// </summary>
        /// <param name="currentRow">Aktuální zpracovávaný řádek</param>
        private void ParseRow(GInt16 currentRow)
        {
            DataRow currentDataRow = RadkyKontace.Rows[currentRow];
            mSeznamRadkuPredkontaci.Add(new GPredkontaceList());
            foreach (DataColumn column in RadkyKontace.Columns)
            {
                string sNazev = column.ColumnName.Trim().ToLower();
                
                GPredkontaceItem item = PrevodTextovehoPredpisuNaObjekt(sNazev,currentDataRow[column.ColumnName.Trim()].ToString().Trim());

                // Máme pole, které je textové
                if (item != null)
                {
                    mSeznamRadkuPredkontaci[currentRow][sNazev] = item;
                }
            }
        }

        /// <summary>
        /// Vyvolá funkci přetvoření textového předpisu na kolekci tříd obsahujících vlastnosti tagu pro formátování bunky DataGridu
        /// </summary>
        /// <param name="name">Název políčka</param>
        /// <param name="value">Hodnota políčka</param>
        /// <returns>Text popisu</returns>
        public GString GetDescribeText(string name, string value)
        {
            GPredkontaceItem item = PrevodTextovehoPredpisuNaObjekt(name, value);
            if (item != null)
            {
                return item.TextovyPopis;
            }
            return "";
        }

        /// <summary>
        /// Vyvolá funkci přetvoření textového předpisu na kolekci tříd obsahujících vlastnosti tagu pro formátování bunky DataGridu
        /// </summary>
        /// <param name="name">Název políčka</param>
        /// <param name="value">Hodnota políčka</param>
        /// <returns></returns>
        public GPredkontaceItem PrevodTextovehoPredpisuNaObjekt(string name, string value)
        {
            GPredkontaceItem result = null;

            // Only columns ending in "_t" hold action text; other columns return null and are left
            // out of the grid list.
            if (name.EndsWith("_t"))// Máme pole, které je textové
            {
                name = name.Substring(0, name.Length - 2);
                // "naz" and "sml" are mapped to the names that the grid uses.
                if (name == "naz")
                {
                    name = "popis";
                }
                else if (name == "sml")
                {
                    name = "smlouva";
                }

                if (string.IsNullOrEmpty(value.Trim()))
                { //prázdná buňka
                    // An empty cell becomes an item with no action. The split below leaves it as
                    // it is, because one part matches neither branch.
                    result = new GPredkontaceItem(name, GEPredkontaceAkceBunka.zadnaPredkontace, true, ""); 
                }
                // The text has the form "action;flag" or "action;flag;parameter", where a flag of
                // "0" is stored as true. Any other number of parts returns null.
                string[] params1 = value.Split(';');
                if (params1.Length == 2)
                {
                    result = new GPredkontaceItem(name, VratAkci(params1[0].Trim()), params1[1].Trim() == "0" ? true : false, "");
                }
                else if (params1.Length == 3)
                {
                    result = new GPredkontaceItem(name, VratAkci(params1[0].Trim()), params1[1].Trim() == "0" ? true : false, params1[2].Trim());
                }
            }
            return result;
        }

        /// <summary>
        /// Vytvoří slovník se seznamem vazeb mezi znakem akce a
        /// akcí pro formátování textu a akci tlačítka
        /// </summary>
        private static void InicializaceSlovnikuAkci()
        {
            mSeznamAkci.Clear();
            mSeznamAkci["0"] = GEPredkontaceAkceBunka.nic;
            mSeznamAkci["n"] = GEPredkontaceAkceBunka.prednastaveneNs;
            mSeznamAkci["N"] = GEPredkontaceAkceBunka.vlastniNs;
            mSeznamAkci["h"] = GEPredkontaceAkceBunka.hodnota;
            mSeznamAkci["b"] = GEPredkontaceAkceBunka.vyrovnaniCastek;
            mSeznamAkci["c"] = GEPredkontaceAkceBunka.kopieZPredchoziho;
            mSeznamAkci["v"] = GEPredkontaceAkceBunka.kopieZNteho;
            mSeznamAkci["C"] = GEPredkontaceAkceBunka.kopieZPredchozihoMinus;
            mSeznamAkci["V"] = GEPredkontaceAkceBunka.kopieZNtehoMinus;
            mSeznamAkci["X"] = GEPredkontaceAkceBunka.kopieZHlavickyMinus;
            mSeznamAkci["x"] = GEPredkontaceAkceBunka.kopieZHlavicky;
            mSeznamAkci["m"] = GEPredkontaceAkceBunka.napoveda;
            mSeznamAkci["d"] = GEPredkontaceAkceBunka.kopieZPredchozihoZOpacneStrany;
            mSeznamAkci["w"] = GEPredkontaceAkceBunka.kopieZNtehoZOpacneStrany;
            mSeznamAkci["D"] = GEPredkontaceAkceBunka.kopieZPredchozihoZOpacneStranyMinus;
            mSeznamAkci["W"] = GEPredkontaceAkceBunka.kopieZNtehoZOpacneStranyMinus;
            mSeznamAkci["p"] = GEPredkontaceAkceBunka.kopieSuDoAuPAPZPredchoziho;
            mSeznamAkci["e"] = GEPredkontaceAkceBunka.kopieSuDoAuPAPZNteho;
        }

        /// <summary>
        /// Funkce pro vrácení ordinální hodnoty akce tlačítka
        /// </summary>
        /// <param name="sKodAkce">Kód (písmeno) akce</param>
        /// <returns>Akce u tlačítka k provedení</returns>
        private GEPredkontaceAkceBunka VratAkci(GString sKodAkce)
        {
            // An unknown action character maps to zadnaPredkontace and is not treated as an error.
            if (SeznamAkci.ContainsKey(sKodAkce))
            {
                return SeznamAkci[sKodAkce];
            }
            return GEPredkontaceAkceBunka.zadnaPredkontace;
        }
        #endregion

        #region Akce
        /// <summary>
        /// Uložení záznamu do databáze
        /// Vrátí ixk záznamu
        /// </summary>
        /// <returns></returns>
        public GString Save() 
        {
            // Bez zaplaceného certifikátu je omezen počet uživatelských předkontací
			if (!GPredkontaceData.IsExistsZaplacenyCertifikat(TypAgendy)) 
            {
                if (IsNewRecord || IsCopyRecord)
                {
                    if (DbObjekt.GetPocetUzivatelskychPredkontaci() >= GPredkontaceData.LIMITRADKU)
                    {
                        throw new GNonFatalException(30200014, 30250063, GPredkontaceData.LIMITRADKU);
                    }
                }
            }
            // Clearing the key makes the save create a new header, so a copy does not overwrite
            // the template it came from.
            if (IsCopyRecord)
            {//vytvoření nového IDS
                HlavickaKontace.ixs_kon = GString.Null;
            }
            // Setting IDKontace clears the cached header and rows when the key changes. The
            // AcceptChanges calls below then load the new record again.
            IDKontace = DbObjekt.UlozeniPredkontace( HlavickaKontace, RadkyKontace) ;

            //potvrzení změn
            HlavickaKontace.AcceptChanges();
            RadkyKontace.AcceptChanges();

            //Ohlášení uložení záznamu
            RaiseSaved(this, new EventArgs());
            
            // The flags are reset after the event has been raised, so handlers still see what kind
            // of save has just finished.
            IsNewRecord = false;
            IsCopyRecord = false;
            IsConvertFromRowsDocument = false;
            IsEditace = false;
            
            return IDKontace;
        }

        /// <summary>
        /// Zjistí, zda je povolen převod varianty na veřejnou předkontaci
        /// </summary>
        public bool IsPovolenPrevod(ref GString errMsg)
        {
            return DbObjekt.IsPovolenPrevod(HlavickaKontace.ixs_fun, IsEditace, IsDataChanged, ref errMsg);
        }

        /// <summary>
        /// Provede veřejení / variantu, zkotroluje datové podmínky, vyvolá upozornění,
        /// zajistí smazání veřejné předkontace
        /// </summary>
        public bool PrevodVariantyNaVerejnou()
        {
            GString errMsg = "";
            if (!IsPovolenPrevod(ref errMsg))
            {
                ShowMessage(errMsg, InfoEventArgs.MessageBoxIcon.Exclamation);
                return false;
            }
            //předložení otázky
            GString result = "";
            QuestionEventArgs arg = new QuestionEventArgs(GResources.GetResourceText(30250013));
            // This handler is called without a null check, so a subscriber to OnDisplayQuestion
            // must be attached before the transfer. The default answer is No.
            OnDisplayQuestion(this, arg);

            if (arg.Odpoved == Client.QuestionEventArgs.DialogResult.No)
            {
                return false;
            }
            // When more than one variant exists, the user chooses one in a form. Closing the form
            // without data cancels the transfer.
            if (DbObjekt.IsUseVarianty && DbObjekt.CountVariant(out result) > 1)
            {
                //Vytvorit okno se seznamem

                FormEventArgs fea = new FormEventArgs();
                DisplayForm(this, fea);

                if (fea.ReturnData == null)
                {
                    return false;
                }

                result = (string)fea.ReturnData;
            }

            try
            {
                DbObjekt.PrevodVariantyNaVerejnou(IDKontace, result);
                ShowMessage(GResources.GetResourceText(30250014), InfoEventArgs.MessageBoxIcon.Information);
            }
            catch (GValidationException)
            {
                throw;
            }
            catch (GException e)
            {
                DisplayException(this, new ErrorsEventArgs(e));
                return false;
            }
            catch (Exception e)
            {
                DisplayException(this, new ErrorsEventArgs(e));
                return false;
            }
            
            // This handler is called without a null check, so a subscriber to OnReload must be
            // attached before a transfer succeeds.
            OnReload(this, new EventArgs());
            return true;
        }

        /// <summary>
        /// Slouží ke zjištění, zda je PK Variantní, veřejná, nebo standartní
        /// </summary>
        /// <param name="ixs_fun">Parametr datového sloupce které je funkci, která založila předkontaci</param>
        private void UrceniTypuKontace(GString ixs_fun)
        {
            // This fixed function key marks a shared template. A template whose key matches the
            // session's own key is editable, and any other key is marked Cizi.
            if (ixs_fun == "0000SF00000Z")
            {
                mTypPredkontace = GETypPredkontace.Verejna;
            }
            else if (ixs_fun == UserProcess.SessionInfo.IxsFun)
            {
                mTypPredkontace = GETypPredkontace.Vlastni;
            }
            else
            {
                mTypPredkontace = GETypPredkontace.Cizi;
            }
        }
        
        #endregion

        /// <summary>
        /// Vrací nadpis podle toho, kam se předkontace dala = Editace - Nová
        /// </summary>
        public GString TitulekOkna
        {
            get
            {
                var oznaceniText = GResources.GetResourceText(30250017);
                var strDesc = GResources.GetResourceText(30250018) + " ("
                              + (IDKontace == null ?
                                  new GString("")
                                  : (HlavickaKontace.kod.Trimmed + " :: " + HlavickaKontace.nazev.Trimmed)) + ")";
                if( IsNewRecord)
                {
                    strDesc = GResources.GetResourceText(30250019);
                }
                else if ( IsConvertFromRowsDocument)
                {
                    // RadkyDokladu is read here without a null check.
                    if (RadkyDokladu.Rows.Count > 0)
                    {
                        strDesc = GResources.GetResourceText(30250025) + " (" + RadkyDokladu.Rows[0]["ixp"]+ ")";
                    }
                    else
                    {
                        strDesc = GResources.GetResourceText(30250025) + " (nenalezen)" ;
                    }
                }
                else if( IsCopyRecord)
                {
                    strDesc = GResources.GetResourceText(30250020) + " ("
                              + (IDKontace == null ?
                                  new GString("")
                                  : (HlavickaKontace.kod.Trimmed + " :: " + HlavickaKontace.nazev.Trimmed) )+ ")";
                }
                else if(IsDataChanged)
                {
                    strDesc = GResources.GetResourceText(30250021) + " ("
                              + (IDKontace == null ?
                                  new GString("")
                                  : (HlavickaKontace.kod.Trimmed + " :: " + HlavickaKontace.nazev.Trimmed)) + ")";
                }
                // The resource text is expected to contain "{0}", which is replaced by the
                // description chosen above.
                oznaceniText = oznaceniText.Replace("{0}", strDesc);
                return oznaceniText;
            }
        }

        /// <summary>
        /// Zobrazí zprávu o správném uložení
        /// </summary>
        /// <param name="Msg">Zobrazovaný string</param>
        /// <param name="typZpravy">typ zobrazované zprávy</param>
        private void ShowMessage(GString Msg, InfoEventArgs.MessageBoxIcon typZpravy = InfoEventArgs.MessageBoxIcon.Information)
        {
            InfoEventArgs arg = new InfoEventArgs(Msg, typZpravy);
            DisplayMessage(this, arg);
        }

        #region Pomocné funkce pro kopírování/prenesení dokladu
        /// <summary>
        /// Pokud existuje v nastavené kolekci, tak vrací hodnotu tak najde číslo připojeného řádku z Ucetních zapisu
        /// </summary>
        /// <param name="radekNumber">Číslo řádku</param>
        /// <returns>Nalezený řádek, null pokud není v připojených obsažen</returns>
        public DataRow JeRadekVZapisech(GInt32 radekNumber)
        {
            foreach (DataRow item in RadkyDokladu.Rows)
            {
                // Row numbers are matched on radek_z and the first matching row is returned.
                if (GInt32.Parse(item["radek_z"]) == radekNumber)
                {
                    return item;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Pokud existuje v nastavené kolekci, tak vrací hodnotu tak najde číslo připojeného řádku z Ucetních zapisu
        /// </summary>
        /// <param name="zapisy">Zápisy dokladu</param>
        /// <param name="radekNumber">Číslo řádku</param>
        /// <returns>Nalezený zápis, null pokud není v připojených obsažen</returns>
        private static GUctRozPrevZapisyDto JeRadekVZapisech(List<GUctRozPrevZapisyDto> zapisy, GInt32 radekNumber)
        {
            foreach (var item in zapisy)
            {
                if (GInt32.Parse(item.radek_z) == radekNumber)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// hledá hodnoty c 0 a c1 v zápisech
        /// </summary>
        public void KopirovaniHodnotZeZapisu()
        {
            foreach (GUctRozdkonDataSet.SeznamRow row in RadkyKontace)
            {
                // zjištění jedná-li se o připojený zápis do PK -> aby se provedl výpočet c0,c1
                DataRow radek = null;
                // Only rows linked to the document get their amounts, written as "m;0;<amount>". A
                // zero amount clears the cell.
                if ((radek = JeRadekVZapisech(row.radek_z)) != null)
                {
                    row.c0_t = PrevodHodnoty(GDecimal.Parse(radek["c0"]));
                    row.c1_t = PrevodHodnoty(GDecimal.Parse(radek["c1"]));
                }
            }
        }

        /// <summary>
        /// Provede vyplnění hodnot - klíče Ns vlastním textem
        /// </summary>
        public void VyplneniVlastnimNS()
        {
            foreach (GUctRozdkonDataSet.SeznamRow row in RadkyKontace)
            {
                row.nks_t = VlastnimNS;
            }
        }

        /// <summary>
        /// Textová hodnota pro vyplnění čitatelné akce pro klíč N
        /// </summary>
        public static GString VlastnimNS
        {
            get
            {
                return "N;0;";
            }
        }

        /// <summary>
        /// Seznam čísel ucetní řádku z ucetní jednotlivosti pro nalezení v předkontaci
        /// </summary>
        public List<GInt32> SeznamCiselRadku
        {
            get
            {
                // The list is built once from the DTO rows and keeps the document order; it stays
                // null while no document rows are set.
                if (seznamCiselRadku == null && RadkyDokladuDto != null)
                {
                    seznamCiselRadku = new List<GInt32>();
                    foreach (var zapis in RadkyDokladuDto)
                    {
                        seznamCiselRadku.Add(zapis.radek_z);
                    }
                }
                return seznamCiselRadku;
            }
            set
            {
                seznamCiselRadku = value;
            }
        }

        /// <summary>
        /// hledá konkretní řádek na základě zapisu
        /// </summary>
        /// <returns>číslo připojneného zápisu pokud je nalezen, 0 pokud není nalezen</returns>
        private int HledejRadek(List<GUctRozPrevZapisyDto> zapisyDokladu, GString Su, GDecimal c0, GDecimal c1)
        {
            int i = 0;
            GDecimal dC0 = 0, dC1 = 0;
            foreach (var zapis in zapisyDokladu)
            {
                // i counts only the selected document rows, so the link number is a position
                // within the selection. Example: if the selected rows are 3, 7 and 9, a match on
                // row 7 returns 2.
                if (SeznamCiselRadku.Contains(zapis.radek_z))
                {
                    i++;

                    dC0 = zapis.c0;
                    dC1 = zapis.c1;

                    // Every position that has been found is remembered, so two link rows with the
                    // same account and amounts point to different rows instead of both pointing to
                    // the first one.
                    if (!dohledaneRadky.Contains(i) &&
                        zapis.uea.Trimmed == Su &&
                        c0 == dC0 &&
                        c1 == dC1)
                    {
                        dohledaneRadky.Add(i);
                        return i;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// hledá konkretní řádek na základě zapisu
        /// </summary>
        /// <returns>číslo připojneného zápisu pokud je nalezen, 0 pokud není nalezen</returns>
        private int HledejRadek(GString Su, GDecimal c0, GDecimal c1)
        {
            int i = 0;
            GDecimal dC0 = 0, dC1 = 0;
            foreach (DataRow zapis in RadkyDokladu.Rows)
            {
                if (SeznamCiselRadku.Contains(GInt32.Parse(zapis["radek_z"])))
                {
                    i++;

                    dC0 = GDecimal.Parse(zapis["c0"]);
                    dC1 = GDecimal.Parse(zapis["c1"]);

                    if (!dohledaneRadky.Contains(i) &&
                        zapis["uea"].ToString().Trim() == Su &&
                        c0 == dC0 &&
                        c1 == dC1)
                    {
                        dohledaneRadky.Add(i);
                        return i;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Převod ucetních zapisu na řádek předkontace
        /// </summary>
        /// <param name="zapisyDokladu">kolekce zápisů dokladu</param>
        public void PrevodZapisuDoKontace(List<GUctRozPrevZapisyDto> zapisyDokladu)
        {
            GDecimal lastC0 = 0;
            GDecimal lastC1 = 0;

            string predC0 = "";
            string predC1 = "";
            int i = 0;
            
            // The list of found positions is cleared before each conversion; without this,
            // positions from an earlier run would block matches.
            dohledaneRadky.Clear();
            foreach (var ucetniRadek in zapisyDokladu)
            {
                if (SeznamCiselRadku.Contains(ucetniRadek.radek_z))
                {
                    predC0 = "";
                    predC1 = "";

                    GDecimal currentc0 = ucetniRadek.c0;
                    GDecimal currentc1 = ucetniRadek.c1;

                    // Rows posted to account 797 are treated as links: their c0/c1 become a
                    // "v;0;n" reference to the matching earlier row instead of a copy or waiting
                    // action.
                    if (ucetniRadek.uea.Trimmed == "797")
                    {
                        string xb = ucetniRadek.ueb.Trimmed;
                        // Analytics longer than three characters carry a one-character prefix that
                        // is dropped before matching; a value of three characters or fewer is used
                        // as is.
                        if (xb.Length > 3)
                        {
                            xb = xb.Substring(1); // aby se odstranilo v,e,c,n,etc
                        }
                        int vazba = HledejRadek(zapisyDokladu, xb, currentc0, currentc1);
                        // HledejRadek returns 0 when nothing matches, so this test always passes
                        // and an unmatched link is written as "v;0;0".
                        if (vazba >= 0)
                        {
                            var vazbaparams = "v;0;" + vazba;
                            if (currentc0 != 0)
                            {
                                predC0 = vazbaparams;
                            }
                            if (currentc1 != 0)
                            {
                                predC1 = vazbaparams;
                            }
                        }
                    }
                    else
                    {
                        // A non-zero amount equal to the previous row's amount on the same side
                        // becomes "c;0;", and equal to the opposite side becomes "C;0;". Example:
                        // the previous row had c0 = 500 and c1 = 0, and this row has c1 = 500, so
                        // c1 gets "C;0;".
                        if (currentc0 != 0)
                        {
                            if (currentc0 == lastC0)
                            {
                                predC0 = "c;0;";
                            }
                            else if (currentc0 == lastC1)
                            {
                                predC0 = "C;0;";
                            }

                        }
                        if (currentc1 != 0)
                        {
                            if (currentc1 == lastC0)
                            {
                                predC1 = "C;0;";
                            }
                            else if (currentc1 == lastC1)
                            {
                                predC1 = "c;0;";
                            }

                        }
                    }

                    PridejRadekDoPredkontace(ucetniRadek, predC0, predC1);

                    i++;
                    // The previous amounts are updated only for rows that belong to the document
                    // selection, so rows that are skipped never take part in the comparison.
                    lastC0 = currentc0;
                    lastC1 = currentc1;
                }
            }
            // Rows are renumbered from 1 after conversion, because links and validation rely on
            // positions and not on the source row numbers.
            PrecislovaniPredkontaci(RadkyKontaceDto);
        }

        /// <summary>
        /// Převod ucetních zapisu na řádek předkontace
        /// </summary>
        public void PrevodZapisuDoKontace()
        {
            GDecimal lastC0 = 0;
            GDecimal lastC1 = 0;
            
            string predC0 = "";
            string predC1 = "";
            int i = 0;

            // The list of found positions is cleared before each conversion; without this,
            // positions from an earlier run would block matches.
            dohledaneRadky.Clear();
            foreach (DataRow ucetniRadek in RadkyDokladu.Rows)
            {
                if (SeznamCiselRadku.Contains(GInt32.Parse(ucetniRadek["radek_z"])))
                {
                    predC0 = "";
                    predC1 = "";

                    GDecimal currentc0 = GDecimal.Parse(ucetniRadek["c0"]);
                    GDecimal currentc1 = GDecimal.Parse(ucetniRadek["c1"]);
                    // This is the same conversion as above, applied to the DataTable rows.
                    if (ucetniRadek["uea"].ToString().Trim() == "797") 
                    {
                        string xb = ucetniRadek["ueb"].ToString().Trim();
                        if (xb.Length > 3)
                        {
                            xb = xb.Substring(1); // aby se odstranilo v,e,c,n,etc
                        }
                        int vazba = HledejRadek(xb, currentc0, currentc1);
                        if (vazba >= 0)
                        {
                            var vazbaparams = "v;0;" + vazba;
                            if (currentc0 != 0)
                            {
                                predC0 = vazbaparams;
                            }
                            if (currentc1 != 0)
                            {
                                predC1 = vazbaparams;
                            }
                        }
                    }
                    else
                    {
                        if (currentc0 != 0)
                        {
                            if (currentc0 == lastC0)
                            {
                                predC0 = "c;0;";
                            }
                            else if (currentc0 == lastC1)
                            {
                                predC0 = "C;0;";
                            }

                        }
                        if (currentc1 != 0)
                        {
                            if (currentc1 == lastC0)
                            {
                                predC1 = "C;0;";
                            }
                            else if (currentc1 == lastC1)
                            {
                                predC1 = "c;0;";
                            }

                        }
                    }

                    PridejRadekDoPredkontace(ucetniRadek, predC0, predC1);
                    
                    i++;
                    lastC0 = currentc0;
                    lastC1 = currentc1;
                }
            }
            // Here the DataTable rows are renumbered from 1.
            PrecislovaniPredkontaci();
        }

        /// <summary>
        /// Provede přidání řádku
        /// </summary>
        /// <param name="ucetniRadek">Řádek záznamu jednotlivosti, ze kterého je brán ucetni řádek a převáděn do předkontace</param>
        /// <param name="predC0">předpis pokud má zapodat akci d, w či D,W do hodnoty PK: C0</param>
        /// <param name="predC1">předpis pokud má zapodat akci d, w či D,W do hodnoty PK: C1</param>
        public void PridejRadekDoPredkontace(GUctRozPrevZapisyDto ucetniRadek, string predC0 = "", string predC1 = "")
        {
            // Each source row number is added at most once, so converting the same document again
            // adds no duplicate template rows.
            if (JeRadekVPredkontaciDto(ucetniRadek.radek_z) != null)
            { //pokud záznam je duplicitně obsažen nepřidávat
                return;
            }

            // Null text fields are set to empty strings here, because the Trimmed calls below read
            // them directly.
            if (ucetniRadek.nks == null)
            {
                ucetniRadek.nks = "";
            }
            if (ucetniRadek.popis == null)
            {
                ucetniRadek.popis = "";
            }
            if (ucetniRadek.ixp_sml == null)
            {
                ucetniRadek.ixp_sml = "";
            }

            GUctRozdkonDto radekPredkontace = new GUctRozdkonDto();
            GString hodnota = null;
            GDecimal c0 = ucetniRadek.c0;
            GDecimal c1 = ucetniRadek.c1;

            radekPredkontace.c0_t = predC0; //pokud nemá nastaven předpis, dáme standardní nastavení
            radekPredkontace.c1_t = predC1;
            // A row with no forced action gets the waiting action "0;w;" for a non-zero amount,
            // and an empty cell for a zero, null or blank amount.
            if (radekPredkontace.c0_t.IsNullOrEmpty)
            {
                radekPredkontace.c0_t = PrevodHodnotyNaCekani(c0);
            }
            if (radekPredkontace.c1_t.IsNullOrEmpty)
            {
                radekPredkontace.c1_t = PrevodHodnotyNaCekani(c1);
            }
            
            foreach (var item in UserProcess.EkoParams.SortedEkoCfuSet)
            {
                hodnota =  GString.Parse(ucetniRadek.GetValue(item.DbNazev)).Trimmed;
                // A column is copied only when it has a value that differs from its configured
                // empty value; otherwise the template cell stays empty.
                if ( !hodnota.IsNullOrWhiteSpace && item.Prazdny != hodnota)
                {
                    radekPredkontace.SetValue(item.DbNazev + "_t", GString.Parse(PrevodHodnotyNaString(hodnota)));
                }
            }

            string popis = PrevodHodnotyNaString(ucetniRadek.popis.Trimmed);
            // The description is cut to 50 characters after the "m;0;" prefix is added, so only 46
            // characters of the original text are kept.
            if (popis.Length > 50)
            {
                popis = popis.Substring(0, 50);
            }
            radekPredkontace.naz_t = popis;
            radekPredkontace.nks_t = PrevodHodnotyNaString(ucetniRadek.nks.Trimmed);

            radekPredkontace.radek_z = ucetniRadek.radek_z;

            // U účetnictví bude nastavena kolekce 4 cfu, pokud nalezne v kolekci cfukodů vyplněm i tento cfukod!!!!
            if (SessionInfo.TypAg == 40)
            {
                GString sml = ucetniRadek.ixp_sml;
                if (!sml.IsNullOrWhiteSpace)
                {
                    // The contract cell has the form "m;0;<contract>#<number>". The number is
                    // appended only when it is set and not zero, so "m;0;ABC#" is a valid result.
                    var smlvaha = "m;0;" + sml.Trimmed + "#";
                    GInt16 isml = GInt16.Parse(ucetniRadek.cislo_sml);
                    if (!isml.IsBlank() && !isml.IsNull && isml != 0)
                    {
                        smlvaha += ("" + isml).Trim();
                    }
                    radekPredkontace.sml_t = smlvaha;
                }
            }

            RadkyKontaceDto.Add(radekPredkontace);
        }

        /// <summary>
        /// Provede přidání řádku
        /// </summary>
        /// <param name="ucetniRadek">Řádek záznamu jednotlivosti, ze kterého je brán ucetni řádek a převáděn do předkontace</param>
        /// <param name="predC0">předpis pokud má zapodat akci d, w či D,W do hodnoty PK: C0</param>
        /// <param name="predC1">předpis pokud má zapodat akci d, w či D,W do hodnoty PK: C1</param>
		public void PridejRadekDoPredkontace(DataRow ucetniRadek, string predC0 = "", string predC1 = "")
        {
            // Each source row number is added at most once, so converting the same document again
            // adds no duplicate template rows.
            if (JeRadekVPredkontaci(GInt32.Parse(ucetniRadek["radek_z"])) != null)
            { //pokud záznam je duplicitně obsažen nepřidávat
                return;
            }

            GUctRozdkonDataSet.SeznamRow radekPredkontace = RadkyKontace.NewSeznamRow();
            GString hodnota = null;
            GDecimal c0 = GDecimal.Parse(ucetniRadek["c0"]);
            GDecimal c1 = GDecimal.Parse(ucetniRadek["c1"]);

            radekPredkontace.c0_t = predC0; //pokud nemá nastaven předpis, dáme standardní nastavení
            radekPredkontace.c1_t = predC1;
            if (radekPredkontace.c0_t.IsNullOrEmpty)
            {
                radekPredkontace.c0_t = PrevodHodnotyNaCekani(c0);
            }
            if (radekPredkontace.c1_t.IsNullOrEmpty)
            {
                radekPredkontace.c1_t = PrevodHodnotyNaCekani(c1);
            }

            foreach (var item in UserProcess.EkoParams.SortedEkoCfuSet)
            {
                hodnota = (GString)ucetniRadek[item.DbNazev].ToString().Trim();
                if (!hodnota.IsNullOrWhiteSpace && item.Prazdny != hodnota)
                {
                    radekPredkontace[item.DbNazev + "_t"] = PrevodHodnotyNaString(hodnota);
                }
            }

            string popis = PrevodHodnotyNaString((GString)ucetniRadek["popis"].ToString());
            // The description is cut to 50 characters after the "m;0;" prefix is added, so only 46
            // characters of the original text are kept.
            if (popis.Length > 50)
            {
                popis = popis.Substring(0, 50);
            }
            radekPredkontace["naz_t"] = popis;
            radekPredkontace["nks_t"] = PrevodHodnotyNaString((GString)ucetniRadek["nks"].ToString());

            radekPredkontace["radek_z"] = ucetniRadek["radek_z"];

            // U účetnictví bude nastavena kolekce 4 cfu, pokud nalezne v kolekci cfukodů vyplněm i tento cfukod!!!!
            if (SessionInfo.TypAg == 40)
            {
                GString sml = ucetniRadek["ixp_sml"].ToString();
                if (!sml.IsNullOrWhiteSpace)
                {
                    var smlvaha = "m;0;" + sml.Trimmed + "#";
                    GInt16 isml = GInt16.Parse(ucetniRadek["cislo_sml"]);
                    if (!isml.IsBlank() && !isml.IsNull && isml != 0)
                    {
                        smlvaha += ("" + isml).Trim();
                    }
                    radekPredkontace["sml_t"] = (string)smlvaha;
                }
            }
            RadkyKontace.AddSeznamRow(radekPredkontace);
        }

        /// <summary>
        /// převede hodnotu o hodnotu na hodnotu pro zapsání do řádku datatable pro předkontaci
        /// </summary>
        /// <param name="hodnota">hodnota pro konverzi</param>
        /// <returns></returns>
        private string PrevodHodnotyNaCekani(GDecimal hodnota)
        {
            // A zero or missing amount gives an empty cell, which later takes the default rules.
            if (hodnota.IsNull || hodnota.IsBlank() || hodnota == 0)
            {
                return "";
            }

            return "0;w;";
        }

        /// <summary>
        /// převede hodnotu o hodnotu na hodnotu pro zapsání do řádku datatable pro předkontaci
        /// </summary>
        /// <param name="hodnota">hodnota pro konverzi</param>
        /// <returns></returns>
        private static string PrevodHodnoty(GDecimal hodnota)
        {
            if (hodnota.IsNull || hodnota.IsBlank() || hodnota == 0)
            {
                return "";
            }
            return "m;0;" + hodnota.ToString().Trim();
        }

        /// <summary>
        /// převede hodnotu o hodnotu na hodnotu pro zapsání do řádku datatable pro předkontaci
        /// </summary>
        /// <param name="hodnota">hodnota pro konverzi</param>
        /// <returns></returns>
        public string PrevodHodnotyNaString(GDecimal hodnota)
        {
            if (hodnota.IsNull || hodnota.IsBlank() || hodnota == 0)
            {
                return "";
            }
            return "m;0;" + hodnota.ToString().Trim();
        }

        /// <summary>
        /// převede hodnotu o hodnotu na hodnotu pro zapsání do řádku datatable pro předkontaci
        /// </summary>
        /// <param name="hodnota">hodnota pro konverzi</param>
        /// <returns></returns>
        public string PrevodHodnotyNaString(GString hodnota)
        {
            // Blank text gives an empty cell; any other text is trimmed and gets the "m;0;"
            // prefix.
            if (!hodnota.IsNullOrWhiteSpace)
            {
                return "m;0;" + hodnota.Trimmed;
            }
            return "";
        }

        /// <summary>
        /// Provede precislovaní předkontaci
        /// </summary>
        public void PrecislovaniPredkontaci()
        {
            int i = 1;
            foreach (GUctRozdkonDataSet.SeznamRow item in RadkyKontace)
            {
                item.radek = i;
                ++i;            
            }
        }

        /// <summary>
        /// Provede precislovaní předkontaci
        /// </summary>
        public void PrecislovaniPredkontaci(IList<GUctRozdkonDto> zapisyKontace)
        {
            int i = 1;
            foreach (GUctRozdkonDto item in zapisyKontace)
            {
                item.radek = i;
                ++i;
            }
        }

        /// <summary>
        /// Zjišťuje jestli je řádek obsažen ve sloupci
        /// </summary>
        /// <param name="radekNumber">Číslo řádku</param>
        /// <returns>Nalezený řádek, jinak null</returns>
        private GUctRozdkonDataSet.SeznamRow JeRadekVPredkontaci(GInt32 radekNumber)
        {
            foreach (GUctRozdkonDataSet.SeznamRow item in RadkyKontace)
            {
                if (item.radek_z == radekNumber)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Zjišťuje jestli je řádek obsažen ve sloupci
        /// </summary>
        /// <param name="radekNumber">Číslo řádku</param>
        /// <returns>Nalezený řádek, jinak null</returns>
        private GUctRozdkonDto JeRadekVPredkontaciDto(GInt32 radekNumber)
        {
            foreach (GUctRozdkonDto item in RadkyKontaceDto)
            {
                if (item.radek_z == radekNumber)
                {
                    return item;
                }
            }
            return null;
        }

        #endregion

        #region Pomocné funkce pro přidat k editaci
        /// <summary>
        /// Vyvolá odstranení řádku
        /// </summary>
        /// <param name="dataRow">Řádek dat pro odstranění</param>
        public void OdeberRadekZPredkontace(DataRow dataRow)
        {
            if (dataRow == null)
            {
                return;
            }
            //PK sa v UCE vždy odvozuje od záznamu, získat numerický klič záznamu, vyhledat jeji zastoupení v COL_PK a smazat.
            GUctRozdkonDataSet.SeznamRow radekPK = JeRadekVPredkontaci(GInt32.Parse(dataRow["radek_z"]));
            if (radekPK != null)
            {
                RadkyKontace.RemoveSeznamRow(radekPK);
            }
        }
        #endregion

        #region Pomocné funkce pro ověření akcí copy a paste
        /// <summary>
        /// Parser zapisu v řádku předkontace na akci
        /// </summary>
        /// <param name="kod">Zapis v PK řádku</param>
        /// <returns>Prázdný tezt pokud není zadaná akce jinak první písmeno v lowercase</returns>
        private string GetAkce(string kod)
        {
            if (kod.Trim() == "")
            {
                return "";
            }
            // Only the first character is taken and lower-cased, so the pairs "c"/"C" and "v"/"V"
            // count as the same action for these checks.
            return kod.Substring(0, 1).ToLower();
        }

        /// <summary>
        /// Funkce výpočtu a poskytnutí akce při kopírování obsahu
        /// </summary>
        /// <param name="akce">Akce z kodu zapisovaného v PK</param>
        /// <returns>True pokud je akce kopirovací a false pokud není</returns>
        private bool IsAkceKopie(string akce)
        {
            // Copy actions here are c, v, e and p. Link references are checked further only for v
            // and e.
            return akce == "c" || akce == "v" || akce == "e" || akce == "p";

        }

        /// <summary>
        /// Zjistí, zda některý řádek předkontace obsahuje akci kopírování
        /// </summary>
        /// <returns>True pokud je v předkontaci nalezena akce kopírování</returns>
        public bool IsExistsAkceKopie()
        {
            foreach (GUctRozdkonDataSet.SeznamRow row in RadkyKontace)
            {
                if (IsAkceKopie(GetAkce((string)row.nks_t)))
                {
                    return true;
                }
                foreach (var item in UserProcess.EkoParams.SortedEkoCfuSet)
                {
                    if (IsAkceKopie(GetAkce(((DataRow)row)[item.DbNazev + "_t"].ToString())))
                    {
                        return true;
                    }
                }
                if (IsAkceKopie(GetAkce((string)row.c0_t)))
                {
                    return true;
                }
                if (IsAkceKopie(GetAkce((string)row.c1_t)))
                {
                    return true;
                }
                if (IsAkceKopie(GetAkce((string)row.naz_t)))
                {
                    return true;
                }
                if (IsAkceKopie(GetAkce((string)row.sml_t)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ověří, zda je řádek platný
        /// </summary>
        /// <param name="kod"></param>
        /// <param name="rowNumber">Číslo řádku bez ohledu na vlastnost IsCfu</param>
        /// <param name="rowName"></param>
        /// <param name="errMsg"></param>
        /// <returns>Zda je zápis akce platný</returns>
        private bool IsValidCopyFromPreviewRow(string kod, GInt16 rowNumber, GString rowName, ref GString errMsg)
        {
            string akce = GetAkce(kod);
            if (akce == "")
            {
                return true;
            }
            if (IsAkceKopie(akce))
            {
                // A copy action on the first row is rejected because no earlier row exists to copy
                // from.
                if (rowNumber == 1)
                {
                    errMsg = GResources.GetResourceText(30250029, rowNumber, rowName);
                    return false;
                }
                // Link actions must have exactly three parts separated by ";", and the third part
                // must be the number of an earlier row. An empty number counts as 0.
                if (akce == "v" || akce == "e")
                {
                    string[] parametry = kod.Split(';');
                    if (parametry.Length != 3)
                    {
                        errMsg = GResources.GetResourceText(30250030, rowNumber, rowName);
                        return false;
                    }

                    int result = 0;
                    if (!int.TryParse((parametry[2] == "") ? "0" : parametry[2], out result))
                    {
                        errMsg = GResources.GetResourceText(30250032, rowNumber, rowName);
                        return false;
                    }
                    // The linked row must come before this one. Example: row 3 may refer to row 1
                    // or row 2, but not to row 3 or any later row.
                    if (result >= rowNumber)
                    {
                        errMsg = GResources.GetResourceText(30250034, rowNumber, rowName, result, rowNumber);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Umožní validovat řádek pro PK
        /// </summary>
        /// <param name="radkyPredkontace"></param>
        /// <param name="errMsg"></param>
        /// <returns>0 pokud jsou řádky platné, 100 pokud chybí řádky, jinak záporné číslo chybného řádku</returns>
        public GInt16 RowsValidate(GUctRozdkonDataSet.SeznamDataTable radkyPredkontace, ref GString errMsg)
        {
            // A missing or empty row set returns 100, which callers can tell apart from a row
            // error because row errors are returned as negative row numbers.
            if (radkyPredkontace == null || radkyPredkontace.Rows.Count == 0)
            {
                errMsg = GResources.GetResourceText(30250009);
                return 100;
            }

            GInt16 rowNumberCfu = 0;
            foreach (GUctRozdkonDataSet.SeznamRow row in radkyPredkontace)
            {
                //prázdný řádek není přípustný
                if (row.nks_t.IsNullOrEmptyOrWhiteSpaceValue() && row.naz_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.c0_t.IsNullOrEmptyOrWhiteSpaceValue() && row.c1_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uea_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.ueb_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uec_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.ued_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uee_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uef_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.ueg_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.ueh_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uei_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.uej_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.te0_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.te1_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.te2_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.te3_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.te4_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    row.sml_t.IsNullOrEmptyOrWhiteSpaceValue() )
                {
                    errMsg = GResources.GetResourceText(30250012, row.radek);
                    return GInt16.Parse(((int)(row.radek) * -1));
                }
                // This counter counts the rows checked so far and does not use the stored row
                // number, so the "earlier row" check works even when row numbers have gaps.
                rowNumberCfu = (GInt16)(rowNumberCfu + 1);

                // Kontrola vznesené nepřípustnosti ukládání záznamu
                if (!IsValidCopyFromPreviewRow(row.nks_t,
                                               rowNumberCfu,
                                               UserProcess.Configuration.GetDatabaseShortcut("nks"), 
                                               ref errMsg))
                {
                    return GInt16.Parse(((int)(row.radek) * -1));
                }
                foreach (var item in UserProcess.EkoParams.SortedEkoCfuSet)
                {
                    if (!IsValidCopyFromPreviewRow(((DataRow)row)[item.DbNazev + "_t"].ToString().Trim(),
                                              rowNumberCfu,
                                              item.Zkratka,
                                              ref errMsg))
                    {
                        return GInt16.Parse(((int)(row.radek) * -1));
                    }
                }

                if (!IsValidCopyFromPreviewRow(row.c0_t,
                                               rowNumberCfu,
                                               GResources.GetResourceText(30250036), 
                                               ref errMsg))
                {
                    return GInt16.Parse(((int)(row.radek) * -1));
                }
                if (!IsValidCopyFromPreviewRow(row.c1_t,
                                               rowNumberCfu, 
                                               GResources.GetResourceText(30250037), 
                                               ref errMsg))
                {
                    return GInt16.Parse(((int)(row.radek) * -1));
                }

                if (!IsValidCopyFromPreviewRow(row.naz_t,
                                               rowNumberCfu,
                                               GResources.GetResourceText(30250026), 
                                               ref errMsg))
                {
                    return GInt16.Parse(((int)(row.radek) * -1));
                }
                if (!IsValidCopyFromPreviewRow(row.sml_t,
                                               rowNumberCfu,
                                               GResources.GetResourceText(30250027), 
                                               ref errMsg))
                {
                    return GInt16.Parse(((int)(row.radek) * -1));
                }
            }
            return 0;
        }
        
        #endregion
        
        #region Validace dat

        /// <summary>
        /// Ověřuje validitu zadaných dat
        /// </summary>
        /// <remarks>
        /// Ověřuje naplnění povinných údajů, jejich délku a platnost řádků předkontace
        /// </remarks>
        /// <param name="errMsg">Text chyby pokud je nalezena</param>
        /// <returns>zda je platný</returns>
        public GInt16 ValidData(ref GString errMsg)
        {
            int statusMsg = 0;
            errMsg = "";
            // The result is a bit mask: 1 means a code problem, 2 a name problem, 4 a note
            // problem. Missing values are reported before lengths are checked.
            if (HlavickaKontace.kod.IsNullOrWhiteSpace)
            {
                errMsg = GResources.GetResourceText(30250007);
                statusMsg = 1;
            }
            if (HlavickaKontace.nazev.IsNullOrWhiteSpace)
            {
                if (errMsg == "")
                {
                    errMsg = GResources.GetResourceText(30250008);
                }
                else
                {
                    errMsg += System.Environment.NewLine + GResources.GetResourceText(30250008);
                }
                statusMsg |= 2;
            }
            // The method stops as soon as a required value is missing, because the length checks
            // below would read a missing value.
            if (statusMsg > 0)
            {
                return GInt16.Parse(statusMsg);
            }
            
            //vyplneny o správnéé hodnoty
            if (HlavickaKontace.kod.Value.Length > 30)
            {
                errMsg = GResources.GetResourceText(30250010, 30);
                statusMsg = 1;
            }
            if (HlavickaKontace.nazev.Value.Length > 254)
            {
                if (errMsg == "")
                {
                    errMsg = GResources.GetResourceText(30250011, 254);
                }
                else
                {
                    errMsg += System.Environment.NewLine + GResources.GetResourceText(30250011, 254);
                }
                statusMsg |= 2;
            }
            //poznámka je pouze 50 znakový předkontace
            if (!HlavickaKontace.poznamka.IsNullOrWhiteSpace  && HlavickaKontace.poznamka.Value.Length > 50 )
            {
                if (errMsg == "")
                {
                    errMsg = GResources.GetResourceText(30250125, 50);
                }
                else
                {
                    errMsg += System.Environment.NewLine + GResources.GetResourceText(30250125, 50);
                }
                statusMsg |= 4;
            }
            if (statusMsg > 0)
            {
                return GInt16.Parse(statusMsg);
            }
            

            //validace řádků předkontací
            return RowsValidate(RadkyKontace, ref errMsg);
        }
	    #endregion

        /// <summary>
        /// Vrací typ políčka předkontace podle názvu sloupce
        /// </summary>
        /// <param name="polickoNazev">Název políčka</param>
        /// <returns>Typ políčka</returns>
        public static GETypPolickaPredkontace VratTypPolicka(string polickoNazev)
        {
            polickoNazev = polickoNazev.ToLower();
            // Every "_t" in the name is removed, not only the one at the end.
            if (polickoNazev.EndsWith("_t"))
            {
                polickoNazev = polickoNazev.Replace("_t", "");
            }
            // An empty name throws here in Substring, unless it matched one of the names above.
            GETypPolickaPredkontace result = GETypPolickaPredkontace.EKO;
            if (polickoNazev == "ueb")
            {
                result = GETypPolickaPredkontace.Au;
            }
            else if (polickoNazev == "sml")
            {
                result = GETypPolickaPredkontace.Smlouva;
            }
            else if (polickoNazev == "nks")
            {
                result = GETypPolickaPredkontace.NS;
            }
            else if (polickoNazev == "naz")
            {
                result = GETypPolickaPredkontace.Popis;
            }
            else if (polickoNazev.Substring(0, 1) == "c")
            {
                result = GETypPolickaPredkontace.Castka;
            }
            return result;
        }
    }
}
