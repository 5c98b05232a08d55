using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Reflection;
using System.Text;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
  public class GDbParams : GAppLogic, ELDENIAServerGenerator482, IGDbParams
  {
    #region Generované funkce
    #region Souvisejcí s interface IGDbParams

    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    SeznamNastavenychDbParametruDataset IGDbParams.SeznamNastavenychDbParametru()
    {
      return SeznamNastavenychDbParametru(true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public SeznamNastavenychDbParametruDataset SeznamNastavenychDbParametru(bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_SeznamNastavenychDbParametru();
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    SeznamNastavenychDbParametruDataset IGDbParams.SeznamNastavenychDbParametru(bool debugMode, string faze)
    {
      return SeznamNastavenychDbParametru(debugMode, faze, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public SeznamNastavenychDbParametruDataset SeznamNastavenychDbParametru(bool debugMode, string faze, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_SeznamNastavenychDbParametru(debugMode, faze);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruHlavickaDataset IGDbParams.DetailDbParametruHlavicka(bool debugMode, string parametr)
    {
      return DetailDbParametruHlavicka(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruHlavickaDataset DetailDbParametruHlavicka(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruHlavicka(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruHodnotyDataset IGDbParams.DetailDbParametruHodnoty(bool debugMode, string parametr)
    {
      return DetailDbParametruHodnoty(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruHodnotyDataset DetailDbParametruHodnoty(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruHodnoty(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruHodnotyDataset IGDbParams.DetailDbParametruHodnotyDynamic(bool debugMode, string parametr)
    {
      return DetailDbParametruHodnotyDynamic(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruHodnotyDataset DetailDbParametruHodnotyDynamic(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruHodnotyDynamic(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruFazeDataset IGDbParams.DetailDbParametruFaze(bool debugMode, string parametr)
    {
      return DetailDbParametruFaze(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruFazeDataset DetailDbParametruFaze(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruFaze(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruUrovneDataset IGDbParams.DetailDbParametruUrovne(bool debugMode, string parametr)
    {
      return DetailDbParametruUrovne(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruUrovneDataset DetailDbParametruUrovne(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruUrovne(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruPopisyDataset IGDbParams.DetailDbParametruPopisy(bool debugMode, string parametr)
    {
      return DetailDbParametruPopisy(debugMode, parametr, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruPopisyDataset DetailDbParametruPopisy(bool debugMode, string parametr, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruPopisy(debugMode, parametr);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DetailDbParametruPopisyHodnotDataset IGDbParams.DetailDbParametruPopisyHodnot(string parametr, string hodnota)
    {
      return DetailDbParametruPopisyHodnot(parametr, hodnota, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DetailDbParametruPopisyHodnotDataset DetailDbParametruPopisyHodnot(string parametr, string hodnota, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_DetailDbParametruPopisyHodnot(parametr, hodnota);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    GString IGDbParams.UrovenParametruGintcfg(GString parametr, GInt32 log_por_cislo)
    {
      return UrovenParametruGintcfg(parametr, log_por_cislo, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString UrovenParametruGintcfg(GString parametr, GInt32 log_por_cislo, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_UrovenParametruGintcfg(parametr, log_por_cislo);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    GString IGDbParams.UpdateParametr(GString parametr, GInt32 log_por_cislo, GString config, GString config_txt)
    {
      return UpdateParametr(parametr, log_por_cislo, config, config_txt, true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString UpdateParametr(GString parametr, GInt32 log_por_cislo, GString config, GString config_txt, bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        GString result = Trans_Commit_UpdateParametr(parametr, log_por_cislo, config, config_txt);
        
        if(newTransaction)
          Commit();
        
        return result;
      }
      catch(GException)
      {
        if(newTransaction)
          Rollback();
        throw;
      }
      catch(Exception e)
      {
        if(newTransaction)
          Rollback();
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
    DataTable IGDbParams.PrehledVsechDBParametru()
    {
      return PrehledVsechDBParametru(true);
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public DataTable PrehledVsechDBParametru(bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_PrehledVsechDBParametru();
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }

    #endregion

    #region Souvisejcí s Internal funkcemi


    private static Assembly ThisAssembly => typeof(GDbParams).Assembly;
    
    public SeznamNastavenychDbParametruDataset Trans_SeznamNastavenychDbParametru()
    {
        return SeznamNastavenychDbParametru(ServerContext.DebugMode, ApplicationInfo.Faze.Value.Substring(3, 3), false);
    }

    public SeznamNastavenychDbParametruDataset Trans_SeznamNastavenychDbParametru(bool debugMode, string faze)
    {
      SeznamNastavenychDbParametruDataset allsetparam = new SeznamNastavenychDbParametruDataset();
      try
      {
        GDbParametrDetailDto[] gDbParametrDetailDtos =
          this.ServerContext.GetConfiguration().ReadAllDatabaseParameters();

        //ziskavame seznam parametru z interfacu bez otevreni okna FDbParams
        foreach (GDbParametrDetailDto gDbParametrDetailDto in gDbParametrDetailDtos)
          allsetparam.SeznamNastavenychDbParametru.AddSeznamNastavenychDbParametruRow(
              (GString) gDbParametrDetailDto.param, (GString) gDbParametrDetailDto.param_txt,
              (GString) gDbParametrDetailDto.config, (GString) gDbParametrDetailDto.config_txt,
              (GInt16) gDbParametrDetailDto.uroven_cfg, (GString) gDbParametrDetailDto.uroven_cfg_txt, 
              (GString) "", (GString) "",
              (GInt16) gDbParametrDetailDto.priz_passwd, (GInt16) gDbParametrDetailDto.priz_zobr,
              (GInt16) 0);
      }
      catch (Exception ex)
      {
        throw new GException(23200178, ThisAssembly, ex);
      }

      //pridani a prelozeni obrazovek
      foreach (SeznamNastavenychDbParametruDataset.SeznamNastavenychDbParametruRow row in allsetparam
        .SeznamNastavenychDbParametru)
      {
        string pamStr = row.param.BaseValueTrimmed;
        //pokud je priznak 1 (hvezdicka), tak nezobrazuej hodnotu, ale *******
        if (row.priz_passwd > 0)
          row.config_txt = "*******";

        if (pamStr.IndexOf("_rad_") > -1)
          row.typ_parametru = GResources.GetResourceText(23230046);
        else if (pamStr.IndexOf("_ptm_") > -1)
          row.typ_parametru = GResources.GetResourceText(23230047);
        else
          row.typ_parametru = GResources.GetResourceText(23230048);

        if ((pamStr.Length > 3) && (pamStr.Substring(0, 3).ToLower() == faze.ToLower()))
          row.vlastni_parametry = GResources.GetResourceText(23230049);
        else
          row.vlastni_parametry = GResources.GetResourceText(23230050);
      }

      //filtrovani parametru, ktere nemaji smysl ani v debugmodu
      SeznamNastavenychDbParametruDataset outdataset = new SeznamNastavenychDbParametruDataset();
      foreach (SeznamNastavenychDbParametruDataset.SeznamNastavenychDbParametruRow row in allsetparam
        .SeznamNastavenychDbParametru)
      {
        if (row.priz_passwd == 0)
        {
          if (row.priz_zobr == 1 || debugMode)
            outdataset.SeznamNastavenychDbParametru.ImportRow(row);
        }
      }

      return outdataset;
    }
    
    public DetailDbParametruHlavickaDataset Trans_DetailDbParametruHlavicka(bool debugMode, String parametr)
    {
      DetailDbParametruHlavickaDataset dataset = new DetailDbParametruHlavickaDataset();
      try
      {
        gspg_gin_get_parame gspg_gin_get_parame = new gspg_gin_get_parame();
        gspg_gin_get_parame.a_com_mode = 0;
        gspg_gin_get_parame.a_log_por_cislo = this.SessionInfo.LogPorCislo;
        gspg_gin_get_parame.a_param_name = parametr;
        gspg_gin_get_parame.Execute();
        string sql;
        string debugMod = debugMode ? string.Empty : " AND gincpar.priz_zobr = 1";

        // column priz_zobr_adm exists only in newer database versions
        GString priz_zobr_adm = ServerContext.TestMinDbVersion("388XXX002X69", "388XXX003T07")
          ? "gincpar.priz_zobr_adm, "
          : "";

        sql = string.Format("SELECT gincpar.param_txt, gincpar.login_uziv" +
                            ", gincpar.priz_num, gincpar.priz_multi, gincpar.priz_glob, gincpar.ixs_cis, gincpar.priz_passwd" +
                            ", gincpar.povol_null, gincpar.aktivita, gincpar.priz_zobr" +
                            ", gincpar.priz_cen, gincpar.priz_tem, {1}gincpar.priz_rp" +
                            ", gincpar.submodel, gincpar.spl_1, gincpar.spl_2, gincpar.spl_3, gincpar.dat_mpd" +
                            ", ginctpa.typ_par, ginctpa.typ_par_txt, gincpar.config, gincpar.config_txt, ginccfg.uroven_cfg_txt" +
                            " FROM vas.gincpar gincpar, vas.ginctpa ginctpa, vas.ginccfg ginccfg "
                            + "WHERE gincpar.typ_par = ginctpa.typ_par AND gincpar.aktivita = 100"
                            + " AND ginccfg.uroven_cfg = {0} "
                            + "AND gincpar.param = ?" + debugMod,
          gspg_gin_get_parame.o_uroven_cfg, priz_zobr_adm);
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruHlavicka, sql, new GString(parametr));
        dataset.DetailDbParametruHlavicka.Rows[0].config_akt = gspg_gin_get_parame.o_config;
        dataset.DetailDbParametruHlavicka.Rows[0].config_txt_akt = gspg_gin_get_parame.o_config_txt;
        dataset.DetailDbParametruHlavicka.Rows[0].param_txt = gspg_gin_get_parame.o_param_txt;
      }
      catch (Exception ex)
      {
        throw new GException(23230057, ThisAssembly, ex);
      }

      return dataset;
    }

    public DetailDbParametruHodnotyDataset Trans_DetailDbParametruHodnoty(bool debugMode, String parametr)
    {
      DetailDbParametruHodnotyDataset dataset = new DetailDbParametruHodnotyDataset();
      try
      {
        String sql = "SELECT ginchop.config, ginchop.config_txt " +
                     "FROM vas.ginchop ginchop " +
                     "WHERE ginchop.aktivita = 100 " +
                     "AND ginchop.param = ? ";

        this.Database.SQL.FillDataTableX(dataset.DetailDbParametruHodnoty, sql, new GString(parametr));
      }
      catch (Exception ex)
      {
        throw new GException(23230058, ThisAssembly, ex);
      }

      return dataset;
    }

    public DetailDbParametruHodnotyDataset Trans_DetailDbParametruHodnotyDynamic(bool debugMode, String parametr)
    {
      DetailDbParametruHodnotyDataset dataset = new DetailDbParametruHodnotyDataset();
      try
      {
        GString ix = this.SelectImmediateString("SELECT ixs_cis FROM vas.gincpar WHERE param = ? ", new GString(parametr));
        GString sqlhex = this.SelectImmediateString("SELECT sql_prik FROM vas.gindcis WHERE ixs_cis = ?", ix).Trim();
        GString configHex = this.SelectImmediateString("SELECT sloupec1 FROM vas.ginscis WHERE ixs_cis = ?", ix).Trim();
        GString config_txtHex = this.SelectImmediateString("SELECT sloupec2 FROM vas.ginscis WHERE ixs_cis = ?", ix).Trim();
        GString sql = HEXtoSTRING((String)sqlhex).ToString().Replace("\r", " ").Replace("\n", " ");
        GString config = HEXtoSTRING((String)configHex);
        GString config_txt = HEXtoSTRING((String)config_txtHex);
        String statm = (String)("SELECT " + config +
                       " config, " + config_txt + " config_txt " + sql);
        statm = new GSqlBuilder(this.Database).CorrectSqlSelect(statm, true);
        statm = statm.Replace("\"", "'");
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruHodnoty, statm);
      }
      catch (Exception ex)
      {
        throw new GException(23400354, 23420190, ThisAssembly, new object[] { parametr, ex });
      }

      return dataset;
    }

    private GString HEXtoSTRING(String HexRetezec)
    {
      GString vysledek = "";
      GString stringovani = "";
      int pocetbitdekodovani = HexRetezec.Length / 2;
      byte[] data = new byte[pocetbitdekodovani];
      for (int i = 0; i < pocetbitdekodovani; i++)
      {
        stringovani = HexRetezec.Substring(i * 2, 2);
        stringovani = (GString)byte.Parse((String)stringovani, System.Globalization.NumberStyles.HexNumber).ToString();
        data[i] = byte.Parse((String)stringovani);
      }
      vysledek = (GString)Encoding.Default.GetString(data);
      return vysledek;
    }
    public DetailDbParametruFazeDataset Trans_DetailDbParametruFaze(bool debugMode, String parametr)
    {
      DetailDbParametruFazeDataset dataset = new DetailDbParametruFazeDataset();
      try
      {
        string sql = "SELECT gincpaf.faze FROM vas.gincpaf gincpaf WHERE gincpaf.aktivita = 100 "
                     + "AND gincpaf.param = ?";
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruFaze, sql, new GString(parametr));
      }
      catch (Exception ex)
      {
        throw new GException(23230059, ThisAssembly, ex);
      }

      return dataset;
    }

    public DetailDbParametruUrovneDataset Trans_DetailDbParametruUrovne(bool debugMode, String parametr)
    {
      DetailDbParametruUrovneDataset dataset = new DetailDbParametruUrovneDataset();
      try
      {
        string sql = "SELECT ginccfg.uroven_cfg_txt FROM vas.gincpau gincpau, vas.ginccfg ginccfg "
                     + "WHERE gincpau.uroven_cfg = ginccfg.uroven_cfg AND ginccfg.aktivita_usr = 100 "
                     + "AND gincpau.param = ? ORDER BY uroven_cfg_txt";
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruUrovne, sql, new GString(parametr));
      }
      catch (Exception ex)
      {
        throw new GException(23230060, ThisAssembly, ex);
      }

      return dataset;
    }

    public DetailDbParametruPopisyDataset Trans_DetailDbParametruPopisy(bool debugMode, String parametr)
    {
      DetailDbParametruPopisyDataset dataset = new DetailDbParametruPopisyDataset();
      try
      {
        string sql = "SELECT gindpar.por_cislo, gindpar.popis " +
                     "FROM vas.gindpar gindpar " +
                     "WHERE gindpar.param = ? " +
                     "ORDER BY gindpar.por_cislo";
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruPopisy, sql, new GString(parametr));
      }
      catch (Exception ex)
      {
        throw new GException(23230061, ThisAssembly, ex);
      }

      return dataset;
    }

    public DetailDbParametruPopisyHodnotDataset Trans_DetailDbParametruPopisyHodnot(String parametr, String hodnota)
    {
      DetailDbParametruPopisyHodnotDataset dataset = new DetailDbParametruPopisyHodnotDataset();
      try
      {
        string sql = "SELECT gindhop.por_cislo, gindhop.popis " +
                     "FROM vas.gindhop gindhop " +
                     "WHERE gindhop.param = ? AND gindhop.config = ? " +
                     "ORDER BY gindhop.por_cislo";
        this.Database.SQL.FillDataTable((DataTable) dataset.DetailDbParametruPopisyHodnot, sql, new GString(parametr), new GString(hodnota));
      }
      catch (Exception ex)
      {
        throw new GException(23230062, ThisAssembly, ex);
      }

      return dataset;
    }

    public GString Trans_UrovenParametruGintcfg(GString parametr, GInt32 log_por_cislo)
    {
      GString sResult = "";
      try
      {
        gspg_gin_get_parame gspg_gin_get_parame = new gspg_gin_get_parame();
        gspg_gin_get_parame.a_com_mode = 0;
        gspg_gin_get_parame.a_log_por_cislo = this.SessionInfo.LogPorCislo;
        gspg_gin_get_parame.a_param_name = parametr;
        gspg_gin_get_parame.Execute();

        sResult = SelectImmediateString("SELECT uroven_cfg_txt FROM vas.ginccfg WHERE uroven_cfg = ?", gspg_gin_get_parame.o_uroven_cfg).Trimmed;

      }
      catch (Exception ex)
      {
        throw new GException(29700001, 29750001, ThisAssembly, ex);
      }

      return sResult.Trim();
    }

    public GString Trans_Commit_UpdateParametr(GString parametr, GInt32 log_por_cislo, GString config, GString config_txt)
    {
      GString vratka = "";
      try
      {
        gspg_gin_set_param gspg_gin_set_param = new gspg_gin_set_param(Database);
        gspg_gin_set_param.SetInParams((GInt32) this.SessionInfo.LogPorCislo, (GInt16) 1, parametr.Trimmed,
          config.Trimmed, (GString) "", config_txt.Trimmed, (GInt16) 1, (GInt16) 10);
        gspg_gin_set_param.Execute();
        vratka = gspg_gin_set_param.o_txt_err;
      }
      catch (Exception ex)
      {
        throw new GException(29700002, 29750002, ThisAssembly, ex);
      }

      return vratka;
    }

	public DataTable Trans_PrehledVsechDBParametru()
    {
      DataTable dataTable = new DataTable();

      string selst =  "SELECT param, param_txt FROM gincpar ";
      string tailst = " WHERE priz_zobr = 1 AND priz_passwd = 0 AND aktivita != 900 ORDER BY param";

      FillDataTable(dataTable, selst + tailst);
      
      return dataTable;
    }
    #endregion

    #endregion
  }
}
