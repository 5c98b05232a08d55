using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Data.Common;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Remoting.Contexts;
using System.Security.Claims;
using System.Security.Principal;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Report.Interface;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Diagnostics;
using Telvovio.ControlsLogic.Server;
using Telvovio.Ele.Server;
using Telvovio.Gin.Server;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Esu.Server;
using Telvovio.Wfl.Server;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
  public class GWfllevn : GAppLogic, ELDENIAServerGenerator482, IGWfllevn
  {
    #region Metody
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23100286, 23100126, typeof(GException))]
    public void UlozUdalostHP(GString _idZakHp, GInt32 _porCislo, GString popis, GDateTime eventTime, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }
        Trans_Commit_UlozUdalostHP(_idZakHp, _porCislo, popis, eventTime);
        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }

        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
        {
          base.Rollback();
        }

        throw new GException(23100286, 23100126, ex);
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
    /// Uloží události
    /// </summary>
    /// <param name="l_oInfoStavDZ">Obecný datový kontejner statusové zprávy.</param>
    public bool UlozUdalosti(Telvovio.Support.DataMessage.tDelivery l_oInfoStavDZ)
    {
      bool fce = true;

      if ((l_oInfoStavDZ != null) && l_oInfoStavDZ.dmEvents != null)
      {
        tEventsArray arrUdalosti = l_oInfoStavDZ.dmEvents;

        for (int i = 0; i < arrUdalosti.dmEvent.Length; i++)
        {
          DateTime dt = DateTime.MinValue;
          if (arrUdalosti.dmEvent[i].dmEventTime.HasValue && arrUdalosti.dmEvent[i].dmEventDescr != "")
          {
            dt = arrUdalosti.dmEvent[i].dmEventTime.Value;
            //odřízne milisekundy zprava 
            dt = dt.AddMilliseconds(-arrUdalosti.dmEvent[i].dmEventTime.Value.Millisecond);

            UlozUdalost(l_oInfoStavDZ.dmDm.dmID, arrUdalosti.dmEvent[i].dmEventDescr, dt);
          }
        }
      }

      return fce;
    }

    /// <summary>
    /// Přidá do tabulky WFLLEVN nový záznam s danými parametry.
    /// </summary>
    /// <param name="idDz">ID datové zprávy.</param>
    /// <param name="popis">Popis události.</param>
    /// <param name="eventTime">Čas události.</param>
    public void UlozUdalost(string idDz, string popis, DateTime eventTime)
    {
      GDateTime gEventTime = new GDateTime(eventTime);
      UlozUdalost2(idDz, popis, gEventTime, true);
    }

    /// <summary>
    /// Přidá do tabulky WFLLEVN nový záznam s danými parametry. Na konci provádí Commit transakce(wfllevn, čísla)
    /// </summary>
    /// <param name="idDz">ID datové zprávy. *je u nového záznamu null </param>
    /// <param name="popis">Popis události.</param>
    /// <param name="eventTime">Čas události.</param>
    public void UlozUdalost2(string idDz, string popis, DateTime eventTime)
    {
      GDateTime gEventTime = new GDateTime(eventTime);
      UlozUdalost2(idDz, popis, gEventTime, true);
    }

    /// <summary>
    /// Přidá do tabulky WFLLEVN nový nebo aktualizuje stávající záznam ID datové zprávy a době události.
    /// </summary>
    /// <param name="idDz">ID datové zprávy. *je u nového záznamu null </param>
    /// <param name="popis">Popis události.</param>
    /// <param name="eventTime">Čas události.</param>
    public void UlozUdalost2(string idDz, string popis, GDateTime eventTime, bool newTransaction)
    {
      string popis_2 = "";
      if (popis.Length > 254)
      {
        int length = popis.Length - 254;
        if (length > 254)
          length = 254;

        popis_2 = popis.Substring(254, length);

        popis = popis.Substring(0, 254);
      }

      if (newTransaction)
      {
        base.ReinitServerContext();
      }
      gspg_wfllevn_add2 tmpSpl = new gspg_wfllevn_add2(this.Database);
      try
      {
        tmpSpl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), new GString(idDz), new GString(popis), new GString(popis_2), eventTime);
        tmpSpl.Execute();

        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException ex)
      {
        Database.Rollback();

        //5;23421424;"Chyba při spouštění SPL ukládající datovou zprávu do systémové databáze!";popis;id_dz
        throw new GWflServerException(21900050, 23421424, new Exception((string)tmpSpl.o_lok_err.Trimmed, ex), new string[] { popis, idDz });
      }
      catch (GNonFatalSplException ex)
      {
        Database.Rollback();
        //r;23400000;"#1";”o_lok_err“
        throw new GNonFatalException(21900051, 23400000, new Exception((string)tmpSpl.o_lok_err.Trimmed, ex), ex.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();

        //5;23421424;"Chyba při spouštění SPL ukládající datovou zprávu do systémové databáze!";popis;id_dz
        throw new GWflServerException(21900052, 23421424, ex, new string[] { popis, idDz });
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
    /// Uloží událost, má pouze podpůrnou roli
    /// </summary>
    /// <param name="_idZakHp">ID záznamu v hlavní tabulce</param>
    /// <param name="_porCislo">pořadové číslo události</param>
    /// <param name="popis">Popis události </param>
    /// <param name="eventTime">Čas události</param>
    [GTransactionException(23100286, 23100126, typeof(GException))]
    private void Trans_Commit_UlozUdalostHP(GString _idZakHp, GInt32 _porCislo, GString popis, GDateTime eventTime)
    {
      if (_idZakHp == null || _idZakHp.IsNullOrEmpty)
      {
        //E;23100284;"#1 není vyplněn, nelze akceptovat.";"_idZakHp"
        throw new GArgumentNullException(23100284, "_idZakHp");
      }

      if (_porCislo == null || ((GDbType)_porCislo).IsNull)
      {
        //E;23100285;"Potřebný parametr #1 není vyplněn, nelze pokračovat v operaci ukládání informace o chybě in doručující aplikace.";"_porCislo"
        throw new GArgumentNullException(23100285, "_porCislo");
      }

      if (this.Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfllevn WHERE id_dz = ? AND por_cislo = ?", _idZakHp, _porCislo) == 0)
      {
        GString popis_2 = new GString(254, true);


        if (popis.ToString().Length > 254)
        {
          popis_2 = popis.ToString().Substring(254, popis.ToString().Length - 254);
          popis = popis.ToString().Substring(0, 254);
        }

        Database.SQL.Execute("INSERT INTO vas.wfllevn( id_dz, por_cislo, popis, popis_2, dat_evn, zmenu_prov ) VALUES(?, ?, ?, ?, ?, ?)", _idZakHp, _porCislo, popis, popis_2, eventTime, SessionInfo.IxsZmp);
      }
    }

    /// <summary>
    /// Setuje datum tisku dopisu po vytisknutí celého dopisu
    /// </summary>
    /// <param name="pole">Pole sxs prislusnych dopisů</param>
    public bool SetDatumTiskuUdalosti(GSxsVyber[] pole)
    {
      return SetDatumTiskuUdalosti(pole, true);
    }

    /// <summary>
    /// Setuje datum tisku dopisu po vytisknutí celého dopisu
    /// </summary>
    /// <param name="pole">Pole sxs prislusnych dopisů</param>
    public bool SetDatumTiskuUdalosti(GSxsVyber[] pole, bool newTransaction)
    {
      if (pole == null)
      {
        //D;23402353;"Potřebný parametr není vyplněn, nelze pokračovat v operaci aktualizace datumu tisku dopisu.";
        throw new GArgumentNullException(23402353);
      }

      bool fce = false;
      if (newTransaction)
      {
        base.ReinitServerContext();
      }

      try
      {
        GSxs oGSxs;
        GString IdDzSHPK = new GString(254);

        string sqlStringHPK = "SELECT wfllmai.id_dz FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfldprj.ixp= ? AND wfldprj.lic= ? AND wfldprj.por_cislo= ? AND wfldprj.lic_mail = wfllmai.lic AND wfldprj.por_cislo_mail = wfllmai.por_cislo ";

        for (int i = 0; i < pole.Length; i++)
        {
          oGSxs = new GSxs(pole[i].Sxs);

          try
          {
            Database.SQL.SelectImmediate(sqlStringHPK, new IGDbType[] { oGSxs.Ixp, oGSxs.Lic, oGSxs.PorCislo }, new IGDbType[] { IdDzSHPK });
            if (!IdDzSHPK.IsNullOrEmpty)
            {
              this.SetDatumTiskuUdalosti(IdDzSHPK, false);
            }
          }
          catch (Exception e)
          {
            //E;23402350;"Při setování datumu tisku dopisu došlo k neočekávané chybě..";
            throw new GWflServerException(23402350, 23421426, e);
          }
        }
        fce = true;

        if (newTransaction)
        {
          this.Database.Commit();
        }
      }
      catch (Exception ex)
      {
        this.Database.Rollback();
        //E;23402349;"Při setování datumu tisku dopisu došlo k neočekávané chybě..";
        throw new GWflServerException(23402349, 23421426, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }

      return fce;
    }

    /// <summary>
    /// Setuje datum tisku dopisu po vytisknutí celého dopisu
    /// </summary>
    /// <param name="IdDZ">Identifikátor datové zprávy</param>
    public bool SetDatumTiskuUdalosti(GString IdDZ)
    {
      return SetDatumTiskuUdalosti(IdDZ, true);
    }


    /// <summary>
    /// Setuje datum tisku dopisu po vytisknutí celého dopisu
    /// </summary>
    /// <param name="IdDZ">Identifikátor datové zprávy</param>
    public bool SetDatumTiskuUdalosti(GString IdDZ, bool newTransaction)
    {
      if (IdDZ == null || IdDZ.IsNullOrEmpty)
      {
        //D;23402352;"Potřebný parametr není vyplněn, nelze pokračovat v operaci aktualizace datumu tisku dopisu.";
        throw new GArgumentNullException(23402352);
      }

      bool fce = false;

      if (newTransaction)
      {
        base.ReinitServerContext();
      }
      try
      {
        GDateTime dat_aktualizace = (GDateTime)GetServerDateTime();

        Database.SQL.Execute("UPDATE vas.wfllevn SET dat_tisku  = ?, dat_zmena  = ?, zmenu_prov = ? WHERE id_dz = ?", dat_aktualizace, dat_aktualizace, SessionInfo.IxsFun, IdDZ);

        fce = true;

        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (Exception ex)
      {
        Database.Rollback();
        //E;23402354;"Při setování datumu tisku dopisu došlo k neočekávané chybě..";
        throw new GWflServerException(23402354, 23421426, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }

      return fce;
    }


    /// <summary>
    /// Vrati vsechny informace z tabulky WFLLEVN podle (hlavickoveho) ID
    /// </summary>
    /// <returns>Datová sada WFLLEVN z identifikátorem IdZak</returns>
    public GWfllevnDataSet GetUdalosti(GString IdDZ)
    {
      return GetUdalosti(IdDZ, true);
    }


    /// <summary>
    /// Vrati vsechny informace z tabulky WFLLEVN podle (hlavickoveho) ID
    /// </summary>
    /// <returns>Datová sada WFLLEVN z identifikátorem IdZak</returns>
    public GWfllevnDataSet GetUdalosti(GString IdDZ, bool newTransaction)
    {
      if (IdDZ == null || IdDZ.IsNullOrEmpty)
      {//D;23402435;"Při volání metody GetUdalosti došlo k chybě v parametrech. Předaný identifikátor dopisu je prázdný.";
        throw new GArgumentNullException(23402435);
      }

      GWfllevnDataSet RetValue = new GWfllevnDataSet();
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        string spol2 = "";
        spol2 = ", wfllevn.popis_2";

        Database.SQL.FillDataTable(RetValue.Seznam, "SELECT wfllevn.id_dz, wfllevn.por_cislo, wfllevn.dat_evn, wfllevn.popis, wfllevn.dat_zmena, wfllevn.zmenu_prov, wfllevn.dat_tisku " + spol2 + " FROM vas.wfllevn wfllevn " +
          " WHERE wfllevn.id_dz = ? ORDER BY dat_evn ",
          IdDZ);
      }
      catch (Exception ex)
      {
        //Došlo k chybě při dotázání dat z tabulky WFLLEVN GWfllevn.GetUdalosti()
        throw new GException(23402434, 23421447, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }


      return RetValue;

    }
    #endregion
  }
}
