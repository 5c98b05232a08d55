namespace Telvovio.Wfl.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using Telvovio.Wfl.Interface;    
  using Telvovio.General.ApplicationInterface;    
  using Telvovio.General.ApplicationServer;    
  using Telvovio.General;    
  using Telvovio.Support.Database;    
  using Telvovio.Support.DataMessage;    
  using Telvovio.General.GeneratedBy;    


  #region IGWflspid

  public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid
  {
    #region HledejZakladniInformaceOIdentifikatoru    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GHledejZakladniInformaceOIdentifikatoruResponseDto> IGWflspid.HledejZakladniInformaceOIdentifikatoru(GServiceActionRequest<GHledejZakladniInformaceOIdentifikatoruRequestDto> request)
    {
      return HledejZakladniInformaceOIdentifikatoru(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GHledejZakladniInformaceOIdentifikatoruResponseDto> HledejZakladniInformaceOIdentifikatoru(GServiceActionRequest<GHledejZakladniInformaceOIdentifikatoruRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_HledejZakladniInformaceOIdentifikatoru(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //HledejZakladniInformaceOIdentifikatoru    

    #region HledejDokumentyDleCislaJednaciho    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GCisloJednaciADokumentyDto> IGWflspid.HledejDokumentyDleCislaJednaciho(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request)
    {
      return HledejDokumentyDleCislaJednaciho(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GCisloJednaciADokumentyDto> HledejDokumentyDleCislaJednaciho(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_HledejDokumentyDleCislaJednaciho(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //HledejDokumentyDleCislaJednaciho    

    #region HledejSpisyDleSpisoveZnacky    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GCisloJednaciADokumentyDto> IGWflspid.HledejSpisyDleSpisoveZnacky(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request)
    {
      return HledejSpisyDleSpisoveZnacky(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GCisloJednaciADokumentyDto> HledejSpisyDleSpisoveZnacky(GServiceListRequestWithData<GWflspidFilter, GHledejDokumentyDleCislaJednacihoRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_HledejSpisyDleSpisoveZnacky(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //HledejSpisyDleSpisoveZnacky    

    #region GetVlastnostiUzivatelskeSloupce    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GWflspidGetVlastnostiUzivatelskeSloupceResponseDto> IGWflspid.GetVlastnostiUzivatelskeSloupce(GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto> request)
    {
      return GetVlastnostiUzivatelskeSloupce(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GWflspidGetVlastnostiUzivatelskeSloupceResponseDto> GetVlastnostiUzivatelskeSloupce(GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetVlastnostiUzivatelskeSloupce(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //GetVlastnostiUzivatelskeSloupce    

    #region GetColumnParams    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GWflspidGetColumnParamsResponseDto> IGWflspid.GetColumnParams(GServiceReadRequest<GWflspidGetColumnParamsRequestDto> request)
    {
      return GetColumnParams(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GWflspidGetColumnParamsResponseDto> GetColumnParams(GServiceReadRequest<GWflspidGetColumnParamsRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetColumnParams(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //GetColumnParams    

    #region GetFilterParams    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GWflspidGetFilterParamsResponseDto> IGWflspid.GetFilterParams(GServiceReadRequest<GWflspidGetFilterParamsRequestDto> request)
    {
      return GetFilterParams(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GWflspidGetFilterParamsResponseDto> GetFilterParams(GServiceReadRequest<GWflspidGetFilterParamsRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetFilterParams(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //GetFilterParams    

    #region VratHistorickaCJ    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString[] IGWflspid.VratHistorickaCJ(GString ixp)
    {
      return VratHistorickaCJ(ixp, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString[] VratHistorickaCJ(GString ixp, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_VratHistorickaCJ(ixp);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //VratHistorickaCJ    

    #region GetLzeEditovatSpousteciUdalostAPopis    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto> IGWflspid.GetLzeEditovatSpousteciUdalostAPopis(GServiceReadRequest<GetLzeEditovatSpousteciUdalostAPopisRequestDto> request)
    {
      return GetLzeEditovatSpousteciUdalostAPopis(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto> GetLzeEditovatSpousteciUdalostAPopis(GServiceReadRequest<GetLzeEditovatSpousteciUdalostAPopisRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetLzeEditovatSpousteciUdalostAPopis(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //GetLzeEditovatSpousteciUdalostAPopis    

    #region PredplnitMail    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GWFLPredplnitMailResponseDto> IGWflspid.PredplnitMail(GServiceActionRequest<GWFLPredplnitMailRequestDto> request)
    {
      return PredplnitMail(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GWFLPredplnitMailResponseDto> PredplnitMail(GServiceActionRequest<GWFLPredplnitMailRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PredplnitMail(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //PredplnitMail    

    #region OpravaDokumentuWflProEko    

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDateTime OpravaDokumentuWflProEko(IGWflspidDto wflspid, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        GDateTime tmp = Trans_Commit_OpravaDokumentuWflProEko(wflspid);
        if (newTransaction)
          base.Commit();
        return tmp;
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        if (newTransaction)
          base.Rollback();
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //OpravaDokumentuWflProEko    

    #region SeznamPrehledRedistribuceDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<DokSpisListDto> IGWflspid.SeznamPrehledRedistribuceDokumentu(GServiceListRequest<GWflspidFilter> request)
    {
      return SeznamPrehledRedistribuceDokumentu(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<DokSpisListDto> SeznamPrehledRedistribuceDokumentu(GServiceListRequest<GWflspidFilter> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_SeznamPrehledRedistribuceDokumentu(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //SeznamPrehledRedistribuceDokumentu    

    #region SeznamDostupnychFormularuDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GSslvfrmDto> IGWflspid.SeznamDostupnychFormularuDokumentu(GServiceReadRequest<GSeznamDostupnychFormularuDokumentuRequestDto> request)
    {
      return SeznamDostupnychFormularuDokumentu(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GSslvfrmDto> SeznamDostupnychFormularuDokumentu(GServiceReadRequest<GSeznamDostupnychFormularuDokumentuRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_SeznamDostupnychFormularuDokumentu(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //SeznamDostupnychFormularuDokumentu    

    #region SeznamFormularuKDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GSslvfrpDto> IGWflspid.SeznamFormularuKDokumentu(GServiceReadRequest<GSeznamFormularuKDokumentuRequestDto> request)
    {
      return SeznamFormularuKDokumentu(request, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GSslvfrpDto> SeznamFormularuKDokumentu(GServiceReadRequest<GSeznamFormularuKDokumentuRequestDto> request, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_SeznamFormularuKDokumentu(request);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //SeznamFormularuKDokumentu    

    #region PridejFormulareKDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GPridejFormulareKDokumentuResponseDto> IGWflspid.PridejFormulareKDokumentu(GServiceActionRequest<GPridejFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission)
    {
      return PridejFormulareKDokumentu(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GPridejFormulareKDokumentuResponseDto> PridejFormulareKDokumentu(GServiceActionRequest<GPridejFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PridejFormulareKDokumentu(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //PridejFormulareKDokumentu    

    #region OdeberFormulareZDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto> IGWflspid.OdeberFormulareZDokumentu(GServiceActionRequest<GOdeberFormulareZDokumentuRequestDto> request, bool throwExceptionNoPermission)
    {
      return OdeberFormulareZDokumentu(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto> OdeberFormulareZDokumentu(GServiceActionRequest<GOdeberFormulareZDokumentuRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_OdeberFormulareZDokumentu(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //OdeberFormulareZDokumentu    

    #region NastavFormulareKDokumentu    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GNastavFormulareKDokumentuResponseDto> IGWflspid.NastavFormulareKDokumentu(GServiceActionRequest<GNastavFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission)
    {
      return NastavFormulareKDokumentu(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GNastavFormulareKDokumentuResponseDto> NastavFormulareKDokumentu(GServiceActionRequest<GNastavFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_NastavFormulareKDokumentu(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //NastavFormulareKDokumentu    

    #region Predat    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GDokumentPredatResponseDto> IGWflspid.Predat(GServiceActionRequest<GDokumentPredatRequestDto> request, bool throwExceptionNoPermission)
    {
      return Predat(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDokumentPredatResponseDto> Predat(GServiceActionRequest<GDokumentPredatRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_Predat(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //Predat    

    #region PredatSsl    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GDokumentPredatSslResponseDto> IGWflspid.PredatSsl(GServiceActionRequest<GDokumentPredatSslRequestDto> request, bool throwExceptionNoPermission)
    {
      return PredatSsl(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDokumentPredatSslResponseDto> PredatSsl(GServiceActionRequest<GDokumentPredatSslRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PredatSsl(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //PredatSsl    

    #region PredatHromadne    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GDokumentPredatHromadneResponseDto> IGWflspid.PredatHromadne(GServiceActionRequest<GDokumentPredatHromadneRequestDto> request, bool throwExceptionNoPermission)
    {
      return PredatHromadne(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDokumentPredatHromadneResponseDto> PredatHromadne(GServiceActionRequest<GDokumentPredatHromadneRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PredatHromadne(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //PredatHromadne    

    #region Prevzit    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceActionResponse<GDokumentPrevzitResponseDto> IGWflspid.Prevzit(GServiceActionRequest<GDokumentPrevzitRequestDto> request, bool throwExceptionNoPermission)
    {
      return Prevzit(request, throwExceptionNoPermission, true);
    }

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDokumentPrevzitResponseDto> Prevzit(GServiceActionRequest<GDokumentPrevzitRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_Prevzit(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //Prevzit    

    #region PrevzitSsl    

    /// <param name="newTransaction">Pokud je false, spoléhá se na existující databázový kontext</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceActionResponse<GDokumentPrevzitSslResponseDto> PrevzitSsl(GServiceActionRequest<GDokumentPrevzitSslRequestDto> request, bool throwExceptionNoPermission = default, bool newTransaction = default)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PrevzitSsl(request, throwExceptionNoPermission);
      }
      catch (GException) // GException věci nesouvisející s DB transakcí spíš specifické správně korektně předá implicitnímu handlerů
      {
        throw;
      }
      catch (Exception ex) // běžné .NETovské chyby zabalí jako obecné do GException
      {
        throw (base.GetUnexpectedException(ex));
      }
      finally // Při chybě (v C# nelze jiný handler) i po dokončení
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    #endregion //PrevzitSsl
  }
  #endregion //IGWflspid
  
}
