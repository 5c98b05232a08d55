using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
 public partial class GZverejneniSmluvService :
    GAppLogicService<GZverejneniSmluvSeznamDto,FilterSeznamZs>,
    IGZverejneniSmluvIsl,
        ELDENIAServerGenerator482
 {
  #region methods for ApplicationInterface
  #region SeznamElPrilohOdebrani
  /// <summary>
  /// SeznamElPrilohOdebrani
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> SeznamElPrilohOdebrani(
            GServiceReadRequest<GZverejneniSmluvElPrilohyReqDto> rq, GZverejneniSmluvSeznamDto dto, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceReadResponse<GZverejneniSmluvElPrilohyResDto> ret = Trans_Commit_SeznamElPrilohOdebrani(rq, dto);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamElPrilohOdebrani
  #region SeznamZpusobZverejneni
  /// <summary>
  /// SeznamZpusobZverejneni
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GZpusobZverejneniDto> IGZverejneniSmluvIsl.SeznamZpusobZverejneni(
            GInt16 operace,GInt16 typ_ag,GString ixp_orig,GString ixs_zpv)
      {
            return SeznamZpusobZverejneni(operace,typ_ag,ixp_orig,ixs_zpv, true);
      }

  /// <summary>
  /// SeznamZpusobZverejneni
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GZpusobZverejneniDto> SeznamZpusobZverejneni(
            GInt16 operace,GInt16 typ_ag,GString ixp_orig,GString ixs_zpv, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamZpusobZverejneni(operace,typ_ag,ixp_orig,ixs_zpv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamZpusobZverejneni
  #region SeznamZverejneniSmluvPlan
  /// <summary>
  /// SeznamZverejneniSmluvPlan
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GZverejneniSmluvPlanDto> IGZverejneniSmluvIsl.SeznamZverejneniSmluvPlan(
            GServiceListRequest<FilterSeznamPlan> rq)
      {
            return SeznamZverejneniSmluvPlan(rq, true);
      }

  /// <summary>
  /// SeznamZverejneniSmluvPlan
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GZverejneniSmluvPlanDto> SeznamZverejneniSmluvPlan(
            GServiceListRequest<FilterSeznamPlan> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamZverejneniSmluvPlan(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamZverejneniSmluvPlan
  #region SeznamUredniDeskaBez
  /// <summary>
  /// SeznamUredniDeskaBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GUredniDeskaBezDto> IGZverejneniSmluvIsl.SeznamUredniDeskaBez(
            GString ixp_orig)
      {
            return SeznamUredniDeskaBez(ixp_orig, true);
      }

  /// <summary>
  /// SeznamUredniDeskaBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GUredniDeskaBezDto> SeznamUredniDeskaBez(
            GString ixp_orig, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamUredniDeskaBez(ixp_orig);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamUredniDeskaBez
  #region SeznamExportBez
  /// <summary>
  /// SeznamExportBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GExportSouboruBezDto> IGZverejneniSmluvIsl.SeznamExportBez(
            GString ixp_orig)
      {
            return SeznamExportBez(ixp_orig, true);
      }

  /// <summary>
  /// SeznamExportBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GExportSouboruBezDto> SeznamExportBez(
            GString ixp_orig, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamExportBez(ixp_orig);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamExportBez
  #region SeznamZveSouboru
  /// <summary>
  /// SeznamZveSouboru
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GSeznamZverejnenychElSouboruDto> IGZverejneniSmluvIsl.SeznamZveSouboru(
            GString ixp_orig,GString ixs_zpv)
      {
            return SeznamZveSouboru(ixp_orig,ixs_zpv, true);
      }

  /// <summary>
  /// SeznamZveSouboru
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GSeznamZverejnenychElSouboruDto> SeznamZveSouboru(
            GString ixp_orig,GString ixs_zpv, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamZveSouboru(ixp_orig,ixs_zpv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamZveSouboru
  #region SeznamSouboryUredniDeskaBez
  /// <summary>
  /// SeznamSouboryUredniDeskaBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GServiceListResponse<GSeznamPrilohPisemnostiDto> IGZverejneniSmluvIsl.SeznamSouboryUredniDeskaBez(
            GString ixs_ulo,GInt32 por_cislo)
      {
            return SeznamSouboryUredniDeskaBez(ixs_ulo,por_cislo, true);
      }

  /// <summary>
  /// SeznamSouboryUredniDeskaBez
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GServiceListResponse<GSeznamPrilohPisemnostiDto> SeznamSouboryUredniDeskaBez(
            GString ixs_ulo,GInt32 por_cislo, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamSouboryUredniDeskaBez(ixs_ulo,por_cislo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SeznamSouboryUredniDeskaBez
  #region UlozZadost
  /// <summary>
  /// UlozZadost
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.UlozZadost(
            GServiceSaveRequest<GZverejneniSmluvSaveReqDto> rq)
      {
            UlozZadost(rq, true);
      }

  /// <summary>
  /// UlozZadost
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void UlozZadost(
            GServiceSaveRequest<GZverejneniSmluvSaveReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UlozZadost(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion UlozZadost
  #region UpravStavZadosti
  /// <summary>
  /// UpravStavZadosti
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.UpravStavZadosti(
            GServiceSaveRequest<GZverejneniSmluvUpravStavZadostiReqDto> rq)
      {
            UpravStavZadosti(rq, true);
      }

  /// <summary>
  /// UpravStavZadosti
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void UpravStavZadosti(
            GServiceSaveRequest<GZverejneniSmluvUpravStavZadostiReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UpravStavZadosti(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion UpravStavZadosti
  #region Schvalit
  /// <summary>
  /// Schvalit
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GString IGZverejneniSmluvIsl.Schvalit(
            GString ixp_zve,GBoolean stopOnQuestions)
      {
            return Schvalit(ixp_zve,stopOnQuestions, true);
      }

  /// <summary>
  /// Schvalit
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GString Schvalit(
            GString ixp_zve,GBoolean stopOnQuestions, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_Schvalit(ixp_zve,stopOnQuestions);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion Schvalit
  #region ZrusitSchvalit
  /// <summary>
  /// ZrusitSchvalit
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.ZrusitSchvalit(
            GString ixp_zve)
      {
            ZrusitSchvalit(ixp_zve, true);
      }

  /// <summary>
  /// ZrusitSchvalit
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void ZrusitSchvalit(
            GString ixp_zve, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_ZrusitSchvalit(ixp_zve);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion ZrusitSchvalit
  #region VlozitDoEPK
  /// <summary>
  /// VlozitDoEPK
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GString IGZverejneniSmluvIsl.VlozitDoEPK(
            GString ixp_zve,GBoolean stopOnQuestions)
      {
            return VlozitDoEPK(ixp_zve,stopOnQuestions, true);
      }

  /// <summary>
  /// VlozitDoEPK
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GString VlozitDoEPK(
            GString ixp_zve,GBoolean stopOnQuestions, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_VlozitDoEPK(ixp_zve,stopOnQuestions);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion VlozitDoEPK
  #region StahnoutZEPK
  /// <summary>
  /// StahnoutZEPK
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.StahnoutZEPK(
            GString ixp_zve)
      {
            StahnoutZEPK(ixp_zve, true);
      }

  /// <summary>
  /// StahnoutZEPK
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void StahnoutZEPK(
            GString ixp_zve, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_StahnoutZEPK(ixp_zve);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion StahnoutZEPK
  #region Zverejnit
  /// <summary>
  /// Zverejnit
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GString IGZverejneniSmluvIsl.Zverejnit(
            GString ixp_zve,GBoolean stopOnQuestions)
      {
            return Zverejnit(ixp_zve,stopOnQuestions, true);
      }

  /// <summary>
  /// Zverejnit
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GString Zverejnit(
            GString ixp_zve,GBoolean stopOnQuestions, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_Zverejnit(ixp_zve,stopOnQuestions);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion Zverejnit
  #region Stornovat
  /// <summary>
  /// Stornovat
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.Stornovat(
            GString ixp_zve,GString duvod,GDateTime dat_zmena)
      {
            Stornovat(ixp_zve,duvod,dat_zmena, true);
      }

  /// <summary>
  /// Stornovat
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void Stornovat(
            GString ixp_zve,GString duvod,GDateTime dat_zmena, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_Stornovat(ixp_zve,duvod,dat_zmena);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion Stornovat
  #region UlozElPrilohy
  /// <summary>
  /// UlozElPrilohy
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.UlozElPrilohy(
            GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq)
      {
            UlozElPrilohy(rq, true);
      }

  /// <summary>
  /// UlozElPrilohy
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void UlozElPrilohy(
            GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UlozElPrilohy(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion UlozElPrilohy
  #region SmazatElPrilohy
  /// <summary>
  /// SmazatElPrilohy
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.SmazatElPrilohy(
            GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq)
      {
            SmazatElPrilohy(rq, true);
      }

  /// <summary>
  /// SmazatElPrilohy
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void SmazatElPrilohy(
            GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq, bool newTransaction = false)
  {

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_SmazatElPrilohy(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion SmazatElPrilohy
  #region UlozZverejneniSmluvPlan
  /// <summary>
  /// UlozZverejneniSmluvPlan
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.UlozZverejneniSmluvPlan(
            GServiceSaveRequest<GZverejneniSmluvPlanSaveReqDto> rq)
      {
            UlozZverejneniSmluvPlan(rq, true);
      }

  /// <summary>
  /// UlozZverejneniSmluvPlan
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void UlozZverejneniSmluvPlan(
            GServiceSaveRequest<GZverejneniSmluvPlanSaveReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UlozZverejneniSmluvPlan(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion UlozZverejneniSmluvPlan
  #region UlozZverejneniSmluvProtistranou
  /// <summary>
  /// UlozZverejneniSmluvProtistranou
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.UlozZverejneniSmluvProtistranou(
            GServiceSaveRequest<GZverejneniSmluvZverejnenoProtistranouSaveReqDto> rq)
      {
            UlozZverejneniSmluvProtistranou(rq, true);
      }

  /// <summary>
  /// UlozZverejneniSmluvProtistranou
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void UlozZverejneniSmluvProtistranou(
            GServiceSaveRequest<GZverejneniSmluvZverejnenoProtistranouSaveReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UlozZverejneniSmluvProtistranou(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion UlozZverejneniSmluvProtistranou
  #region Podat
  /// <summary>
  /// Podat
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.Podat(
            GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
      {
            return Podat(rq, true);
      }

  /// <summary>
  /// Podat
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GZverejneniSmluvSeznamDto Podat(
            GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GZverejneniSmluvSeznamDto ret = Trans_Commit_Podat(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion Podat
  #region Podat_dokoncit
  /// <summary>
  /// Podat_dokoncit
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  void IGZverejneniSmluvIsl.Podat_dokoncit(
            GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq)
      {
            Podat_dokoncit(rq, true);
      }

  /// <summary>
  /// Podat_dokoncit
  /// </summary>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public void Podat_dokoncit(
            GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_Podat_dokoncit(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion Podat_dokoncit
  #region PridatPrilohu
  /// <summary>
  /// PridatPrilohu
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  GZverejneniSmluvSeznamDto IGZverejneniSmluvIsl.PridatPrilohu(
            GServiceSaveRequest<GZverejneniSmluvPridatPrilohuSaveReqDto> rq)
      {
            return PridatPrilohu(rq, true);
      }

  /// <summary>
  /// PridatPrilohu
  /// </summary>
  /// <returns>output fields</returns>
  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public GZverejneniSmluvSeznamDto PridatPrilohu(
            GServiceSaveRequest<GZverejneniSmluvPridatPrilohuSaveReqDto> rq, bool newTransaction = false)
  {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GZverejneniSmluvSeznamDto ret = Trans_Commit_PridatPrilohu(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return ret;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
  }
  #endregion PridatPrilohu
  #endregion methods for ApplicationInterface
 }
}
