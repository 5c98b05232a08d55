using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.IO;
//using Telvovio.Desa.Interface; // namespace declared by no part
using Telvovio.Desa.Server;
//using Telvovio.Desa.Server.i; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin;
using Telvovio.Gin.Interface;
using Telvovio.Report.Interface;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Spi.Interface;
using Telvovio.Wfl;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Security.Service;


namespace Telvovio.Spi.Server
    {

    //
    // Component "default" partition
    //


    // Default implementation of the server side.
    //

    public class GGenerovaniSIP
                            :
                            GSpiServerBase, ELDENIAServerGenerator482
        {
        private static Assembly ThisAssembly => typeof(GSpiGenerovaniSIPServerAsyncTask).Assembly;

        // Service instances.
        private GWflhpis              m_GWflhpis;
        private GDigitalniSpisovna    m_digitalniSpisovna;
        private GKontrolaMetadat      m_KontrolaMetadat;
        private GSip                  m_GSip;

        protected GWflhpis WflhpisInst
            {
            get
                {
                return (m_GWflhpis ?? (m_GWflhpis = new GWflhpis()));
                }
            }
        protected GDigitalniSpisovna DigitalniSpisovnaInst
            {
            get
                {
                return (m_digitalniSpisovna ?? (m_digitalniSpisovna = new GDigitalniSpisovna()));
                }
            }
        protected GKontrolaMetadat KontrolaMetadatInst
            {
            get
                {
                return (m_KontrolaMetadat ?? (m_KontrolaMetadat = new GKontrolaMetadat()));
                }
            }
        protected GSip SipInst
            {
            get
                {
                return (m_GSip ?? (m_GSip = new GSip()));
                }
            }

        protected Dictionary<GString, GResultInfo> LogInfo
            {
            get
                {
                return m_oLogInfo;
                }
            set
                {
                m_oLogInfo = value;
                }
            }
        protected TypGenerovanehoBalickuDlePrijemce TypGenerovaniDlePrijemce { get; set; } = TypGenerovanehoBalickuDlePrijemce.Neurceno;

        public Dictionary<GString, GResultInfo> ResultInfoAkci { get; set; } = new Dictionary<GString, GResultInfo>();
        private Dictionary<GString, GResultInfo> m_oLogInfo = new Dictionary<GString, GResultInfo>();

        public string SlozkaProUkladaniSIP { get; set; }
        public GBoolean UkladatSIPBalickyNaLocal { get; set; } = false;

        public GResultDto KontrolaGenerovaniSIP()
            {
            GResultDto returnDto = new GResultDto();
            try
                {
                TestGenerovaniSIP();
                }
            catch(GException ge)
                {
                returnDto.TypMessageBox = TypMessageBox.chyba;
                returnDto.Info = ge.ShortMessage;
                returnDto.TypVysledkuOperace = TypVysledkuOperace.Neprovedeno;
                }
            catch(Exception)
                {
                throw;
                }

            return returnDto;
            }

        /// <summary>
        /// Nazev specifikace: Telvovio.Spi.GenerovaniSIP
        /// 23900002
        /// Umožňuje provést generování samostatných balíčků.
        /// Akce: GenerovatSIP, popis: Umožňuje provést kompletní vygenerování balíčků k vypravení, tj. vygenerování SIP doložky, zkomprimování/zašifrování SIP balíčků.
        ///GenerovaniSIP. 
        /// </summary>
        /// <param name="_imputDto">spi</param>
        /// <returns>GGenerovaniSIPResponseDto</returns>
        public GGenerovaniSIPResponseDto GenerovatSIP(GGenerovaniSIPReguestDto _imputDto)
            {
            GGenerovaniSIPResponseDto returnDto = new GGenerovaniSIPResponseDto();
            returnDto.ResultInfoList = new List<GResultInfo>();
            returnDto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
            returnDto.ResultInfo.Info = string.Empty;

            UkladatSIPBalickyNaLocal = _imputDto.UkladatSipDoSlozky;
            this.TypGenerovaniDlePrijemce = _imputDto.TypGenerovaniDlePrijemce;
            this.SlozkaProUkladaniSIP = _imputDto.Path;

            this.TestGenerovaniSIP();

            try
                {
                if(_imputDto.TypRezimuPrace == TypRezimuPraceSeznamu.Baliky)
                    {
                    GenerujSIPBalikyVybranychBaliku(_imputDto, ref returnDto);
                    }
                else
                    {
                    returnDto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
                    returnDto.ResultInfoList.Clear();
                    KontrolaMetadat(_imputDto, ref returnDto);
                    bool bGenerovat = false;
                    foreach(var item in returnDto.ResultInfoList)
                    {
                        if(item.Vysledek == TypVysledkuOperace.Provedeno)
                        {
                            bGenerovat = true;
                            break;
                        }
                    }
                    if(bGenerovat)
                        GenerujSIPBaliky(ref returnDto);
                    }

                // souhrnny vysledek
                returnDto.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
                if(returnDto.Provedeno > 0)
                    {
                    returnDto.Path = this.SlozkaProUkladaniSIP;
                    string fileNameZIP = IGSpiCommon.GetFileNameNewSIP(returnDto.Path, string.Empty);
                    returnDto.FilePathZIP = IGWflCommon.UlozFilesDoZIP(returnDto.Path, fileNameZIP);
                    returnDto.FileGuid = IGWflCommon.SaveFileForDownload(returnDto.FilePathZIP);
                    returnDto.ResultInfo.Vysledek = TypVysledkuOperace.Provedeno;

                    if(returnDto.Neprovedeno > 0)
                        returnDto.ResultInfo.Vysledek = TypVysledkuOperace.ProvedenoSUpozornenim;
                    }
                }
            catch(GException ex)
                {
                throw ex;
                }
            catch(Exception ex)
                {
                throw new GException(23900588, 23920084, ex);
                }
            return returnDto;
            }

        /// <summary>
        /// Je nutne prohledat celou vysledkovou sadu ResultInfoList a projit vsechny records - nekdy nestaci odspodu s vyskocenim jak behem testu v BL
        /// Nekde se pokracuje, nekde se vyskoci
        /// </summary>
        /// <param name="_returnDto"></param>
        /// <returns></returns>
        private bool KontrolaNaExistenciJizPredanychSIP(ref GGenerovaniSIPResponseDto _returnDto)
            {
            bool bResult = false;

            try
                {
                foreach(GResultInfo result in _returnDto.ResultInfoList)
                    {
                    try
                        {
                        bool existsSIP = AkceVeSpisovneInst.GenerovatSIPDleStavuGenerovani(result.Ixs, false);
                        if(existsSIP)
                            {
                            return true;
                            }
                        }
                    catch(Exception exc)
                        {
                        throw new GException(23900606, 23920083, exc);
                        }
                    }
                }
            catch(GException)
                {
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900587, 23920083, exc);
                }
            return bResult;
            }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="_returnDto"></param>
        private void GenerujSIPBaliky(ref GGenerovaniSIPResponseDto _returnDto)
            {
            try
                {
                if(IGWflCommon.GetPocet(TypVysledkuOperace.Provedeno, _returnDto.ResultInfoList) == 0)
                    {
                    _returnDto.ResultInfo.Info = GResources.GetResourceText(23920085);
                    Log.Debug("GenerujSIPBalikyPoKontrole 23900664");
                    }
                else
                    {
                    GenerujSIPBalikyPoKontrole(ref _returnDto);
                    }
                }
            catch(GException)
                {
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900583, 23920079, exc);
                }
            }



        /// <summary>
        /// Pro rezim prace Zpracovani predaneho seznamu se generuje pouze pro
        /// Nachystano k vypraveni. Pozor na to
        /// </summary>
        /// <param name="_returnDto"></param>
        private void GenerujSIPBalikyPoKontrole(ref GGenerovaniSIPResponseDto _returnDto)
            {
            _returnDto.ResultInfo.Info = string.Empty;
            _returnDto.Path = string.Empty;
            _returnDto.Celkem = _returnDto.ResultInfoList.Count();
            _returnDto.Provedeno = 0;
            _returnDto.Neprovedeno = 0;

            try
                {
                int iProvedeno = 0;
                int iNeprovedeno = 0;
                TypVysledkuOperace vysledek;
                if(IGWflCommon.GetPocet(TypVysledkuOperace.Provedeno, _returnDto.ResultInfoList) == 0)
                    {
                    _returnDto.ResultInfo.Info = GResources.GetResourceText(23920085);
                    Log.Debug("GenerujSIPBalikyPoKontrole 23900663");
                    }
                else
                    {
                    //
                    // Projit seznam vsech kandidatu. Co stale predstavuji relevantni soubory k vygenerovani balicku.
                    // Rozdelit je jako relevantni a v ostatnich test jak je na tom vga. Neprovedeno a proc
                    KontrolaRelevanceGenerovaniSIP(ref _returnDto);
                    if(IGWflCommon.GetPocet(TypVysledkuOperace.Provedeno, _returnDto.ResultInfoList) == 0)
                        {
                        _returnDto.ResultInfo.Info = GResources.GetResourceText(23920087);
                        }
                    else
                        {
                        string sFileName = string.Empty;
                        GString ixpError = GString.Null;

                        ResolvePath();

                        foreach(var item in _returnDto.ResultInfoList)
                            {
                            if(item.Vysledek != TypVysledkuOperace.Provedeno)
                                continue;
                            string outHlaska;
                            GenerujSIPBalik(item.Ixs, out sFileName, out outHlaska);
                            if(outHlaska.Trim() != string.Empty)
                                {
                                iNeprovedeno++;
                                SetJakoNeprovedeny(item, outHlaska.Trim());
                                _returnDto.Neprovedeno += 1;
                                _returnDto.ResultInfo.Info += Environment.NewLine + GResources.GetResourceText(23920090, ixpError.ToString()) + " - " + outHlaska;
                                }
                            else
                                {
                                iProvedeno++;
                                _returnDto.Provedeno += 1;
                                }
                            }
                        }
                    }
                IGSpiCommon.GetResultGenerovaniSip(_returnDto.ResultInfo.Info, iProvedeno, iNeprovedeno, out vysledek);
                }
            catch(GException)
                {
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900591, 23920088, exc);
                }
            }


        private void ResolvePath()
            {
            if(string.IsNullOrEmpty(SlozkaProUkladaniSIP))
                {
                SlozkaProUkladaniSIP = WflGlobalInst.CreateTempDirectory();
                WflGlobalInst.CleanDirectory(SlozkaProUkladaniSIP);
                }
            WflGlobalInst.CheckOrCreatePath(SlozkaProUkladaniSIP);
            }




        /// <summary>
        /// Kontrola generování SIP balíčku ve spisové službě
        /// </summary>
        /// <param name="_returnDto">Výsledková sada</param>
        /// <returns>ok => GResult.info.Vysledek = true</returns>
        private bool Trans_KontrolaRelevanceGenerovaniSIP(ref GGenerovaniSIPResponseDto _returnDto)
            {

            bool bResult = true;

            try
                {
                foreach(GResultInfo result in _returnDto.ResultInfoList)
                    {
                    try
                        {
                        if(result.Vysledek == TypVysledkuOperace.Provedeno)
                            {
                            GResultDto rDto = AkceVeSpisovneInst.KontrolaStavuGenerovaniSIP(result.Ixs, false);
                            if((rDto.TypVysledkuOperace == TypVysledkuOperace.Neprovedeno) && (rDto.TypMessageBox != TypMessageBox.info))
                                {
                                SetJakoNeprovedeny(result, rDto.Info);
                                }
                            }
                        }
                    catch(GException gex)
                        {
                        SetJakoNeprovedeny(result, gex.ShortMessage);
                        continue;
                        }
                    catch(Exception exc)
                        {
                        throw new GException(23900595, 23920098, exc);
                        }

                    }
                }
            catch(GException)
                {
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900592, 23920089, exc);
                }
            return bResult;
            }

        private void SetJakoNeprovedeny(GResultInfo _item, string _errorText, GDateTime datZmena = null)
            {
            _item.Vysledek = TypVysledkuOperace.Neprovedeno;
            _item.ErrorText = _errorText.Trim();
            if(datZmena != null)
                {
                _item.dat_zmena = datZmena;
                }
            }


        private void TestGenerovaniSIP()
            {
            if(!SipInst.TestGenerovaniSIP(out string _message))
                throw new GNonFatalException(_message);
            }





        //
        // Fire automatic generated methods.
        //
        /// <summary>KontrolaRelevanceGenerovaniSIP</summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public bool KontrolaRelevanceGenerovaniSIP(ref GGenerovaniSIPResponseDto _returnDto, bool newTransaction = false)
            {
            #region Wrapping try/catch block
            try
                {
                if (newTransaction)
                    {
                    ReinitServerContext();
                    }

                return Trans_KontrolaRelevanceGenerovaniSIP(ref _returnDto);
                }
            catch (GException)
                {
                throw;
                }
            catch (Exception exception)
                {
                throw GetUnexpectedException(exception);
                }
            finally
                {
                if (newTransaction)
                    {
                    CondDbDisconnect();
                    }
                }
            #endregion
            }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="_imputDto"></param>
        /// <param name="_returnDto"></param>
        private void KontrolaMetadat(GGenerovaniSIPReguestDto _imputDto, ref GGenerovaniSIPResponseDto _returnDto)
            {
            try
                {
                this.KontrolaMetadatInst.DeleteSpitkon(false);

                try
                    {
                    string gidPkGriduSeznam = IGWflCommon.GetIDPrimaryKeyGriduByTypRezimuPraceSeznamu(_imputDto.TypRezimuPrace);
                    foreach(GString item in _imputDto.Selected)
                        {
                        GString ixp = GString.Null;
                        ixp = item;

                        TypWflObjektu typWflObjektu = _imputDto.TypRezimuPrace == TypRezimuPraceSeznamu.Baliky ?
                                                        TypWflObjektu.balik :
                                                        TypWflObjektu.neurceno;
                        bool jeVeSpisovne;
                        if(_imputDto.JeVeSpisovne.IsNull)
                            jeVeSpisovne = JeVeSpisovne(ixp, typWflObjektu);
                        else
                            jeVeSpisovne = (bool)_imputDto.JeVeSpisovne;

                        string hlaska;
                        if(KontrolaMetadatInst.KontrolaMetadat(ixp, jeVeSpisovne,
                                                               typWflObjektu, new GInt16(2), new GInt16(1), null/*dbParamsForeignCaller*/, out hlaska, false))
                            {
                            AddToResultInfo(ixp, TypVysledkuOperace.Provedeno, ref _returnDto);
                            }
                        else
                            {
                            AddToResultInfo(ixp, TypVysledkuOperace.ProvedenoSUpozornenim, ref _returnDto, "", hlaska);
                            }
                        }
                    }
                catch(GException)
                    {
                    throw;
                    }
                catch(Exception exc)
                    {
                    throw new GException(23900589, 23920084, exc);
                    }
                }
            catch(GException ex)
                {
                throw ex;
                }
            catch(Exception exc)
                {
                throw new GException(23900590, 23920084, exc);
                }
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="_returnDto"></param>
        private void GenerujSIPBalikyVybranychBaliku(GGenerovaniSIPReguestDto _imputDto, ref GGenerovaniSIPResponseDto _returnDto)
            {
            _returnDto.Celkem = _imputDto.Selected.Count();
            _returnDto.Provedeno = 0;
            _returnDto.Neprovedeno = 0;
            _returnDto.Path = string.Empty;

            try
                {

                ResolvePath();

                foreach(var ixs in _imputDto.Selected)
                    {
                    string hlaska;
                    TypVysledkuOperace vysledek;
                    vysledek = GenerujSIPBalikyBaliku(ixs, out hlaska, ref _returnDto);
                    AddToResultInfo(ixs, vysledek, ref _returnDto, "", hlaska);
                    }
                }
            catch(GException ex)
                {
                throw ex;
                }
            catch(Exception exc)
                {
                throw new GException(23900581, 23920078, exc);
                }
            }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="_ixsZup"></param>
        /// <param name="_hlaska"></param>
        /// <param name="_returnDto"></param>
        /// <returns></returns>
        private TypVysledkuOperace GenerujSIPBalikyBaliku(GString _ixsZup, out string _hlaska, ref GGenerovaniSIPResponseDto _returnDto)
            {
            if (_ixsZup.IsNullOrEmpty)
                {
                throw new GArgumentNullException(23900594, "ixsZup");
                }

            TypVysledkuOperace vysledek = TypVysledkuOperace.Neprovedeno;
            _hlaska = string.Empty;
            Log.Debug("GenerujSIPBalikyBaliku:GenerujSIPBalikyBaliku 23900602/1 + ixsZup: {0}", _ixsZup);
            try
                {
                IList<GObsahBalikuDto> balikyDocsList =
                    new GBalikService().ListObsahBaliku(IGSpiCommon.GetObsahBalikuFilterRequest(_ixsZup, false, false, false, false), false).Data;
                int pocetDokumentuVBaliku = balikyDocsList.Count;
                int iProvedeno = 0;
                int iNeprovedeno = 0;

                if(pocetDokumentuVBaliku == 0)
                    {
                    // Balíček „{0}“ neobsahuje žádný dokument prvotní nebo související ve výpravně.
                    _hlaska = GResources.GetResourceText(23920092, _ixsZup.ToString());
                    vysledek = TypVysledkuOperace.Neprovedeno;
                    }
                else
                    {
                    string sFileName = string.Empty;
                    GString ixpError = GString.Null;
                    foreach(var item in balikyDocsList)
                        {
                        if(IGSpiCommon.IfGenerovatSIP(this.TypGenerovaniDlePrijemce, item, ""))
                            {
                            string outHlaska;
                            if(GenerujSIPBalik(item.ixp, out sFileName, out outHlaska))
                                {
                                _returnDto.Provedeno += 1;
                                iProvedeno += 1;
                                }
                            else
                                {
                                _returnDto.Neprovedeno += 1;
                                iNeprovedeno += 1;
                                if(outHlaska.Trim() != string.Empty)
                                    {
                                    _hlaska += Environment.NewLine + GResources.GetResourceText(23920095, ixpError.ToString()) + " - " + outHlaska;
                                    }
                                }
                            }
                        } // foreach
                    if(iProvedeno > 0)
                        {
                        if(iNeprovedeno > 0)
                            vysledek = TypVysledkuOperace.ProvedenoSUpozornenim;
                        else
                            vysledek = TypVysledkuOperace.Provedeno;
                        }
                    else
                        {
                        vysledek = TypVysledkuOperace.Neprovedeno;
                        }
                    _hlaska = IGSpiCommon.GetResultGenerovaniSip(_hlaska, iProvedeno, iNeprovedeno, out TypVysledkuOperace _vysledek);
                    Log.Debug("GenerujSIPBalikyBaliku:GenerujSIPBalikyBaliku 23900602/2  + _hlaska: {0}", _hlaska);
                    }
                }
            catch(GException exc)
                {
                Log.Debug("GenerujSIPBalikyBaliku:GenerujSIPBalikyBaliku 23900602/3  + GException: {0}", exc);
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900593, 23920091, exc);
                }
            return vysledek;
            }


        private bool GenerujSIPBalik(GString _ixp, out string _newFileName, out string _outHlaska)
            {
            try
                {
                bool bResult = true;
                _outHlaska = string.Empty;
                _newFileName = string.Empty;

                ResultInfoAkci = LogInfo;

                Log.Debug("GenerujSIPBalik:GenerujSIPBalik START 23900604/0,  _ixp: {0}", _ixp);
                if(ResultInfoAkci.ContainsKey(_ixp))
                    {
                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/1,  _ixp: {0}, jiz bylo generovano", _ixp);
                    bResult = false;
                    if(ResultInfoAkci[_ixp].ErrorText != null)
                        _outHlaska = ResultInfoAkci[_ixp].ErrorText;
                    else
                        _outHlaska = GResources.GetResourceText(23920074, _ixp);
                    }
                else
                    {

                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/2,  _ixp: {0}", _ixp);
                    bool bKontrolaMetadat = true;
                    bool bVkladatSoubory = true;
                    if(TypGenerovaniDlePrijemce == TypGenerovanehoBalickuDlePrijemce.ToLocal)
                        {
                        UkladatSIPBalickyNaLocal = true;
                        bVkladatSoubory = false;
                        Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/3,  _ixp: {0}", _ixp);
                        }
                    if(_ixp.IsNullOrEmpty)
                        throw new GArgumentNullException(23100048);

                    SipInst.VkladatSoubory = !(TypGenerovaniDlePrijemce == TypGenerovanehoBalickuDlePrijemce.ToLocal) ;

                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/4,  _ixp: {0}", _ixp);
                    // Sers nedokazem vcas zachytit, ze se spejtuje a nemam k tomu duvod. Takze se nejdriv zkontroluji metadata v BL a az pote se spejtuji
                    // pokud OK, tak zadny spejt - lepsi nez udrzovat stale nekolik pripojeni vcetne temp tables

                    List<GSipGenerationInfo> items = new List<GSipGenerationInfo>();
                    bool jeVeSpisovne = JeVeSpisovne(_ixp, TypWflObjektu.neurceno);
                    bResult = KontrolaMetadatInst.KontrolaMetadat(_ixp, jeVeSpisovne,
                                                                  TypWflObjektu.neurceno, new GInt16(2), new GInt16(1),
                                                                  null/*dbParamsForeignCaller*/, out _outHlaska, false);

                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/41,  _ixp: {0}, OK: {1}", _ixp, bResult);
                    if(bResult)
                        {

                        if((bool)UkladatSIPBalickyNaLocal)
                            {
                            bool skipLocalPathIfAppServer = true;
                            if(WflGlobalInst.IfAplikacniServer())
                                {
                                skipLocalPathIfAppServer = false;
                                }

                            items = SipInst.VytvoritSipBalicek(_ixp, (WflGlobalInst.IfAplikacniServer() == true)
                                                            ? string.Empty : this.SlozkaProUkladaniSIP, out _newFileName, out _outHlaska, out GString ixb, out MemoryStream sipStream,
                                                        bKontrolaMetadat, "", bVkladatSoubory, skipLocalPathIfAppServer);
                            if(!ixb.IsNullOrEmpty)
                                {
                                Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/5 SlozkaProUkladaniSIP: {0}", SlozkaProUkladaniSIP);
                                try
                                    {
                                    var l_filePath = SaveElSouborNaDisk(ixb, this.SlozkaProUkladaniSIP);
                                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/6 l_filePath: {0}", l_filePath);
                                    }
                                catch(GException e)
                                    {
                                    Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/7 exc: {0}", e.LongMessage);
                                    throw e;
                                    }
                                }
                            else if(sipStream.Length > 0)
                                {
                                string outputFile = Path.Combine(this.SlozkaProUkladaniSIP, _newFileName.ToString());
                                GIOSupport.StreamToFile(sipStream, outputFile, true);
                                Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/8 l_filePath: {0}", outputFile);
                                }
                            }
                        else
                            {
                            Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/9 ");
                            items = SipInst.VytvoritSipBalicek(_ixp, this.SlozkaProUkladaniSIP, out _newFileName, out _outHlaska,
                                                                bKontrolaMetadat, "", bVkladatSoubory, false);
                            }

                        Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/10 newFileName: {0}, hlaska: {1}", _newFileName, _outHlaska);

                        int lPocetOK = 0;
                        if(items.Count == 0)
                            {
                            _outHlaska = string.Empty;
                            }

                        foreach(var item in items)
                            {
                            if((item.Error != null) && (item.Error.Trim() != string.Empty))
                                {
                                bResult = false;
                                _outHlaska += "PID: " + item.Ixp + " - " + item.Error.Trim() + System.Environment.NewLine;
                                }
                            else
                                lPocetOK += 1;
                            ResolveResult(item.Ixp, item);
                            if(item.Roots != null)
                                {
                                foreach(var ixpRoot in item.Roots)
                                    {
                                    ResolveResult(ixpRoot, item);
                                    }
                                }
                            }
                        Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/11 _ixp: {0}, lPocetOK: {1}, _outHlaska: {2}", _ixp, lPocetOK, _outHlaska);
                        if(lPocetOK == 0)
                            bResult = false;
                        if(bResult)
                            {
                            Log.Debug("GenerujSIPBalik:GenerujSIPBalik 23900604/12 _ixp: {0}, lPocetOK: {1}", _ixp, lPocetOK);
                            // pridat do historie
                            WflhpisInst.PridejZmenuDoHistorie(_ixp, 580, 580, GResources.GetResourceText(ThisAssembly, 23920077, true));
                            // aktualizace stavu u balíčku
                            if(TypGenerovaniDlePrijemce != TypGenerovanehoBalickuDlePrijemce.ToLocal)
                                {
                                DigitalniSpisovnaInst.UpdateStavExt(_ixp, SpicsexEnum.uzavrenNezasifrovan, false);
                                }
                            }
                        }

                    if(!bResult)
                        {
                        _outHlaska = GResources.GetResourceText(ThisAssembly, 23920075, _ixp) + System.Environment.NewLine + _outHlaska;
                        }

                    this.LogInfo = ResultInfoAkci;
                    }
                return bResult;
                }
            catch(GException e)
                {
                Log.Debug("GenerujSIPBalik:GenerujSIPBalik Exception 23900604/13 GException: {0}", e);
                throw;
                }
            catch(Exception exc)
                {
                throw new GException(23900603, 23920072, exc);
                }
            }



        /// <summary>
        /// 
        /// </summary>
        /// <param name="_ixb"></param>
        /// <param name="_path"></param>
        /// <returns>název file</returns>
        private string SaveElSouborNaDisk(GString _ixb, string _path)
            {
            if (_ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23900579, "ixb");
            if(_path.Trim() == string.Empty)
                throw new GArgumentNullException(23900580, "path");

            string l_filePath = string.Empty;
            try
                {
                if(!Directory.Exists(_path))
                    {
                    Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/3 l_filePath: {0}", _path);
                    try
                        {
                        Directory.CreateDirectory(_path);
                        Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/4 l_filePath: {0}", _path);
                        }
                    catch(Exception ex)
                        {
                        Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/5 l_filePath: {0}, exc: {1}", _path, ex.Message);
                        throw new GNonFatalException(GResources.GetResourceText(ThisAssembly, 23920076, _path));
                        }
                    }

                GString fileName = GString.Null;
                using (Stream stream = new GWflEle().OtevriEDokument(_ixb, GInt32.Null, out fileName))
                    {
                    fileName = fileName.ToString();
                    Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/1 _path: {0}", _path);

                    l_filePath = System.IO.Path.Combine(_path, fileName.ToString().Trim());
                    Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/2 l_filePath: {0}", l_filePath);
                    try
                        {
                        GIOSupport.StreamToFile(stream, l_filePath, true);
                        Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/3 OK l_filePath: {0}", l_filePath);
                        }
                    catch(Exception ex)
                        {
                        Log.Debug("SaveElSouborNaDisk:SaveElSouborNaDisk 23900408/4 CHYBA exc.Message: {0}", ex.Message);
                        throw ex;
                        }
                    }
                }
            catch(GException)
                {
                throw;
                }
            catch(Exception)
                {
                throw new GException(23900578, 23920049);
                }
            return l_filePath;
            }


        public bool JeVeSpisovne(GString _ixp, TypWflObjektu _rezimDokSpisBal)
            {
            bool bJe = false;
            if(_rezimDokSpisBal == TypWflObjektu.balik)
                new GWflSpiCommon().JeBalik(_ixp, out bJe, false);
            else
                bJe = new GWflSpiCommon().JeDokSpisVeSpisovne(_ixp, false);
            return bJe;
            }





        private void AddToResultInfo(GString _id, TypVysledkuOperace _vysledek, ref GGenerovaniSIPResponseDto _response, string infoText = "", string errorText = "")
            {
            GResultInfo item = IGWflCommon.GetResultInfo(_id, _vysledek, infoText, errorText);
            _response.ResultInfoList.Add(item);
            }

        /// <summary>
        /// Pokud jiz byl generovan
        ///   Nemam si jak jeste zjistit, zda SIP dokument existuje.
        /// </summary>
        private void ResolveResult(GString _ixp, GSipGenerationInfo item)
            {
            if(!ResultInfoAkci.ContainsKey(_ixp))
                {
                TypVysledkuOperace vysledek = TypVysledkuOperace.Neprovedeno;
                GResultInfo resultInfo = new GResultInfo();
                resultInfo.Ixs = _ixp;
                if(item.Filename != string.Empty)
                    {
                    resultInfo.Info = (bool)UkladatSIPBalickyNaLocal ? Path.Combine(this.SlozkaProUkladaniSIP, item.Filename) : item.Filename;
                    vysledek = TypVysledkuOperace.Provedeno;
                    }
                if(item.Error != string.Empty)
                    {
                    if(vysledek == TypVysledkuOperace.Provedeno)
                        {
                        vysledek = TypVysledkuOperace.ProvedenoSUpozornenim;
                        resultInfo.Info += " - ";
                        }
                    else
                        vysledek = TypVysledkuOperace.Neprovedeno;
                    resultInfo.Info += item.Error.Trim();
                    }

                resultInfo.Vysledek = vysledek;
                ResultInfoAkci.Add(_ixp, resultInfo);
                }
            }
        }
    }
