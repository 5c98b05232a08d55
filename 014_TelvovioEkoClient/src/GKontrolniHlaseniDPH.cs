/*
 * Client-side model of one document made of a header row and its item rows. Both are loaded lazily
 * from GDBKontrolniHlaseniDPH by the ixp/radek key given to the constructor, and they stay cached
 * until ClearCache or ReloadData drops them. Reading HlavickaKH for a stored record also pulls the
 * linked subject through LoadEsu, which fills header columns and the Stat, RC and NazevSubjektu
 * properties. Edits go straight into the cached rows. Save runs ValidData, hands header and items
 * to the database object, then accepts changes so the change flags reset. Messages, questions and
 * errors go out through the OnDisplay events, or are thrown from Save when raiseException is set.
 */
using System;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationInterface.GActiveXDataset; // namespace declared by no part
using Telvovio.ControlsLogic.Client;
//using Telvovio.Gin.Client; // namespace declared by no part
using Telvovio.Esu.Client;
using System.Collections.Generic;
using System.Data;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Client
{
    public class GKontrolniHlaseniDPH : GAppLogicClient
    {
        /// <summary>
        /// Maps the header's aktivita value to display text. The resource texts are read once when
        /// the type initializes and are shared by all instances; a new record gets 600 in
        /// HlavickaKH.
        /// </summary>
        public static readonly Dictionary<GInt16, GString> mStavDokladu = new Dictionary<GInt16, GString>
        {
            { 600, GResources.GetResourceText(30250091) },
            { 300, GResources.GetResourceText(30250092) },
            { 100, GResources.GetResourceText(30250093) },
            { 900, GResources.GetResourceText(30250094) }
        };


        public GString StavZaznamu
        {
            // Looks up HlavickaKH.aktivita in mStavDokladu, so reading it may load the header. The
            // Dictionary indexer throws when the value is not one of the four keys.
            get { return mStavDokladu[HlavickaKH.aktivita]; }
        }

        private GDBKontrolniHlaseniDPH mDbObjekt;
        /// <summary>
        /// Created on first use and kept for this instance's lifetime; every header and item load
        /// and the save go through it.
        /// </summary>
        private GDBKontrolniHlaseniDPH DbObjekt
        {
            get
            {
                if (mDbObjekt == null)
                {
                    mDbObjekt = new GDBKontrolniHlaseniDPH(UserProcess);
                }
                return mDbObjekt;
            }
        }

        /// <summary>
        /// Key of one document: ixp plus radek, used to load both the header (GetHead) and its item
        /// lines (GetSeznamRadku).
        /// </summary>
        private class GKHPrimarniKlic
        {
            public GString ixp;
            public GInt32 radek;
        }
        private GKHPrimarniKlic mPrimaniKlic;
        private GKHPrimarniKlic PrimarniKlic
        {
            get
            {
                return mPrimaniKlic;
            }
        }
        private void SetPrimatniKlic(GKHPrimarniKlic value)
        {
            if (mPrimaniKlic == null
                || value == null
                || (mPrimaniKlic.ixp != value.ixp && mPrimaniKlic.radek == value.radek))
            {
                ClearCache();
            }
            mPrimaniKlic = value;
        }

        public GEKHPrava Prava { get; set; }

        private GReaderEkoskls mReaderEkoskl;
        /// <summary>
        /// Created lazily and reused, so filters set on it by GetNazevKoduPlneni stay on the
        /// instance between calls.
        /// </summary>
        public GReaderEkoskls ReaderEkoskl
        {
            get
            {
                if (mReaderEkoskl == null) mReaderEkoskl = new GReaderEkoskls(UserProcess);
                return mReaderEkoskl;
            }
        }

        /// <summary>
        /// Static cache of the GReaderEkocdat table, shared by every instance in the process. It is
        /// loaded once through GUserProcess.Current on first read and is not refreshed by
        /// ReloadData or ClearCache.
        /// </summary>
        private static GEkocdatDataSet.EkocdatDataTable mSazbyDPH = null;

        /// <summary>
        /// Fills the row's dan_typ_txt column from the cached table for its dan_typ; an unknown
        /// type writes an empty string.
        /// </summary>
        public void ZapisTextSazyDPH(GEkodkplDataSet.SeznamRow radek)
        {
            radek["dan_typ_txt"] = FindTextSazyDPH(radek.dan_typ);
        }

        private static GEkocdatDataSet.EkocdatDataTable SazbyDPH
        {
            get
            {
                if (mSazbyDPH == null)
                {
                    mSazbyDPH = new GReaderEkocdat(GUserProcess.Current).ReadData();
                }
                return mSazbyDPH;
            }
            set
            {
                mSazbyDPH = value;
            }
        }

        /// <summary>
        /// Linear scan of the cached table, returning the first row whose dan_typ matches, or an
        /// empty string when none does.
        /// </summary>
        private static GString FindTextSazyDPH(GInt16 danTyp)
        {
            foreach (GEkocdatDataSet.EkocdatRow item in SazbyDPH)
            {
                if (item.dan_typ == danTyp)
                {
                    return item.dan_typ_txt;
                }
            }
            return "";
        }


        /// <summary>
        /// Items as loaded, with a snapshot copy kept in mOriginmPolozkyKH; ClearCache drops both.
        /// </summary>
        private GEkodkplDataSet.SeznamDataTable mPolozkyKH;
        private GEkodkplDataSet.SeznamDataTable mOriginmPolozkyKH;
        /// <summary>
        /// Lazily loads the item rows for PrimarniKlic, or creates an empty table when there is no
        /// key. The attached handler keeps dan_typ_txt in step with dan_typ on changed rows.
        /// </summary>
        public GEkodkplDataSet.SeznamDataTable PolozkyKH
        {
            get
            {
                if (mPolozkyKH == null)
                {
                    if (PrimarniKlic == null)
                    {
                        mPolozkyKH = new GEkodkplDataSet.SeznamDataTable();
                    }
                    else
                    {
                        mPolozkyKH = DbObjekt.GetSeznamRadku(PrimarniKlic.ixp, PrimarniKlic.radek);
                    }
                    // ulozeni origin
                    mOriginmPolozkyKH = null;
                    // DataTable.Copy takes both schema and data, so later edits to mPolozkyKH
                    // leave the snapshot untouched.
                    mOriginmPolozkyKH = (GEkodkplDataSet.SeznamDataTable)mPolozkyKH.Copy();

                    // Subscribed once per loaded table; a fresh table loaded after ClearCache gets
                    // its own handler.
                    mPolozkyKH.SeznamRowChanged += (sender, udalost) =>
                    {
                        // Only edits of existing rows are handled. The Add action raised by
                        // AddSeznamRow is ignored, which is why NovaPolozkaKH fills the text
                        // itself.
                        if (udalost.Action == DataRowAction.Change)
                        {
                            // zaznemaneme zmenu typu pro radek
                            if (udalost.Row["dan_typ_txt"].ToString() != FindTextSazyDPH(udalost.Row.dan_typ))
                            {
                                // Writing the text raises RowChanged again, but the text then
                                // matches, so the comparison above stops the recursion after one
                                // extra call.
                                udalost.Row["dan_typ_txt"] = FindTextSazyDPH(udalost.Row.dan_typ);
                            }
                        }
                    };
                }
                return mPolozkyKH;
            }
        }

        /// <summary>
        /// Header row as loaded, plus a detached copy of its values taken right after loading.
        /// </summary>
        private GEkospdeDataSet.SeznamRow mDetailKH;
        private GEkospdeDataSet.SeznamRow mOriginDetailKH;
        /// <summary>
        /// Loads the header on first read. An Added row from GetHead means nothing is stored yet:
        /// it is seeded with aktivita 600 and the key, and IsNewRecord is set. A stored header
        /// instead pulls its subject data through LoadEsu.
        /// </summary>
        public GEkospdeDataSet.SeznamRow HlavickaKH
        {
            get
            {
                if (mDetailKH == null)
                {
                    if (PrimarniKlic != null)
                    {
                        mDetailKH = DbObjekt.GetHead(PrimarniKlic.ixp, PrimarniKlic.radek);
                        if (mDetailKH.RowState == DataRowState.Added)
                        {
                             mDetailKH.aktivita = 600;
                             mDetailKH.ixp = PrimarniKlic.ixp;
                             mDetailKH.radek_pde = PrimarniKlic.radek;
                             IsNewRecord = true;
                        }
                        else
                        {
                            // mDetailKH is already assigned at this point, so the HlavickaKH reads
                            // inside LoadEsu get this row instead of re-entering the load.
                            LoadEsu(mDetailKH.ixs_esu);
                        }
                    }
                    if (mDetailKH == null)
                    {
                        // With no key, the header is a fresh row never added to a table, so its
                        // RowState stays Detached.
                        mDetailKH = new GEkospdeDataSet.SeznamDataTable().NewSeznamRow();
                    }
                    if (mDetailKH != null)
                    {
                        // The copy is another detached row holding the same values through
                        // ItemArray; it does not follow later edits.
                        mOriginDetailKH = new GEkospdeDataSet.SeznamDataTable().NewSeznamRow();
                        mOriginDetailKH.ItemArray = mDetailKH.ItemArray;
                    }
                }
                return mDetailKH;
            }
        }

        public bool IsEditace { get; set; }
        /// <summary>
        /// Set true by the Added-row branch of HlavickaKH and cleared after a successful Save,
        /// which passes it to the database object.
        /// </summary>
        public bool IsNewRecord { get; set; }

        public bool IsHeadChanged
        {
            get
            {
                if (HlavickaKH == null) return false;
                // Any state other than Unchanged counts, so an Added new header or a detached one
                // reports a change even before any edit.
                return !(HlavickaKH.RowState == DataRowState.Unchanged);
            }
        }

        public bool IsRowsChanged
        {
            get
            {
                // DataTable.GetChanges returns null when nothing was added, modified or deleted,
                // hence the null check. Reading PolozkyKH here may load the items.
                var changes = PolozkyKH.GetChanges();
                return (changes != null && changes.Rows.Count > 0);
            }
        }

        public bool IsDataChanged
        {
            get
            {
                return IsHeadChanged || IsRowsChanged;
            }
            set
            {
            }
        }

        public bool IsEnableEditace
        {
            get
            {
                return true;
            }
        }

        public bool PovoleniEditaceParametrem
        {
            get
            {
                // Agenda types 40, 80 and 70 defer to the database parameter eko_kh_ed (default
                // true), and other types may always edit. For example, type 40 with ktg_typ 1005
                // returns true without reading the parameter, while type 70 returns the parameter
                // value.
                if (UserProcess.SessionInfo.TypAg == GInt16.Parse(40)
                    || (UserProcess.SessionInfo.TypAg == GInt16.Parse(80)
                    || (UserProcess.SessionInfo.TypAg == GInt16.Parse(70))))
                {
                    if (UserProcess.SessionInfo.TypAg == GInt16.Parse(40))
                    {
                        // agenda banky - dle typu kategorie rozhodnu zda lze doklad editovat
                        if (HlavickaKH.ktg_typ == GInt16.Parse(1001)
                            || HlavickaKH.ktg_typ == GInt16.Parse(1005))
                        {
                            return true;
                        }
                    }
                    return UserProcess.Configuration.GetDatabaseParameter("eko_kh_ed", true);
                }
                return true;
            }
        }

        /// <summary>
        /// Adresa, ICO, DIC, JmenoEsu, DatumNarozeni and DatumZP read and write header columns
        /// directly. Each access may trigger the header load, and each write counts toward
        /// IsHeadChanged.
        /// </summary>
        public GString Adresa
        {
            get
            {
                return HlavickaKH.adresa_esu;
            }
            set
            {
                HlavickaKH.adresa_esu = value;
            }
        }

        /// <summary>
        /// Null until LoadEsu first decides. LoadEsu warns and clears items only once a previous
        /// value exists, and ClearCache does not reset it.
        /// </summary>
        private GBoolean mForegionAddress = GBoolean.Null;
        public GBoolean IsForegionAddress
        {
            get
            {
                return mForegionAddress;
            }
            set
            {
                mForegionAddress = value;
            }
        }

        /// <summary>
        /// Stat, RC and NazevSubjektu live only on this object: LoadEsu fills them, ClearCache and
        /// ClearEsu reset them, and they are not written to the header.
        /// </summary>
        public GString Stat { get; set; }
        public GString RC { get; set; }

        public GString ICO
        {
            get
            {
                return HlavickaKH.ico_esu;
            }
            set
            {
                HlavickaKH.ico_esu = value;
            }
        }

        public GString DIC
        {
            get
            {
                return HlavickaKH.dic_esu;
            }
            set
            {
                HlavickaKH.dic_esu = value;
            }
        }

        public GString NazevSubjektu { get; set; }

        public GString JmenoEsu
        {
            get
            {
                return HlavickaKH.osoba_esu;
            }
            set
            {
                HlavickaKH.osoba_esu = value;
            }
        }

        public GDate DatumNarozeni
        {
            get
            {
                return HlavickaKH.dat_nar_esu;
            }
            set
            {
                HlavickaKH.dat_nar_esu = value;
            }
        }

        public GDate DatumZP
        {
            get
            {
                return HlavickaKH.dat_zdan;
            }
            set
            {
                HlavickaKH.dat_zdan = value;
            }
        }


        /// <summary>
        /// Every read creates a new item row, adds it to PolozkyKH and returns it, so reading twice
        /// adds two rows. The row carries the header key and typ_klas 10. When the header's
        /// priz_zahr is 1, dan_typ is preset to 10 with its text, because the Add action bypasses
        /// the RowChanged handler.
        /// </summary>
        public GEkodkplDataSet.SeznamRow NovaPolozkaKH
        {
            get
            {
                var row = PolozkyKH.NewSeznamRow();
                // kod plneni
                row.ixp = HlavickaKH.ixp;
                row.radek_pde = HlavickaKH.radek_pde;
                row.typ_klas = GInt16.Parse(10);
                // kod plneni pro zahr. osoby
                if (HlavickaKH.priz_zahr == 1)
                {
                    row.dan_typ = GInt16.Parse(10);
                    row["dan_typ_txt"] = FindTextSazyDPH(row.dan_typ);
                }

                PolozkyKH.AddSeznamRow(row);
                return row;
            }
        }

        /// <summary>
        /// Only stores the key and rights; nothing is loaded until HlavickaKH or PolozkyKH is read.
        /// </summary>
        public GKontrolniHlaseniDPH(GUserProcess up, GString ixpDokladu, GInt32 radekDokladu, GEKHPrava prava = 0) : base(up)
        {
            mPrimaniKlic = new GKHPrimarniKlic { ixp = ixpDokladu, radek = radekDokladu };
            Prava = prava;
        }

        /// <summary>
        /// After this, the next read of HlavickaKH or PolozkyKH reloads from the database,
        /// discarding unsaved edits in the cached rows.
        /// </summary>
        public void ReloadData()
        {
            // zrusime data
            ClearCache();
            IsEditace = false;
            IsDataChanged = false;
        }

        public bool IsLoadedData
        {
            get
            {
                // Reads the fields, not the properties, so checking it never triggers a load; it
                // stays false until both have been read.
                return (mDetailKH != null && mPolozkyKH != null);
            }
        }

        /// <summary>
        /// Drops the cached rows and snapshots so they reload on next access. The key,
        /// IsForegionAddress and the static rate table are kept.
        /// </summary>
        private void ClearCache()
        {
            mDetailKH = null;
            mOriginDetailKH = null;
            mPolozkyKH = null;
            mOriginmPolozkyKH = null;
            // These three come from the linked subject, so they are reset together with the header
            // they belong to.
            Stat = NazevSubjektu = RC = GString.Null;
        }

        private void ClearEsu()
        {
            // Unlike ClearCache, this writes null into the header's subject columns, changing the
            // row, besides resetting the local properties.
            Adresa = JmenoEsu = Stat = NazevSubjektu = RC = DIC = ICO = GString.Null;
            DatumNarozeni = GDate.Null;
        }

        /// <summary>
        /// Goes out through OnDisplayMessage, so with no subscriber the message is dropped.
        /// Defaults to an information icon.
        /// </summary>
        private void ShowMessage(GString Msg, InfoEventArgs.MessageBoxIcon typZpravy = InfoEventArgs.MessageBoxIcon.Information)
        {
            InfoEventArgs args = new InfoEventArgs(Msg, typZpravy);
            DisplayMessage(this, args);
        }

        /// <summary>
        /// Reads the classification list filtered to aktivita 100, typ_klas 10 and the given code.
        /// It returns the first match's trimmed name, or an empty string when nothing matches;
        /// these filters overwrite any left on the shared reader.
        /// </summary>
        public GString GetNazevKoduPlneni(GString kodKlas)
        {
            ReaderEkoskl.FilterAktivita = (GBaseFilter<GInt16>)new GInt16(100);
            ReaderEkoskl.FilterTypKlas = (GBaseFilter<GInt16>)new GInt16(10);
            ReaderEkoskl.FilterKodKlas = (GBaseFilter<GString>)kodKlas;
            var tmp = ReaderEkoskl.ReadData();
            if (tmp.Count > 0)
            {
                return tmp[0].nazev.Trimmed;
            }
            return "";
        }

        /// <summary>
        /// Copies a subject's identity into the header and the local properties. A blank id clears
        /// all of them instead.
        /// </summary>
        public void LoadEsu(GString ixpEsu)
        {
            if (ixpEsu.IsNullOrWhiteSpace)
            {
                ClearEsu();
                return;
            }

            GDetGinsesu detEsu = new GDetGinsesu(UserProcess);
            detEsu.ReadGinsesuDetail(ixpEsu);

            ICO = detEsu.Ico;
            DIC = detEsu.Dic;
            RC = detEsu.RodneCislo;
            string tmp = detEsu.ObchodniJmeno.Trimmed;
            // The name falls back to first name plus surname when the business name is blank, and
            // is then cut to 57 characters; a 60-character name keeps its first 57.
            if (tmp.Trim() == "")
            {
                tmp = detEsu.Jmeno.Trimmed + " " + detEsu.Prijmeni.Trimmed;
            }
            if (tmp.Length > 57)
            {
                tmp = tmp.Substring(0, 57);
            }
            HlavickaKH.osoba_esu = tmp;

            HlavickaKH.dat_nar_esu = detEsu.DatNar;
            // The address is built from the street (or CastObce when the street is blank), the
            // number, a comma, PSC and Obec, then cut to 100 characters.
            string tmp2 = ((!detEsu.Ulice.IsNullOrWhiteSpace) ? detEsu.Ulice.Trimmed : detEsu.CastObce.Trimmed) + " "
                    + detEsu.ObalkaCislo + ", "
                    + detEsu.Psc.Trimmed + " "
                    + detEsu.Obec.Trimmed;
            if (tmp2.Length > 100)
            {
                tmp2 = tmp2.Substring(0, 100);
            }
            HlavickaKH.adresa_esu = tmp2;
            NazevSubjektu = detEsu.EsuTxt;

            GReaderGincsta readerStat = new GReaderGincsta(UserProcess);
            // Country text comes from GReaderGincsta by the subject's stat code; an unknown code
            // leaves Stat empty.
            var tbStat = readerStat.ReadData(new GFilter<FilterGincsta>(FilterGincsta.stat, detEsu.Stat));
            if (tbStat.Count > 0)
            {
                Stat = tbStat[0].stat_txt;
            }
            else
            {
                Stat = "";
            }

            // Any stat other than 42 or 0 counts as foreign.
            bool isForeign = (detEsu.Stat != 42 && detEsu.Stat != 0);

            // A switch is acted on only when an earlier value exists and editing is on. In that
            // case the user is warned, priz_zahr is set to 1 or 0, and all item rows are cleared.
            // Otherwise the value is just recorded, as on the first load.
            if (!IsForegionAddress.IsNull && IsEditace && IsForegionAddress != isForeign)
            {
                // stav se zmenil - upozornime uzivatele a smazeme polozky
                ShowMessage(GResources.GetResourceText(30250080), InfoEventArgs.MessageBoxIcon.Exclamation);
                IsForegionAddress = isForeign;
                HlavickaKH.priz_zahr = GInt16.Parse(isForeign ? 1 : 0);
                PolozkyKH.Rows.Clear();
            }
            else
            {
                IsForegionAddress = isForeign;
            }
        }

        public GKontrolniHlaseniDPH FindActiveVersion()
        {
            // Asks the database object for a version matching this header's key with the flag
            // true. It wraps the found row's key in a new instance, which starts with default
            // rights and loads lazily, or returns null.
            var tmpDatRow = DbObjekt.FindActiveOrLastVersion(HlavickaKH.ixp, HlavickaKH.radek_pde, HlavickaKH, true);
            if (tmpDatRow == null) return null;

            return new GKontrolniHlaseniDPH(UserProcess, tmpDatRow.ixp, tmpDatRow.radek_pde);
        }

        public GKontrolniHlaseniDPH FindActiveOrLastVersion()
        {
            // Same as FindActiveVersion, except that false is passed as the flag.
            var tmpDatRow = DbObjekt.FindActiveOrLastVersion(HlavickaKH.ixp, HlavickaKH.radek_pde, HlavickaKH, false);
            if (tmpDatRow == null) return null;

            return new GKontrolniHlaseniDPH(UserProcess, tmpDatRow.ixp, tmpDatRow.radek_pde);
        }
        
        /// <summary>
        /// Validates, saves header and items, then accepts changes. On failure it either throws
        /// (when raiseException is set) or reports through the display events and returns false.
        /// </summary>
        public bool Save(bool raiseException = false)
        {
            GString errMsg = "";
            if (ValidData(ref errMsg) != 0)
            {
                if (raiseException)
                {
                    throw new GNonFatalException(30200006, 30250081, errMsg);
                }
                ShowMessage(errMsg, InfoEventArgs.MessageBoxIcon.Exclamation);
                return false;
            }

            try
            {
                // IsNewRecord tells the database object whether the header is new.
                DbObjekt.Save(HlavickaKH, PolozkyKH, IsNewRecord);
            }
            catch (GException gex)
            {
                if (raiseException)
                {
                    throw gex;
                }
                DisplayException(this, new ErrorsEventArgs(gex));
                return false;
            }
            catch (Exception ex)
            {
                if (raiseException)
                {
                    throw ex;
                }
                DisplayException(this, new ErrorsEventArgs(ex));
                return false;
            }

            // Accepting changes resets IsHeadChanged for a stored header; Unchanged and Detached
            // rows are left alone.
            if (HlavickaKH.RowState != DataRowState.Unchanged
                && HlavickaKH.RowState != DataRowState.Detached)
            {
                HlavickaKH.AcceptChanges();
            }

            // Accepts the item changes so IsRowsChanged becomes false after a save.
            if (PolozkyKH.GetChanges() != null)
            {
                PolozkyKH.AcceptChanges();
            }
            // The next save treats the header as already stored.
            IsNewRecord = false;
            IsEditace = false;
            ShowMessage(GResources.GetResourceText(30250079), InfoEventArgs.MessageBoxIcon.Information);
            return true;
        }

        public delegate void ErrorEventHandler(object sender, ErrorsEventArgs e);
        public delegate void QuestionEventHandler(object sender, QuestionEventArgs e);
        public delegate void InformationEventHandler(object sender, InfoEventArgs e);
        public event EventHandler OnSaved;
        /// <summary>
        /// Each raiser passes this as sender, ignoring its sender argument, and does nothing when
        /// no handler is subscribed.
        /// </summary>
        protected void RaiseSaved(object sender, EventArgs args)
        {
            if (OnSaved != null) OnSaved(this, args);
        }

        public event QuestionEventHandler OnDisplayQuestion;
        protected void DisplayQuestion(object sender, QuestionEventArgs args)
        {
            if (OnDisplayQuestion != null) OnDisplayQuestion(this, args);
        }

        /// <summary>
        /// Handlers run synchronously and set Odpoved on the args, which is then returned; without
        /// a subscriber the args' default answer comes back.
        /// </summary>
        protected QuestionEventArgs.DialogResult ShowQuestion(GString Msg)
        {
            QuestionEventArgs args = new QuestionEventArgs(Msg);
            DisplayQuestion(this, args);
            return args.Odpoved;
        }

        public event ErrorEventHandler OnDisplayException;
        protected void DisplayException(object sender, ErrorsEventArgs args)
        {
            if (OnDisplayException != null) OnDisplayException(this, args);
        }
        public event InformationEventHandler OnDisplayMessage;
        protected void DisplayMessage(object sender, InfoEventArgs args)
        {
            if (OnDisplayMessage != null) OnDisplayMessage(this, args);
        }

        /// <summary>
        /// Checks rows in order and stops at the first gap, testing code, c_z, c_d, dan_typ and
        /// dan_proc in that order. It returns the negated 1-based row number: a missing c_z on the
        /// third row gives -3 with a message for row 3. A result of 0 means all rows passed or the
        /// table is null.
        /// </summary>
        public GInt16 RowsValidate(GEkodkplDataSet.SeznamDataTable polozkyKH, ref GString errMsg)
        {
            errMsg = "";
            if (polozkyKH != null)
            {
                for (int i = 0; i < polozkyKH.Count; i++)
                {
                    // prazdny kod plneni
                    if (polozkyKH[i].typ_klas.IsNull || polozkyKH[i].kod_klas.IsNull)
                    {
                        errMsg = GResources.GetResourceText(30250095, i + 1);
                        return GInt16.Parse(-1 * (i + 1));
                    }

                    // chybi c_z
                    if (polozkyKH[i].c_z.IsNull)
                    {
                        errMsg = GResources.GetResourceText(30250097, i + 1);
                        return GInt16.Parse(-1 * (i + 1));
                    }
                    // chybi c_d
                    if (polozkyKH[i].c_d.IsNull)
                    {
                        errMsg = GResources.GetResourceText(30250098, i + 1);
                        return GInt16.Parse(-1 * (i + 1));
                    }

                    // neni typ dph
                    if (polozkyKH[i].dan_typ.IsNull)
                    {
                        errMsg = GResources.GetResourceText(30250096, i + 1);
                        return GInt16.Parse(-1 * (i + 1));
                    }

                    // neni proc dph
                    if (polozkyKH[i].dan_proc.IsNull)
                    {
                        errMsg = GResources.GetResourceText(30250099, i + 1);
                        return GInt16.Parse(-1 * (i + 1));
                    }

                }
            }

            return 0;
        }

        /// <summary>
        /// Checks every required header field and collects all failures in one message, returning
        /// 1. Only when the header passes are the item rows checked.
        /// </summary>
        public GInt16 ValidData(ref GString errMsg)
        {
            GInt16 errCode = 0;
            errMsg = "";

            // ixp
            if (HlavickaKH.ixp.IsNullOrWhiteSpace)
            {
                errMsg = GResources.GetResourceText(30250069);
                errCode = 1;
            }

            if (HlavickaKH.radek_pde.IsNull)
            {
                // A null radek_pde is not an error: it is defaulted to 0 in the header row, which
                // changes the row.
                HlavickaKH.radek_pde = 0;
            }
            // ec_dd
            if (HlavickaKH.ec_dd.IsNullOrWhiteSpace)
            {
                // Each failure appends its text on a new line after any earlier ones, so all
                // header problems are reported together.
                var msg = GResources.GetResourceText(30250068);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // subjekt
            if (HlavickaKH.ixs_esu.IsNullOrWhiteSpace)
            {
                var msg = GResources.GetResourceText(30250070);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // dat_zdan
            if (HlavickaKH.dat_zdan.IsNull)
            {
                var msg = GResources.GetResourceText(30250075);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // dat_upd
            if (HlavickaKH.dat_upd.IsNull)
            {
                var msg = GResources.GetResourceText(30250074);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // dat_evid
            if (HlavickaKH.dat_evid.IsNull)
            {
                var msg = GResources.GetResourceText(30250077);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // typ kh
            if (HlavickaKH.ixs_typ.IsNull)
            {
                var msg = GResources.GetResourceText(30250078);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }
            //rok
            if (HlavickaKH.rok_dph.IsNull)
            {
                var msg = GResources.GetResourceText(30250082);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }
            // ozp
            if (HlavickaKH.priz_ozp.IsNull)
            {
                var msg = GResources.GetResourceText(30250085);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }
            // vymer koef pomer
            if (HlavickaKH.priz_pomer.IsNull)
            {
                var msg = GResources.GetResourceText(30250127);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // inr
            if (HlavickaKH.priz_inr.IsNull)
            {
                var msg = GResources.GetResourceText(30250084);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // pdp
            if (HlavickaKH.priz_pdp.IsNull)
            {
                var msg = GResources.GetResourceText(30250086);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // zahranici message
            if (HlavickaKH.priz_zahr.IsNull)
            {
                var msg = GResources.GetResourceText(30250090);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }

            // chyba - dat_upd je mensi nez dat_zdan
            if (!HlavickaKH.dat_upd.IsNull
                && !HlavickaKH.dat_zdan.IsNull
                && HlavickaKH.dat_upd < HlavickaKH.dat_zdan)
            {
                // Compared only when both dates are set, so a missing date is reported once above
                // rather than twice.
                var msg = GResources.GetResourceText(30250101);
                if (errMsg == "")
                {
                    errMsg = msg;
                }
                else
                {
                    errMsg += Environment.NewLine + msg;
                }
                errCode = 1;
            }
            // When priz_zpl is 0, both dates must fall in the same month of the same year. Month 3
            // against month 4 of one year fails, as does month 3 in two different years.
            if (HlavickaKH.priz_zpl == 0)
            {
                if ((HlavickaKH.dat_zdan.Year != HlavickaKH.dat_upd.Year)
                    || (HlavickaKH.dat_upd.Month != HlavickaKH.dat_zdan.Month))
                {
                    var msg = GResources.GetResourceText(30250126);
                    if (errMsg == "")
                    {
                        errMsg = msg;
                    }
                    else
                    {
                        errMsg += Environment.NewLine + msg;
                    }
                    errCode = 1;
                }
            }
            // Header errors return 1 here, so the rows are not checked. RowsValidate then receives
            // the mPolozkyKH field rather than PolozkyKH, so items that were never loaded arrive
            // as null and pass.
            if (errCode > 0) return GInt16.Parse(errCode);

            // valid jednotlivych radku
            return RowsValidate(mPolozkyKH, ref errMsg);
        }
    }
}
