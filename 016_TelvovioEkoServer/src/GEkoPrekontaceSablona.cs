using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

#region user usings
using Telvovio.General.ApplicationServer;
#endregion

namespace Telvovio.Eko.Server
{
#region Generated

  public class GEkoPrekontaceSablona : GPredkontaceBaseApp, ELDENIAServerGenerator482, IGEkoPrekontaceSablona {

    private GEkoPrekontaceVarianta mVarianta;

    #region Methods
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GSeznamPredkontaciDto> IGEkoPrekontaceSablona.List(GServiceListRequest<GEFiltrPredkontace> rq) => List(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GSeznamPredkontaciDto> List(GServiceListRequest<GEFiltrPredkontace> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        return Trans_List(rq);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt32 IGEkoPrekontaceSablona.Count() => Count(true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 Count(bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        return Trans_Count();
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GUctRozskonDto> IGEkoPrekontaceSablona.Read(GServiceReadRequest<GUctRozskonDto> rq) => Read(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GUctRozskonDto> Read(GServiceReadRequest<GUctRozskonDto> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        return Trans_Read(rq);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    void IGEkoPrekontaceSablona.Delete(List<GUctRozskonDto> rq) => Delete(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void Delete(List<GUctRozskonDto> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        Trans_Commit_Delete(rq);

        if (newTransaction) {
          Commit();
        }
      } catch (GException) {
        if (newTransaction) {
          Rollback();
        }

        throw;
      } catch (Exception ex) {
        if (newTransaction) {
          Rollback();
        }

        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GUctRozskonDto> IGEkoPrekontaceSablona.Upsert(GServiceSaveRequest<GUctRozskonDto> rq) => Upsert(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GUctRozskonDto> Upsert(GServiceSaveRequest<GUctRozskonDto> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        GServiceReadResponse<GUctRozskonDto> retVal = Trans_Commit_Upsert(rq);

        if (newTransaction) {
          Commit();
        }

        return retVal;
      } catch (GException) {
        if (newTransaction) {
          Rollback();
        }

        throw;
      } catch (Exception ex) {
        if (newTransaction) {
          Rollback();
        }

        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GPredkontaceDoklad> IGEkoPrekontaceSablona.Save(GServiceSaveRequest<GPredkontaceDoklad> rq) => Save(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GPredkontaceDoklad> Save(GServiceSaveRequest<GPredkontaceDoklad> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        GServiceReadResponse<GPredkontaceDoklad> retVal = Trans_Commit_Save(rq);

        if (newTransaction) {
          Commit();
        }

        return retVal;
      } catch (GException) {
        if (newTransaction) {
          Rollback();
        }

        throw;
      } catch (Exception ex) {
        if (newTransaction) {
          Rollback();
        }

        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    void IGEkoPrekontaceSablona.PrevodPredkontaceNaVerejnou(GServiceActionRequest<GPredkontaceRequestPrevodDto> rq) => PrevodPredkontaceNaVerejnou(rq, true);
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void PrevodPredkontaceNaVerejnou(GServiceActionRequest<GPredkontaceRequestPrevodDto> rq, bool newTransaction = false) {
      try {
        if (newTransaction) {
          ReinitServerContext();
        }

        Trans_Commit_PrevodPredkontaceNaVerejnou(rq);

        if (newTransaction) {
          Commit();
        }
      } catch (GException) {
        if (newTransaction) {
          Rollback();
        }

        throw;
      } catch (Exception ex) {
        if (newTransaction) {
          Rollback();
        }

        throw this.GetUnexpectedException(ex);
      } finally {
        if (newTransaction) {
          CondDbDisconnect();
        }
      }
    }

    #endregion

    #region Properties
    private GEkoPrekontaceVarianta DbVarianta {
      get {
        if (mVarianta == null) {
          mVarianta = this.CreateServer<GEkoPrekontaceVarianta>();
        }

        return mVarianta;
      }
    }

    #endregion
#endregion

#region Trans_*
    private GServiceListResponse<GSeznamPredkontaciDto> Trans_List(GServiceListRequest<GEFiltrPredkontace> rq) {
      Log.Debug("ISL:GEkoPrekontaceSablona.List", "Start");

      if (rq?.Filters is null) {
        throw new GArgumentOutOfRangeException(30200166, 30250147);
      }

      GServiceListResponse<GSeznamPredkontaciDto> response = this.CreateServer<GPredkontaceData>().List(rq);

      Log.Debug("ISL:GEkoPrekontaceSablona.List", "Konec");

      return response;
    }

    private GInt32 Trans_Count() {
      Log.Debug("ISL:GEkoPrekontaceSablona.Count", "Start");

      string selectCmd = "SELECT COUNT(*) FROM " + TableNameHead;          

      GWhereBuilder where = new GWhereBuilder();
      where.Add("aktivita = 100");

      where.Add("ixs_fun =?", SessionInfo.IxsFun);
      
      GInt32 pocet = SelectImmediateInt32(selectCmd, where);

      if ((pocet == null) || (pocet.IsNull))
        pocet = 0;

      Log.Debug("ISL:GEkoPrekontaceSablona.Count", "Vysledek:{0}", pocet);

      Log.Debug("ISL:GEkoPrekontaceSablona.Count", "Konec");

      return pocet;
    }
      private GServiceReadResponse<GUctRozskonDto> Trans_Read(GServiceReadRequest<GUctRozskonDto> rq) {
      Log.Debug("ISL:GEkoPrekontaceSablona.Read", "Start - kontrola vstupnich parametru");

      if (rq == null || rq.Data == null) {
        throw new GArgumentOutOfRangeException(30200122, 30250113);
      }

      GUctRozskonDto rozkonDto = rq.Data;

      GString ixs_kon = rozkonDto.ixs_kon;
      if (ixs_kon == null || ixs_kon.IsNullOrWhiteSpace) {
        throw new GArgumentOutOfRangeException(30200135, 30250113);
      }

      Log.Debug("ISL:GEkoPrekontaceSablona.Read", "Parametry: identifikator {0}", ixs_kon);

      TypAgendy  = rozkonDto.typAg;

			GSelectBuilder select = new GSelectBuilder<GUctRozskonDto>();
			select.Add("ixs_kon", "ixs_kon")
						.Add("aktivita", "aktivita")
						.Add("kod", "kod")
						.Add("zkratka", "zkratka")
						.Add("nazev", "nazev")
						.Add("poznamka", "poznamka")
						.Add("dat_od", "dat_od")
						.Add("dat_do", "dat_do")
						.Add("dat_zmena", "dat_zmena")
						.Add("zmenu_prov", "zmenu_prov")
						.Add("typ_kon", "typ_kon")
						.Add("k_v", "k_v")
						.Add("ixs_fun", "ixs_fun");

			select
				.AddSubselect("nazev", "vas.ginsfun fun", "fun.ixs_fun = s.ixs_fun", "vlastnik")
				.From(TableNameHead + " s")
				.Where("ixs_kon", OperatorEnum.Equals, ixs_kon)
				.OrderBy("ixs_kon DESC");

      IList<GUctRozskonDto> retVal = select.Execute<GUctRozskonDto>(Database);
      Log.Debug("ISL:GEkoPrekontaceSablona.Read", "Konec");

      if (retVal.Count > 0) {
        retVal[0].TrimValues(GTrimTypeEnum.Right);
        return retVal[0];
      }

      return null;
    }
      private void Trans_Commit_Delete(List<GUctRozskonDto> rq) {
      Log.Debug("ISL:GEkoPrekontaceSablona.Delete", "Start - kontrola vstupnich parametru");

      if (rq == null || rq.Count == 0) {
        throw new GArgumentOutOfRangeException(30200124, 30250115);
      }
      if (SessionInfo.TypAg == 280)
      {
        if (rq[0].typAg.IsNullOrEmptyOrWhiteSpaceValue() || rq[0].typAg == 0)
        {
          throw new GArgumentOutOfRangeException(30200161, 30250141);
        }
      }

      if (SessionInfo.TypAg == 280)
      {
        TypAgendy = rq[0].typAg;
      }



      Log.Debug("ISL:GEkoPrekontaceSablona.Delete", "Parametry: identifikator {0}", rq.ToString());

      GPredkontaceData predkontaceData = this.CreateServer<GPredkontaceData>();

      predkontaceData.TypAgendy = TypAgendy;
      foreach(GUctRozskonDto item in rq)
      {
        predkontaceData.VymazaniPredkontace(item.ixs_kon);
      }



      Log.Debug("ISL:GEkoPrekontaceSablona.Delete", "Konec");
    }

      private GServiceReadResponse<GUctRozskonDto> Trans_Commit_Upsert(GServiceSaveRequest<GUctRozskonDto> rq) {
      Log.Debug("ISL:GEkoPrekontaceSablona.Upsert", "Start");

      if (rq is null || rq.Data is null)
      {
        throw new GArgumentOutOfRangeException(30200162, 30250142);
      }
      if (SessionInfo.TypAg == 280)
      {
        if (rq.Data.typAg.IsNullOrEmptyOrWhiteSpaceValue() || rq.Data.typAg == 0)
        {
          throw new GArgumentOutOfRangeException(30200180, 30250143);
        }
      }

      if (SessionInfo.TypAg == 280)
      {
        TypAgendy = rq.Data.typAg;
      }
      GPredkontaceData prdData = CreateServer<GPredkontaceData>();

      prdData.TypAgendy = TypAgendy;
      prdData.UlozeniHlavicky(rq.Data);
      Log.Debug("ISL:GEkoPrekontaceSablona.Upsert", "Konec");

      return rq.Data;
    }

      private GServiceReadResponse<GPredkontaceDoklad> Trans_Commit_Save(GServiceSaveRequest<GPredkontaceDoklad> rq) {
      Log.Debug("ISL:GEkoPrekontaceSablona.Save", "Start");

      if (rq?.Data is null)
      {
        throw new GArgumentOutOfRangeException(30200164, 30250145);
      }

        GPredkontaceData prdData = CreateServer<GPredkontaceData>();

        prdData.TypAgendy = rq.Data.TypAg;


      prdData.UlozeniPredkontace(rq.Data.Hlavicka, rq.Data.Radky);
      
      Log.Debug("ISL:GEkoPrekontaceSablona.Save", "Konec");

      return new GServiceReadResponse<GPredkontaceDoklad>(rq.Data);
    }

      private void Trans_Commit_PrevodPredkontaceNaVerejnou(GServiceActionRequest<GPredkontaceRequestPrevodDto> rq)
      {
      Log.Debug("ISL:GEkoPrekontaceSablona.PrevodPredkontaceNaVerejnou", "Start");

      if (rq?.Data is null)
      {
        throw new GArgumentOutOfRangeException(30200163, 30250144);
      }
      TypAgendy = rq.Data.TypAgendy;
      GString errMsg = "";
      GServiceReadResponse<GUctRozskonDto> uct = Read(new GServiceReadRequest<GUctRozskonDto>() { Data = new GUctRozskonDto() { ixs_kon = rq.Data.Identifikator, typAg = rq.Data.TypAgendy } });
      if (!IsPovolenPrevod(uct.Data.ixs_fun, rq.Data.IsEditace, rq.Data.IsDataChanged, ref errMsg))
      {
        throw new GMessageException(new GTransferMessage("prevodv_verejna-error", errMsg, GETypeTransferMessage.WarningMessage));
      }
      GString ixs_var = rq.Data.IDVarianty;
      if (IsUseVariant() && ixs_var.IsNullOrWhiteSpace)
      {
        GServiceActionResponse<GPredkontaceCountResponseDto> countVar = DbVarianta.Count(TypAgendy);
        if (countVar.Result.Data.Count > 1)
        {
          if ((ServerContext.GetApplicationInfo().Faze == "GWAUCT05") || (ServerContext.GetApplicationInfo().Faze == "GWAROZ05"))
            throw new GValidationException(30200130, new GTransferMessage("prevodv_verejna-form", "", GETypeTransferMessage.ErrorMessage));
          else
            throw new GMessageException(new GTransferMessage("prevodv_verejna-form", "", GETypeTransferMessage.ErrorMessage));
        }
        else if (countVar.Result.Data.Count == 1)
        {
          ixs_var = countVar.Result.Data.Identifikator;
        }
        else if (countVar.Result.Data.Count == 0)
        {
          GTransferMessage errMessage = new GTransferMessage("err-notvarianta", GResources.GetResourceText(30250127), GETypeTransferMessage.ExceptionMessage);
          throw new GValidationException(30200146, errMessage);
        }
      }

        try
      {
        GInsertUpdateBuilder update = new GInsertUpdateBuilder();
        update.Add("ixs_fun", new GString(VerejnaFunkce));

        update.AddKey("ixs_kon", rq.Data.Identifikator);

        update.RunUpdate(Database, TableNameHead);
        if (IsUseVariant())
        {
          if (ixs_var == null || ixs_var.IsNull)
          {
            GTransferMessage errMessage = new GTransferMessage("err-notvarianta", GResources.GetResourceText(30250126), GETypeTransferMessage.ExceptionMessage);
            throw new GValidationException(30200126, errMessage);
          }
          else if(ixs_var == "0000ADV0000E")
          {
            GTransferMessage errMessage = new GTransferMessage("err-notvarianta", GResources.GetResourceText(30250127), GETypeTransferMessage.ExceptionMessage);
            throw new GValidationException(30200144, errMessage);
          }
          DbVarianta.VlozPredkontaciDoVarianty(rq.Data.Identifikator, ixs_var, TypAgendy);
        }


        Log.Debug("ISL:GEkoPrekontaceSablona.PrevodPredkontaceNaVerejnou", "Konec");
      }
      catch (GException ex)
      {
        throw ex;
      }
      catch (Exception ex)
      {
        throw ex;
      }


    }

    #region user

    #region user global
    
    public bool IsPovolenPrevod(GString ixs_fun, bool isEditace, bool isDataChanged, ref GString errMsg)
    {
      if (AdpParams.JePovolenoZverejniUzivPredkontaci == GEPovoleniPrevoduPredkontace.Nepovoleno)
      {
        if (!this.IsExistsZaplacenyCertifikat)
        {
          errMsg = GResources.GetResourceText(30250120);
        }
        else
        {
          errMsg = GResources.GetResourceText(30250060);
        }

        return false;
      }
      if (this.TypPredkontace(ixs_fun) == GETypPredkontace.Verejna)
      {
        errMsg = GResources.GetResourceText(30250061);
        return false;
      }
      if (this.TypPredkontace(ixs_fun) == GETypPredkontace.Cizi && AdpParams.JePovolenoZverejniUzivPredkontaci !=  GEPovoleniPrevoduPredkontace.VlastniACizi)
      {
        errMsg = GResources.GetResourceText(30250062);
        return false;
      }

      if (isDataChanged || isEditace)
      {
        errMsg = GResources.GetResourceText(30250063);
        return false;
      }

      if (!IsExistsZaplacenyCertifikat)
      {
        errMsg = GResources.GetResourceText(30250120);
        return false;
      }


      return true;
    }


    private GETypPredkontace UrceniTypuKontace(GString ixs_fun)
    {
      if (ixs_fun == VerejnaFunkce)
      {
        return GETypPredkontace.Verejna;
      }
      else if (ixs_fun == SessionInfo.IxsFun)
      {
        return GETypPredkontace.Vlastni;
      }
      else
      {
        return GETypPredkontace.Cizi;
      }
    }

    public GETypPredkontace TypPredkontace(GString ixs_fun)
    {
      if (mTypPredkontace == GETypPredkontace.Neurceno)
      {
        mTypPredkontace = UrceniTypuKontace(ixs_fun);
      }

      return mTypPredkontace;
    }

    private GETypPredkontace mTypPredkontace = GETypPredkontace.Neurceno;
    


    #endregion
    #endregion 
	#endregion



  }
}
