using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.Gin.Client;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    /// <summary>
    ///  Třída pro práci s daty předkontací
    /// </summary>
    public class GPredkontaceData : GAppLogicClient
    {
        /// <summary>
        /// Compared with the session agenda type in SeznamFiltru. This agenda gets no public or
        /// "all" filter, and it gets no filter at all without a paid certificate.
        /// </summary>
        private const short TypAgEskDis = 280;
        /// <summary>
        /// Only this agenda type maps to licence item "1250". Every other type, this file's other
        /// agenda included, maps to "1240".
        /// </summary>
        private const short TypAgEucetniDisk = 40;

        /// <summary>
        /// The service objects and globals below start as null and are created on first access.
        /// After that they are cached for the lifetime of this instance.
        /// </summary>
        private IGPredkontaceData mDbObjekt = null;
        private GAdpGlobalsDto mDbGlobals = null;
        private IGEkoPrekontaceVarianta mDbVarianta = null;
        private IGEkoPrekontaceSablona mDbSablona = null;
        private GInt16 mTypAgendy = 0;
        private GUzivatelskeNastaveniIAS mAktualniNastaveniIAS = null;
        #region Konstruktor

        /// <summary>
        /// Vytváří novou instanci <see cref="GPredkontaceData" />.
        /// </summary>
        /// <param name="up">vzor procesu</param>
        /// <param name="typIas">K vypočítání AktivniCasoveRozliseni aktuálního roku a měsíce (Typ IAS-algoritmus)</param>
		public GPredkontaceData(GUserProcess up, Int16 typIas = -1, Int16 typAg = 0)
			: base(up)
        {
            // The default -1 is passed on unchanged to GUzivatelskeNastaveniIAS when
            // AktualniNastaveniIAS is first read.
            TypIAS = (GInt16)typIas;
            mTypAgendy = (GInt16)typAg;
        }
        #endregion

        #region Akce

        #region Pomocné metody

        /// <summary>
        /// Vracení typu agendy
        /// </summary>
        public GInt16 TypAgendy
        {
            get
            {
                // Zero means no agenda was given to the constructor, so the session agenda is
                // used. Setting 0 again restores that fallback.
                if (mTypAgendy == 0)
                    return SessionInfo.TypAg;
                else
                    return mTypAgendy;
            }
            set { mTypAgendy = value; }
        }

        private IGPredkontaceData DbObjekt
        {
            get {
                // Created once per instance. Every later call on this instance goes to the same
                // object.
                if (mDbObjekt == null)
                    mDbObjekt = (IGPredkontaceData)UserProcess.CreateObject(typeof(IGPredkontaceData));
                return mDbObjekt; 
            }
        }
        private GAdpGlobalsDto DbGlobals
        {
            get
            {
                // Read only once per instance. Filter visibility keeps using the parameters from
                // that first read, even if they change later.
                if (mDbGlobals == null)
                    mDbGlobals = UserProcess.CreateObject<IGAdpGlobals>().Read();
                return mDbGlobals;
            }
        }
        private IGEkoPrekontaceVarianta DBVarianta
        {
            get
            {
                if (mDbVarianta == null)
                {
                    mDbVarianta =UserProcess.CreateObject <IGEkoPrekontaceVarianta>();
                }
                return mDbVarianta;
            }
        }

        private IGEkoPrekontaceSablona DBSablona
        {
            get
            {
                if (mDbSablona == null)
                {
                    mDbSablona = UserProcess.CreateObject<IGEkoPrekontaceSablona>();
                }
                return mDbSablona;
            }
        }
        #region Tatabulka 

        /// <summary>
        /// Typ IAS
        /// </summary>
        public GInt16 TypIAS { get; set; }

        /// <summary>
        /// Načítá aktuální nastavení IAS, posíláme jen na prvním vstupu do modulu a používáme jak v zobrazení historie tak v PŘEDKONTACE.
        /// </summary>
        public GUzivatelskeNastaveniIAS AktualniNastaveniIAS
        {
            get
            {
                // Built from TypIAS on first read. Changing TypIAS afterwards has no effect until
                // this property is set to null or to a new value.
                if (mAktualniNastaveniIAS == null)
                    mAktualniNastaveniIAS = new GUzivatelskeNastaveniIAS(UserProcess, TypIAS);
                return mAktualniNastaveniIAS;
            }
            set
            {
                mAktualniNastaveniIAS = value;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Akce pro získávání filtru
        /// </summary>
        /// <param name="typeForm">Query string</param>
        /// <param name="typPredkontace">TypPredkontace - NÁKLADY, VÝNOSY</param>
        public List<GPredkontaceAkceDto> SeznamFiltru(string typeForm = "", GETypPredkontace typPredkontace = GETypPredkontace.Nenaklady)
        {
            List<GPredkontaceAkceDto> registry = new List<GPredkontaceAkceDto>();
            // Revenue templates offer no filters at all, so the caller gets an empty list.
            if (typPredkontace == GETypPredkontace.Vynosy)
                return registry;
            GPredkontaceAkceDto akceDto;

            // This test uses the session agenda, while the certificate check uses TypAgendy. The
            // two differ when a non-zero typAg was given to the constructor.
            bool isEskdis = UserProcess.SessionInfo.TypAg == (GInt16)TypAgEskDis;
            // An unpaid certificate ends the method before any filter is built, so the result is
            // empty.
            if (isEskdis && !IsExistsZaplacenyCertifikat((Int16)this.TypAgendy)) // Pro ESKDIS potřebujeme zaplacený certifikát
                return registry;

            #region Akce Vlastni

            // Filters are appended in a fixed order: own, foreign, public, all. A filter is added
            // only when it is visible.
            akceDto = AkceFiltrVlastni();
            if (akceDto.Visible)
                registry.Add(akceDto);

            #endregion

            #region Akce Cizi

            akceDto = AkceFiltrCizi();
            if (akceDto.Visible)
                registry.Add(akceDto);

            #endregion

            if (!isEskdis)
            {
                #region Akce Vsechny

                akceDto = AkceFiltrVerejne();
                if (akceDto.Visible)
                    registry.Add(akceDto);

                #endregion
            }

            #region Akce Vsechny

            // The "all" filter is added only when no form string is passed, so the integration
            // component never receives it.
            if (!isEskdis && typeForm == "") // Ostatní scénáře (tak aby se akce nezobrazovala v integračním komponentu)
            {
                akceDto = AkceFiltrVsechny();
                if (akceDto.Visible)
                    registry.Add(akceDto);
            }

            #endregion
            return registry;
        }

        /// <summary>
        /// Filtr Vlastní předkontace
        /// </summary>
        /// <returns>Filtr Vlastní předkontace</returns>
        public GPredkontaceAkceDto AkceFiltrVlastni()
        {
            GPredkontaceAkceDto akceDto = new GPredkontaceAkceDto
            {
                Enabled = false,
                Visible = false,
                Title = GResources.GetResourceText(30250114),
                ToolTip = GResources.GetResourceText(30250115),
                Filtr = (int)GEVyberPredkontaci.PouzeVlastni
            };
            // Own templates are offered when user templates are either Vsechny or VlastniAVerejne. Any
            // other setting leaves the action hidden and disabled.
            GEPovoleniUzivatelskePredkontace povoleniPrekontace = DbGlobals.Params.JePovolenaUzivatelskaPrekontace;
            if (povoleniPrekontace == GEPovoleniUzivatelskePredkontace.Vsechny || povoleniPrekontace == GEPovoleniUzivatelskePredkontace.VlastniAVerejne)
            {
                akceDto.Enabled = true;
                akceDto.Visible = true;
            }
            return akceDto;
        }

        /// <summary>
        /// Filtr Veškeré Předkontace
        /// </summary>
        /// <returns>Filtr Veškeré Předkontace</returns>
        public GPredkontaceAkceDto AkceFiltrVsechny()
        {
            // The filter value depends on whether the foreign filter would be visible. If it
            // would, every template is included; otherwise only visible ones are. Building it
            // calls AkceFiltrCizi, so it also runs the certificate check.
            GPredkontaceAkceDto akceDto = new GPredkontaceAkceDto
            {
                Enabled = false,
                Visible = false,
                Title = GResources.GetResourceText(30250119),
                ToolTip = GResources.GetResourceText(30250118),
                Filtr = AkceFiltrCizi().Visible ? (int)GEVyberPredkontaci.Vsechny : (int)GEVyberPredkontaci.VlastniAVerejne
            };
            // Unlike the own and public filters, this one requires Vsechny. VlastniAVerejne is not enough.
            if (DbGlobals.Params.JePovolenaUzivatelskaPrekontace == GEPovoleniUzivatelskePredkontace.Vsechny)
            {
                akceDto.Enabled = true;
                akceDto.Visible = true;
            }
            return akceDto;
        }

        /// <summary>
        /// Filtr Veřejné předkontace
        /// </summary>
        /// <returns>Filtr Veřejné předkontace</returns>
        public GPredkontaceAkceDto AkceFiltrVerejne()
        {
            GPredkontaceAkceDto akceDto = new GPredkontaceAkceDto
            {
                Enabled = false,
                Visible = false,
                Title = GResources.GetResourceText(30250116),
                ToolTip = GResources.GetResourceText(30250117),
                Filtr = (int)GEVyberPredkontaci.Verejne
            };
            GEPovoleniUzivatelskePredkontace povoleniPrekontace = DbGlobals.Params.JePovolenaUzivatelskaPrekontace;
            if (povoleniPrekontace == GEPovoleniUzivatelskePredkontace.Vsechny || povoleniPrekontace == GEPovoleniUzivatelskePredkontace.VlastniAVerejne)
            {
                akceDto.Enabled = true;
                akceDto.Visible = true;
            }
            return akceDto;
        }

        /// <summary>
        /// Filtr Cizí předkontace, zobrazovali jen v OSTRÉM REŽIMU a mají zaplacený certifikát
        /// </summary>
        /// <returns>Filtr Cizí předkontace</returns>
        public GPredkontaceAkceDto AkceFiltrCizi()
        {
            GPredkontaceAkceDto akceDto = new GPredkontaceAkceDto
            {
                Enabled = false,
                Visible = false,
                Title = GResources.GetResourceText(30250120),
                ToolTip = GResources.GetResourceText(30250121),
                Filtr = (int)GEVyberPredkontaci.Cizi
            };
            // Both conditions are needed: Vsechny mode and a paid certificate for TypAgendy, which
            // is not necessarily the session agenda.
            if (DbGlobals.Params.JePovolenaUzivatelskaPrekontace == GEPovoleniUzivatelskePredkontace.Vsechny && IsExistsZaplacenyCertifikat((Int16)this.TypAgendy))
            {
                akceDto.Enabled = true;
                akceDto.Visible = true;
            }
            return akceDto;
        }
        #endregion

        #region Interface IGPredkontaceData

        /// <summary>
        /// Vrací true pokud může probehnout přesun
        /// </summary>
        /// <param name="ixs_fun">Formulár</param>
        /// <param name="isEditace">Je v editaci</param>
        /// <param name="isDataChanged">Data změněna</param>
        /// <param name="errMsg">chybová zpráva</param>
        /// <returns>True pokud je možný přesun</returns>
        public bool IsPovolenPrevod(GString ixs_fun, bool isEditace, bool isDataChanged, ref GString errMsg)
        {
            return DbObjekt.IsPovolenPrevod(ixs_fun, isEditace, isDataChanged, ref errMsg);
        }

        /// <summary>
        /// Vrací počet vytvořených uživatelských předkontaci
        /// </summary>
        /// <returns>Počet vytvořených uživatelských předkontaci</returns>
        public GInt32 GetPocetUzivatelskychPredkontaci()
        {
            return DbObjekt.GetPocetUzivPredkontaci();
        }

        /// <summary>
        /// Vrací seznam vytvořených uživatelských předkontaci
        /// </summary>
        /// <param name="filtr">Typ Filtru
        /// Vlastní = 1,
        /// Cizí = 30,
        /// VsechnyPredkontace = 40,
        /// Verejne = 10,
        /// VsechnyViditelnePredkontace = 12
        /// </param>
        /// <returns>Seznam vytvořených uživatelských předkontaci</returns>
        /// <see cref="DataTable" />
        public DataTable GetSeznamPredkontaci(GEVyberPredkontaci filtr)
        {
            return DbObjekt.GetSeznamPredkontaci(filtr);
        }

        /// <summary>
        /// Vrací seznam vytvořených uživatelských předkontaci
        /// </summary>
        /// <param name="filtr">Typ Filtru
        /// Vlastní = 1,
        /// Cizí = 30,
        /// VsechnyPredkontace = 40,
        /// Verejne = 10,
        /// VsechnyViditelnePredkontace = 12
        /// </param>
        /// <param name="algoritmus">Algoritmus</param>
        /// <returns>Seznam vytvořených uživatelských předkontaci</returns>
        /// <see cref="DataTable" />
        public DataTable GetSeznamPredkontaci(GEkoIAVolbaAlgoritmuPre algoritmus, GEVyberPredkontaci filtr)
        {
            return DbObjekt.GetSeznamPredkontaci(algoritmus, filtr);
        }

        /// <summary>
        /// Vrací seznam vytvořených uživatelských předkontaci
        /// </summary>
        /// <param name="ixs_kon">Identifikátor předkontace (ixs_kon)</param>
        /// <returns>Seznam vytvořených uživatelských předkontaci</returns>        
        /// <see cref="GUctRozdkonDataSet.SeznamDataTable" />
        public GUctRozdkonDataSet.SeznamDataTable GetRadkyPredkontace(GString ixs_kon)
        {
            return DbObjekt.GetRadkyPredkontace(ixs_kon);
        }

        /// <summary>
        /// Resetuje četnosti předkontací
        /// </summary>
        public void ResetCetnosti()
        {
            // Passes the active accrual period from the current IAS settings. Reading it here may
            // build those settings for the first time.
            DbObjekt.ResetCetnosti((short)AktualniNastaveniIAS.AktivniCasoveRozliseni);
        }

        /// <summary>
        /// Uloží výběr předkontaci a fází
        /// </summary>
        /// <param name="ixs_kon">Identitfikátor předkontace</param>
        public void UlozitVyber(GString ixs_kon, GString ixs_typ, GInt16 drd)
        {
            DbObjekt.UlozitVyber(ixs_kon, ixs_typ, drd);
        }

        /// <summary>
        /// Přidání předkontace do oblíbených
        /// </summary>
        /// <param name="ixs_kon">Identifikátor předkontace (ixs_kon)</param>
        public void LandaNiablibenou(GString ixs_kon)
        {
            DbObjekt.LandaNiablibenou(ixs_kon);
        }

        /// <summary>
        /// Odebrání předkontace z oblíbených
        /// </summary>
        /// <param name="ixs_kon">Identifikátor předkontace (ixs_kon)</param>
        public void OdebratOblibenou(GString ixs_kon)
        {
            DbObjekt.OdebratOblibenou(ixs_kon);
        }

        /// <summary>
        ///Provádí obnovení historické tabulky předkontací a fází a smluv
        /// </summary>
        public void ObnoveniHistorie()
        {
            DbObjekt.ObnoveniHistorie((short)AktualniNastaveniIAS.AktivniCasoveRozliseni);
        }

        /// <summary>
        /// Provádí posun předkontací do nového měsíce
        /// </summary>
        public void MesicniPosunStavu()
        {
            DbObjekt.MesicniPosunStavu();
        }

        #region Načtení a uložení kmenové předkontace

        private DataTable mHlavickaPredkontace = null;
        /// <summary>
        /// Vrací data hlavička pro předkontace
        /// </summary>
        /// <param name="idPredkontace">Identifikátor předkontací</param>
        /// <returns>Data hlavička pro předkontace</returns>
        /// <see cref="GUctRozskonDataSet.SeznamDataTable" />
        public GUctRozskonDataSet.SeznamDataTable HlavickaPredkontace(GString idPredkontace)
        {
            // The table is kept in a field and cast to the dataset type. The cast throws
            // InvalidCastException if the service returns a different table type.
            mHlavickaPredkontace = DbObjekt.NactiHlavickaPredkontace(idPredkontace);
            return (GUctRozskonDataSet.SeznamDataTable)mHlavickaPredkontace;
        }

        private GUctRozskonDto mHlavickaPredkontaceDto;

        /// <summary>
        /// Nahrazení HlavickaPredkontace
        /// </summary>
        /// <param name="idPredkontace">Identifikátor předkontací</param>
        public GUctRozskonDto HlavickaPredkontaceDto(GString idPredkontace)
        {
            var serviceHelper = DBSablona;
            // The request carries the agenda type with the identifier. The returned Data is stored
            // in a field and returned as it is, null included.
            var serviceResult = serviceHelper.Read(new GServiceReadRequest<GUctRozskonDto>()
            {
                Data = new GUctRozskonDto()
                {
                    ixs_kon = idPredkontace,
                    typAg = TypAgendy
                },
            });
            mHlavickaPredkontaceDto = serviceResult.Data;
            return mHlavickaPredkontaceDto;
        }


        /// <summary>
        /// Aktualizace předkontace
        /// </summary>
        /// <param name="hlavicka">Hlavička předkontace</param>
        /// <param name="radky">Předkontace</param>
        /// <returns>Aktuální text šablony ixs_kon</returns>    
        public GString UlozeniPredkontace(GUctRozskonDataSet.SeznamRow hlavicka, GUctRozdkonDataSet.SeznamDataTable radky)
        {
            return DbObjekt.UlozeniPredkontace(hlavicka, radky);
        }

        /// <summary>
        /// Vymaže předkontaci a všechny její vazby
        /// </summary>
        /// <param name="ixsKon">Identifikátor předkontace</param>
        public void VymazaniPredkontace(GString ixsKon)
        {
            DbObjekt.VymazaniPredkontace(ixsKon);
        }

        /// <summary>
        /// Nahrazení VymazaniPredkontace
        /// </summary>
        /// <param name="ixsKon">Identifikátor předkontace</param>
        public GTransferMessage VymazaniPredkontace(GString idMessage, GString ixsKon)
        {
            // A missing or blank identifier returns an error message and never reaches the
            // question step.
            if (ixsKon == null || ixsKon.IsNullOrWhiteSpace)
                return new GTransferMessage("errargument", GResources.GetResourceText(30250109), GETypeTransferMessage.ErrorMessage);
            // Deletion takes two calls. A first call with any id other than "que" only returns a
            // Question whose id is "que". Only a repeated call with idMessage "que" deletes and
            // returns "ok".
            if (idMessage.IsNullOrWhiteSpace || idMessage != "que")
                return new GTransferMessage("que", GResources.GetResourceText(30250108, new object[] { ixsKon }), GETypeTransferMessage.QuestionMessage);

            DbObjekt.VymazaniPredkontace(ixsKon);
            return new GTransferMessage("ok", "", GETypeTransferMessage.OkMessage);
        }
        #endregion
        #region Vkládání do variant
        /// <summary>
        /// Zjištání existence předkontace ve variantě v agendě
        /// </summary>
        /// <param name="ixs_kon"></param>
        /// <param name="ixs_vpk"></param>
        /// <returns></returns>
        public bool ExistujePredkontaceVeVariante(GString ixs_kon, GString ixs_vpk)
        {
            // The variant methods pass the session agenda, not TypAgendy.
            return DBVarianta.ExistujePredkontaceVeVariante(ixs_kon, ixs_vpk, SessionInfo.TypAg);
        }
        /// <summary>
        /// Načtení variant v agendě
        /// </summary>
        /// <returns></returns>
        public DataTable GetVarianty()
        {
            return DbObjekt.GetVarianty();
        }

        /// <summary>
        /// Count počet variant v agendě
        /// </summary>
        /// <returns></returns>
        public int CountVariant(out GString ixs_vpk)
        {
            GServiceActionResponse<GPredkontaceCountResponseDto> Response = DBVarianta.Count(SessionInfo.TypAg);
            // The service returns a count and an identifier together. The identifier goes to the
            // caller through the out parameter.
            ixs_vpk = Response.Result.Data.Identifikator;
            return Response.Result.Data.Count;
        }

        /// <summary>
        /// Vložení předkontace do zvolené varianty 
        /// </summary>
        /// <returns></returns>
        public void VlozPredkontaciDoVarianty(GString ixs_kon, GString ixs_vpk)
        {
            DBVarianta.VlozPredkontaciDoVarianty(ixs_kon, ixs_vpk, SessionInfo.TypAg);
        }
        #endregion
        #region Převádění ze šablon do verejných
        /// <summary>
        /// Převedení šablony předkontace do veřejných předkontací
        /// </summary>
        /// <param name="ixs_kon"></param>
        /// <param name="idVarianty"></param>
        public void PrevodVariantyNaVerejnou(GString ixs_kon, GString idVarianty)
        {
            var serviceHelper = DBSablona;
            var prevodDto = new GPredkontaceRequestPrevodDto();
            ((GPredkontaceRequestDto)prevodDto).Identifikator = ixs_kon;
            prevodDto.IDVarianty = idVarianty;
            serviceHelper.PrevodPredkontaceNaVerejnou(new GServiceActionRequest<GPredkontaceRequestPrevodDto>(prevodDto));
        }
        #endregion


        /// <summary>
        /// Test jesli je dostupne vice variant
        /// </summary>
        /// <returns></returns>
        public bool IsUseVarianty
        {
            get
            {
                return DbObjekt.IsUseVariant();
            }
        }
		#endregion
		#region Licenční certifikát
        /// <summary>
        /// Zjistí Licenční polozku licenčního certifikátu
        /// </summary>
        /// <param name="typAg">Param agendý</param>
        /// <returns></returns>
        static private GString LicencniPolozka(Int16 typAg)
        {
            // The licence item depends only on whether typAg equals TypAgEucetniDisk. The sub-item
            // is always "301".
            return typAg == TypAgEucetniDisk ? "1250" : "1240";
            // 1250- eUčetní disk
            // 1240- eUčetní
        }
        static private GString LicencniPodPolozka
        {
            get
            {
                return "301";
            }
            
        }

        /// <summary>
        /// Zjistí jestli je mozno v režimu uživatelskych predkontaci
        /// </summary>
        /// <param name="povoleniPrekontace">Povolení předkontace</param>
        /// <returns></returns>
        public static bool IsPermitUserPredkontace(GEPovoleniUzivatelskePredkontace povoleniPrekontace, GInt16 typAg)
        {
            // True only while user templates are Nepovoleno and a paid certificate exists. In that
            // state the mode can be switched on.
            return povoleniPrekontace == GEPovoleniUzivatelskePredkontace.Nepovoleno && IsExistsZaplacenyCertifikat((Int16)typAg);
        }

        /// <summary>
        /// Zjistí jestli je zaplacený licenční certifikát pro tuto agendu (Upozornění:instance je současná agenda)
        /// </summary>
        /// <returns></returns>
        public bool IsExistsCertifikat
        {
            get
            {
                return IsExistsZaplacenyCertifikat((Int16)this.TypAgendy);
            }
        }

        /// <summary>
        /// Zjistí jestli je zaplacený certifikát
        /// </summary>
        /// <param name="typAg">Typ agendy</param>
        /// <returns></returns>
        public static bool IsExistsZaplacenyCertifikat(Int16 typAg)
        {
            // Static, so it always uses GUserProcess.Current, not the process this instance was
            // created with.
            return Telvovio.General.ApplicationClient.GUserProcess.Current.SharedLogic.LicencniCertifikatExists(LicencniPolozka(typAg), LicencniPodPolozka);
        }
        #endregion Licenční certifikát
        #region Validace

        /// <summary>
        /// Kontrolní data
        /// </summary>
        /// <param name="radkyPredkontace">aktuální předkontace</param>
        /// <param name="errMsg">chybová zpráva</param>
        /// <returns></returns>
        public GInt16 ValidateRows(GUctRozdkonDataSet.SeznamDataTable radkyPredkontace, ref GString errMsg)
        {            
            // A null or empty table yields code 100. This keeps it apart from the header codes 1–3
            // and the negative row codes.
            if (radkyPredkontace == null || radkyPredkontace.Rows.Count == 0)
            {
                errMsg = GResources.GetResourceText(30250009);
                return (GInt16)100;
            }

            foreach (var row in radkyPredkontace)
            {
                // A row counts as empty only when every listed column is null or blank. The first
                // empty row found stops validation.
                if (((GDbType)row.nks_t).IsNull && row.naz_t.IsNullOrWhiteSpace && ((GDbType)row.c0_t).IsNull && ((GDbType)row.c1_t).IsNull && row.uea_t.IsNullOrWhiteSpace && row.ueb_t.IsNullOrWhiteSpace && row.uec_t.IsNullOrWhiteSpace && row.ued_t.IsNullOrWhiteSpace && row.uee_t.IsNullOrWhiteSpace && row.uef_t.IsNullOrWhiteSpace && row.ueg_t.IsNullOrWhiteSpace && row.ueh_t.IsNullOrWhiteSpace && row.uei_t.IsNullOrWhiteSpace && row.uej_t.IsNullOrWhiteSpace && row.te0_t.IsNullOrWhiteSpace && row.te1_t.IsNullOrWhiteSpace && row.te2_t.IsNullOrWhiteSpace && row.te3_t.IsNullOrWhiteSpace && row.te4_t.IsNullOrWhiteSpace && row.sml_t.IsNullOrWhiteSpace)
                {                                                          
                errMsg = GResources.GetResourceText(30250012, new object[] { row.radek });
                // Returns the row number negated, so row 3 gives -3 and the caller can tell which
                // row failed.
                return (short)(row.radek * -1);
                }
            }
            return 0;
        }

        /// <summary>
        /// Kontrolní data
        /// </summary>
        /// <param name="hlavicka">aktuální hlavička předkontace</param>
        /// <param name="radky">aktuální předkontace</param>
        /// <param name="errMsg">chybová zpráva</param>
        /// <returns></returns>
        public GInt16 ValidData(GUctRozskonDataSet.SeznamRow hlavicka, GUctRozdkonDataSet.SeznamDataTable radky, ref GString errMsg)
        {            
            // Header errors are bit flags: 1 means code missing, 2 means name missing, 3 means
            // both. When both are missing, both messages are joined by a newline.
            int error = 0;
            errMsg = "";
            if (hlavicka.kod.IsNullOrWhiteSpace) 
            {
                errMsg = GResources.GetResourceText(30250007);                
                error = 1;
            }
            if (hlavicka.nazev.IsNullOrWhiteSpace)
            {
                if (errMsg == "")
                {                                        
                    errMsg = GResources.GetResourceText(30250008);
                }
                else
                {
                    errMsg += Environment.NewLine + GResources.GetResourceText(30250008);
                }
                error |= 2;
            }
            if (error > 0)
            {
                return (GInt16)error;
            }
            // Length is checked only after both fields are present. If both are too long, the name
            // check overwrites the result with 2 and only the name message remains.
            if (hlavicka.kod.ToString().Length > 30)
            {
                errMsg = GResources.GetResourceText(30250010, new object[] { 30 });
                error = 1;
            }
            if (hlavicka.nazev.ToString().Length > 50)
            {
                errMsg = GResources.GetResourceText(30250011, new object[] { 50 });
                error = 2;
            }
            if (error > 0)
            {
                return (GInt16)error;
            }
            // Rows are validated only when the header passed. A result of 0 means everything is
            // valid.
            return ValidateRows(radky, ref errMsg);
        }
        #endregion

        public static int LIMITRADKU = 3;
    }
}
