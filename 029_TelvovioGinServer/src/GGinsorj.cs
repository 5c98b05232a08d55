/*
 * Reads, creates and updates organizational unit rows in vas.ginsorj, which form a tree through
 * ixs_nad and keep a stored count of direct children in num_pod. The list methods turn typed
 * filters into a where clause through VytvorFiltryTabulky and fill a SeznamOrjDataSet. ZalozOrj
 * and UpravOrj fill defaults, check the parent and optionally the file node and function, then
 * write the row and correct num_pod on the parents involved. Each public method either takes a
 * flag saying whether it owns the server context or passes true for it. When true it calls
 * ReinitServerContext first and CondDbDisconnect last, and the writing methods also commit or roll
 * back. When false, the caller owns the context and transaction, so nested calls share one.
 */
using System;
using Telvovio.General;
//using Database = Telvovio.General.ApplicationServer.GAppSession;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
  public sealed class GGinsorj : GAppLogic, IGGinsorj
  {
    /// <summary>
    /// Parent ixs given to a unit whose ixsNad is null or empty, in both ZalozOrj and UpravOrj.
    /// </summary>
    public const string m_csIxsOrjNezarazeno = "0000SG000017";

    #region Private methods
    /// <summary>
    /// Turns each filter into one condition on the ginsorj column named by its FilterId, so a
    /// FilterId value must match a column name. With no filters the builder stays empty.
    /// </summary>
    private GWhereBuilder VytvorFiltryTabulky( params GFilter<FilGinsorj>[] filtry )
    {
      GWhereBuilder where = new GWhereBuilder();
      foreach( GFilter<FilGinsorj> f in filtry )
      {
        GWhere gw = new GWhere( f );
        gw.Column = "ginsorj." + f.FilterId.ToString();
        // The cs_nazev filter does not go through the plain GWhere. Its value is passed as a
        // string to AddCsExpression instead, and the prepared gw is dropped.
        if( f.FilterId == FilGinsorj.cs_nazev )
        {
          where.AddCsExpression( "ginsorj.cs_nazev", f.Value.ToString() );
        }
        else
        {
          where.Add(gw);
        }
      }
      return where;
    }
    #endregion

    /// <summary>
    /// Vrati seznam organizačních jednotek podle zjednodušených filtrů
    /// </summary>
    public SeznamOrjDataSet SeznamOrj( params GFilter<FilGinsorj>[] filtry )
    {
      // Opens and closes its own server context by passing true.
      return this.SeznamOrj( true, filtry );
    }

    public SeznamOrjDataSet SeznamOrj( bool novaTransakce, params GFilter<FilGinsorj>[] filtry )
    {
      // Checked before the try block, so this exception reaches the caller unwrapped.
      if( filtry == null )
      {
        throw new GArgumentNullException( 23200479, "filtry" );
      }

      SeznamOrjDataSet result = new SeznamOrjDataSet();
      // Constraints are off so the table can be filled from this column list without the dataset
      // checking its constraints during the load.
      result.EnforceConstraints = false;
      try
      {
        if( novaTransakce )
        {
          ReinitServerContext();
        }

        // The text ends with WHERE so that FillDataTable can append the filter conditions and then
        // the ORDER BY on cs_nazev.
        string selectOrj = "SELECT ginsorj.ixs_orj, " +
        "ginsorj.lic, " +
        "ginsorj.aktivita, " +
        "ginsorj.arw, " +
        "ginsorj.poznamka, " +
        "ginsorj.dat_od, " +
        "ginsorj.dat_do, " +
        "ginsorj.dat_zmena, " +
        "ginsorj.zmenu_prov, " +
        "ginsorj.ixs_su, " +
        "ginsorj.zkratka, " +
        "ginsorj.nazev, " +
        "ginsorj.uroven_orj, " +
        "ginsorj.ixs_nad, " +
        "ginsorj.kod_orj, " +
        "ginsorj.ixs_isu, " +
        "ginsorj.ixs_fun, " +
        "ginsorj.ofic_nazev, " +
        "ginsorj.cs_nazev, " +
        "ginsorj.num_pod, " +
        "ginsorj.mail, " +
        "ginsorj.z_int, " +
        "ginsorj.dat_mpd, " +
        "ginsorj.tel, " +
        "ginsorj.fax, " +
        "ginsorj.ico, " +
        "ginsorj.ixs_lpc " +
        "FROM vas.ginsorj ginsorj WHERE ";

        GWhereBuilder whereOrj = VytvorFiltryTabulky( filtry );

        FillDataTable(
           result.Seznam,
           selectOrj,
           whereOrj,
           " ORDER BY ginsorj.cs_nazev" );
      }
      catch( Exception ex )
      {
        // Any failure in the context reinit, filter building or fill is wrapped in GException with
        // the original as inner exception.
        throw new GException( 23200480, 23230066, ex );
      }
      finally
      {
        // Runs on success and on failure, so a context opened here is always released.
        if( novaTransakce )
        {
          CondDbDisconnect();
        }
      }
      return result;
    }

    /// <summary>
    /// Same listing as SeznamOrj, built with GSelectBuilder, plus an optional external id per unit
    /// taken from vas.intddav. ixsExtProNactiIdExt is only used when nactiIdExt is true.
    /// </summary>
    public SeznamOrjDataSet SeznamOrjProXrg( GBoolean nactiIdExt, GString ixsExtProNactiIdExt, bool novaTransakce, params GFilter<FilGinsorj>[] filtry )
    {
      if( filtry == null )
      {
        throw new GArgumentNullException( 24580035, "filtry" );
      }

      SeznamOrjDataSet result = new SeznamOrjDataSet();
      try
      {
        if( novaTransakce )
        {
          ReinitServerContext();
        }
        #region vytvoří pripadne spec. where pro select ext xrg
        // Correlated condition for the id_ext subselect. It ties d.id_int to the outer
        // ginsorj.ixs_orj and keeps only rows with aktivita 100 and segment ORJ/@ for the given
        // ixs_ext. It is built every time but used only when nactiIdExt is true.
        GWhereBuilder whereExtNad = new GWhereBuilder();
        whereExtNad.Add("d.aktivita=100 and d.id_seg='ORJ/@'" +
           " and d.id_int=ginsorj.ixs_orj and ixs_ext = ?", ixsExtProNactiIdExt);
        #endregion


        GSelectBuilder selectOrj = new GSelectBuilder();
        selectOrj.Add("ginsorj.ixs_orj");
        selectOrj.Add("ginsorj.lic");
        selectOrj.Add("ginsorj.aktivita");
        selectOrj.Add("ginsorj.poznamka");
        selectOrj.Add("ginsorj.dat_od");
        selectOrj.Add("ginsorj.dat_do");
        selectOrj.Add("ginsorj.dat_zmena");
        selectOrj.Add("ginsorj.zmenu_prov");
        selectOrj.Add("ginsorj.ixs_su");
        selectOrj.Add("ginsorj.zkratka");
        selectOrj.Add("ginsorj.nazev");
        selectOrj.Add("ginsorj.uroven_orj");
        selectOrj.Add("ginsorj.ixs_nad");
        selectOrj.Add("ginsorj.kod_orj");
        selectOrj.Add("ginsorj.ixs_isu");
        selectOrj.Add("ginsorj.ixs_fun");
        selectOrj.Add("ginsorj.ofic_nazev");
        // The cs_nazev column of the result is filled from k_xml in vas.gincakt, matched on
        // aktivita, not from ginsorj.cs_nazev.
        selectOrj.AddSubselect("k_xml", "vas.gincakt", "gincakt.aktivita = ginsorj.aktivita", "cs_nazev");
        selectOrj.Add("ginsorj.mail");
        selectOrj.Add("ginsorj.z_int");
        selectOrj.Add("ginsorj.dat_mpd");
        selectOrj.Add("ginsorj.tel");
        selectOrj.Add("ginsorj.fax");
        selectOrj.Add("ginsorj.ixs_lpc");
        // A null GBoolean, a database-null value and false all skip the column. MAX keeps one
        // id_ext per unit when several vas.intddav rows match.
        if (nactiIdExt != null && !nactiIdExt.IsNull && nactiIdExt)
          selectOrj.AddSubselect("MAX(d.id_ext)", "vas.intddav d", whereExtNad, "id_ext"); // pokud nactiIdExt==TRUE, chceme id_ext do DataSetu
        selectOrj.From("vas.ginsorj", "ginsorj");
        GWhereBuilder whereOrj = VytvorFiltryTabulky(filtry);
          
        // The built select is turned into text and WHERE is appended by hand, so the filter
        // conditions from VytvorFiltryTabulky follow it.
        string sql = selectOrj.ToString(false);
        FillDataTable(result.Seznam, sql+" WHERE\t", whereOrj);
      }
      catch (Exception ex)
      {
        throw new GException(24580036, 23230066, ex);
      }
      finally
      {
        if (novaTransakce)
        {
          CondDbDisconnect();
        }
      }
      return result;
    }
    #region ZalozOrj
    public GString ZalozOrj(
      GInt16 aktivita,
      GString poznamka,
      GDateTime datOd,
      GDateTime datDo,
      GString ixsSu,
      GString zkratka,
      GString nazev,
      GInt16 urovenOrj,
      GString ixsNad,
      GString kodOrj,
      GString ixsIsu,
      GString ixsFun,
      GString oficNazev,
      GString mail,
      GInt16 zInt,
      GString tel,
      GString fax,
      bool newTransaction = true,
      bool kontrolaSu = true,
      bool kontrolaFun = true )
    {
      // stepNo records how far the method got and goes into the wrapped exception. It stays -100
      // if the failure happens before the try block.
      int stepNo = -100;
      GString ixsOrj = new GString(12);

      #region Check passed params

      // Optional arguments that are null or empty get defaults. Text fields left null become empty
      // GStrings of the column width.
      if (aktivita == null || aktivita.IsNull)
        aktivita = new GInt16(100);

      if (poznamka == null)
        poznamka = new GString(254);

      GDateTime now = new GGinscas().GetServerDateTime(false);

      if (datOd == null || datOd.IsNull)
        datOd = now;

      if (datDo == null || datDo.IsNull)
        datDo = (GDateTime)now.BaseValue.AddYears(100); // default bude 100 let od platnosti zaznamu

      if (ixsSu == null || ixsSu.IsNullOrEmpty)
        ixsSu = new GString("0000SS00001J"); // Sprava org struktur

      if (zkratka == null)
        zkratka = new GString(16);

      if (nazev == null)
        nazev = new GString(25);
      
      if (urovenOrj == null || urovenOrj.IsNull)
        urovenOrj = new GInt16(0);
      
      if( ixsNad == null || ixsNad.IsNullOrEmpty)
        ixsNad = new GString( m_csIxsOrjNezarazeno );
      
      if( kodOrj == null )
        kodOrj = new GString( 30 );
      
      if( ixsIsu == null || ixsIsu.IsNullOrEmpty )
        ixsIsu = new GString( "0000SE00000M" ); // orj-obecne
      
      if( ixsFun == null || ixsFun.IsNullOrEmpty )
        ixsFun = new GString( "0000SF00001U" ); // Zjednocena organiz.struktura
      
      if( oficNazev == null )
        oficNazev = new GString( 100 );

        // The derived form of nazev is stored in cs_nazev, the column that SeznamOrj sorts by and
        // that the cs_nazev filter searches through AddCsExpression.
        GString csNazev = MakeCs(nazev);
      if (mail == null)
        mail = new GString(254);

      // zInt has no default. This throw happens before the try block, so nothing is rolled back
      // and the exception is not wrapped.
      if (zInt == null || zInt.IsNull)
        throw new GArgumentNullException(24580018, "zInt");

      if (tel == null)
        tel = new GString(33);

      if (fax == null)
        fax = new GString(33);

      #endregion

      try
      {
        stepNo = 0;
        if (newTransaction)
          ReinitServerContext();

        stepNo = 100;
        // Runs inside the current context (newTrans false) and throws if the parent row does not
        // exist, so no unit is created under a missing parent.
        ExistenceOrj(ixsNad, true, false, true);

        // Both existence checks can be turned off by the caller, for example when the referenced
        // rows are written in the same transaction.
        if (kontrolaSu)
        {
          GGinspod ginspod = new GGinspod();

          if (!ginspod.ExistujeSpisovyUzel(ixsSu))
            throw new GException(24580029, 24580013);
        }

        if (kontrolaFun)
        {
          GGinsfun ginsfun = new GGinsfun();

          if (!ginsfun.ExistujeFunkce(ixsFun))
            throw new GException(24580030, 24580014);
        }

        stepNo = 200;
        // The count is taken before the insert, so the new row is not yet included. A parent with
        // 3 children gets num_pod 4.
        GInt16 numPodNaN = this.SpoctiUzlyPodOrj( ixsNad );
        numPodNaN = numPodNaN + 1;

        stepNo = 300;
        // The new key comes from GenerateIxx for vas.ginrorj. This is the value the method
        // returns.
        ixsOrj = GenerateIxx( "vas.ginrorj" );

        stepNo = 400;
        // dat_zmena is set by the database through DBConst.Sysdate, so it has no placeholder. The
        // other 23 columns take ? parameters.
        string sql = "INSERT INTO vas.ginsorj (ixs_orj, lic, aktivita, poznamka, " +
                 "dat_od, dat_do, dat_zmena, " +
                 "zmenu_prov, " +
                 "ixs_su, zkratka, nazev, uroven_orj, ixs_nad, " +
                 "kod_orj, ixs_isu, ixs_fun, ofic_nazev, cs_nazev, num_pod, mail, z_int, " +
                 "tel, fax, ixs_lpc) VALUES (?, ?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
        // Arguments must follow the column order of the INSERT. The new unit starts with num_pod
        // 0, and lic, zmenu_prov and ixs_lpc come from the session.
        Database.SQL.Execute(sql,
                        ixsOrj,
                        SessionInfo.LicAdr,
                        aktivita,
                        poznamka,
                        datOd,
                        datDo,
                        SessionInfo.IxsZmp,
                        ixsSu,
                        zkratka,
                        nazev,
                        urovenOrj,
                        ixsNad,
                        kodOrj,
                        ixsIsu,
                        ixsFun,
                        oficNazev,
                        csNazev,
                        new GInt16(0),
                        mail,
                        zInt,
                        tel,
                        fax,
                        SessionInfo.IxsLpc);

        stepNo = 500;
        // Writes the parent's new child count in the same transaction as the insert.
        this.UpdateNumPod( numPodNaN, ixsNad );

        stepNo = 600;
        // Committed only when this method owns the transaction. Otherwise the caller decides.
        if (newTransaction)
          Database.Commit();
      }
      catch (Exception ex)
      {
        // Rolls back the insert and the parent update together, then wraps the error with the step
        // number reached.
        if (newTransaction)
          Database.Rollback();
        throw new GException(24580020, 24580009, ex, stepNo.ToString());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }

      return ixsOrj;
    }
    #endregion

    #region UpravOrj
    public void UpravOrj(
      GString ixsOrj,
      GInt16 aktivita,
      GString poznamka,
      GDateTime datOd,
      GDateTime datDo,
      GString ixsSu,
      GString zkratka,
      GString nazev,
      GInt16 urovenOrj,
      GString ixsNad,
      GString ixsNadOld,
      GString kodOrj,
      GString ixsIsu,
      GString ixsFun,
      GString oficNazev,
      GString mail,
      GInt16 zInt,
      GString tel,
      GString fax,
      bool newTransaction = true,
      bool kontrolaSu = true,
      bool kontrolaFun = true )
    {
      // Unlike ZalozOrj, the argument checks below run inside the try, so a missing argument is
      // rolled back and wrapped in GException.
      int stepNo = -100;

      try
      {
        #region Check passed params
        // ixsOrj, aktivita, datOd, datDo, ixsNadOld, ixsIsu and zInt are required here. The other
        // fields get the same defaults as in ZalozOrj.
        if (ixsOrj == null || ixsOrj.IsNullOrEmpty)
          throw new GArgumentNullException(24580024, "ixsOrj");

        if (aktivita == null || aktivita.IsNull)
          throw new GArgumentNullException(24580021, "aktivita");

        if (poznamka == null)
          poznamka = new GString(254);

        if (datOd == null || datOd.IsNull)
          throw new GArgumentNullException(24580022, "datOd");
        if (datDo == null || datDo.IsNull)
          throw new GArgumentNullException(24580023, "datDo");

        if (ixsSu == null || ixsSu.IsNullOrEmpty)
          ixsSu = new GString("0000SS00001J"); // Sprava org struktur

        if (zkratka == null)
          zkratka = new GString(16);

        if (nazev == null)
          nazev = new GString(25);

        if (urovenOrj == null || urovenOrj.IsNull)
          urovenOrj = new GInt16(0);
        if (ixsNad == null || ixsNad.IsNullOrEmpty)
          ixsNad = new GString(m_csIxsOrjNezarazeno);
        // The caller must pass the current parent, because it is compared with ixsNad to decide
        // whether child counts move.
        if (ixsNadOld == null || ixsNadOld.IsNullOrEmpty)
          throw new GException(24580019, 24580012);

        if (kodOrj == null)
          kodOrj = new GString(30);
        if (ixsIsu == null || ixsIsu.IsNullOrEmpty)
          throw new GArgumentNullException(24580039, "ixsIsu");
        if (ixsFun == null || ixsFun.IsNullOrEmpty)
          ixsFun = new GString("0000SF00001U"); // Zjednocena organiz.struktura
        if (oficNazev == null)
          oficNazev = new GString(100);

          GString csNazev = MakeCs(nazev);
        if (mail == null)
          mail = new GString(254);
        if (zInt == null || zInt.IsNull)
          throw new GArgumentNullException(24580025, "zInt");
        if (tel == null)
          tel = new GString(33);
        if (fax == null)
          fax = new GString(33);
        #endregion

        stepNo = 0;
        if (newTransaction)
          ReinitServerContext();

        stepNo = 100;
        // Throws if the unit being updated does not exist.
        this.ExistenceOrj(ixsOrj, false, true, true);

        stepNo = 200;
        // Throws with the parent variant of the message if the target parent does not exist.
        this.ExistenceOrj(ixsNad, true, true, true);

        if (kontrolaSu)
        {
          GGinspod ginspod = new GGinspod();

          if (!ginspod.ExistujeSpisovyUzel(ixsSu))
            throw new GException(24580031, 24580013);
        }

        if (kontrolaFun)
        {
          GGinsfun ginsfun = new GGinsfun();

          if (!ginsfun.ExistujeFunkce(ixsFun))
            throw new GException(24580032, 24580014);
        }

        stepNo = 250;

        // The unit's own child count is recounted and written back with the update, which corrects
        // a stale num_pod.
        GInt16 numPodNaOrj = this.SpoctiUzlyPodOrj( ixsOrj );
        // Trimmed comparison, so values that differ only in padding do not count as a move.
        bool isParentChanged = ( ixsNad.BaseValueTrimmed != ixsNadOld.BaseValueTrimmed );

        GInt16 numPodNaNewParent = new GInt16();
        GInt16 numPodNaOldParent = new GInt16();

        // Both counts are taken before the UPDATE moves the row. If the old parent has 5 children
        // and the new one 2, they become 4 and 3.
        if( isParentChanged )
        {
          stepNo = 300;
          numPodNaNewParent = this.SpoctiUzlyPodOrj( ixsNad );

          stepNo = 350;
          numPodNaOldParent = this.SpoctiUzlyPodOrj( ixsNadOld );

          numPodNaNewParent = numPodNaNewParent + 1;
          numPodNaOldParent = numPodNaOldParent - 1;
        }


        stepNo = 400;
        string sql = "UPDATE vas.ginsorj SET aktivita = ?, " +
                    "poznamka = ?, " +
                    "dat_od = ?, " +
                    "dat_do = ?, " +
                    "dat_zmena = " + Database.DBConst.Sysdate + ", " +
                    "zmenu_prov = ?, " +
                    "ixs_su = ?, " +
                    "zkratka = ?, " +
                    "nazev = ?, " +
                    "uroven_orj = ?, " +
                    "ixs_nad = ?, " +
                    "kod_orj = ?, " +
                    "ixs_isu = ?, " +
                    "ixs_fun = ?, " +
                    "ofic_nazev = ?, " +
                    "cs_nazev = ?, " +
                    "num_pod = ?, " +
                    "mail = ?, " +
                    "z_int = ?, " +
                    "tel = ?, " +
                    "fax = ?, " +
                    "ixs_lpc = ? " +
                    "WHERE ixs_orj = ?";
        // Arguments follow the SET order, with ixsOrj last for the WHERE clause.
        Database.SQL.Execute(sql,
             aktivita,
             poznamka,
             datOd,
             datDo,
             SessionInfo.IxsZmp,
             ixsSu,
             zkratka,
             nazev,
             urovenOrj,
             ixsNad,
             kodOrj,
             ixsIsu,
             ixsFun,
             oficNazev,
             csNazev,
             numPodNaOrj,
             mail,
             zInt,
             tel,
             fax,
             SessionInfo.IxsLpc,
             ixsOrj);

        if( isParentChanged )
        {
          stepNo = 500;
          UpdateNumPod( numPodNaNewParent, ixsNad );

          stepNo = 550;
          // A negative result is skipped, so an old parent counted at 0 is not set to -1.
          if( numPodNaOldParent >= (GInt16)0 )
          {
            UpdateNumPod( numPodNaOldParent, ixsNadOld );
          }
        }

        if (newTransaction)
          Database.Commit();
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Database.Rollback();
        throw new GException(24580027, 24580010, ex, ixsOrj == null ? string.Empty : ixsOrj.BaseValueTrimmed, stepNo.ToString());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion
    ///<summary>
    ///metoda otestuje zda byly v db zmeneny data na organiz. jednotce; pokud vrati TRUE,
    /// znamena to ze na zaznamu byly menene data jinym uzivatelem.
    ///</summary>
    public bool TestZmenyDatProtiDb(
       GString ixsOrj, 
       GInt16 aktivita, 
       GString poznamka, 
       GDateTime datOd, 
       GDateTime datDo, 
       GString ixsSu, 
       GString zkratka, 
       GString nazev, 
       GInt16 urovenOrj, 
       GString ixsNad, 
       GString kodOrj, 
       GString ixsIsu, 
       GString ixsFun, 
       GString oficNazev, 
       GString mail,
       GString tel, 
       GString fax, 
       bool newTransaction = true )
    {
      // Stays true unless the query returns 0.
      bool result = true;
      if( newTransaction )
      {
        ReinitServerContext();
      }
      try
      {
        // Adds up one non-equivalence term per compared column for the row ixsOrj. A total of 0
        // means the passed values match what is stored.
        string sql = @"SELECT vas.fn_is_int_noequiv( aktivita, ? ) + vas.fn_is_str_noequiv( poznamka, ? ) +  
         vas.fn_is_date_noequiv( dat_od, ? ) + vas.fn_is_date_noequiv( dat_do, ? ) + 
         vas.fn_is_str_noequiv( ixs_su, ? ) + vas.fn_is_str_noequiv( zkratka, ? ) + 
         vas.fn_is_str_noequiv( nazev, ? ) + vas.fn_is_str_noequiv( uroven_orj, ? ) + 
         vas.fn_is_str_noequiv( ixs_nad, ? ) + vas.fn_is_str_noequiv( kod_orj, ? ) + 
         vas.fn_is_str_noequiv( ixs_isu, ? ) + vas.fn_is_str_noequiv( ixs_fun, ? ) + 
         vas.fn_is_str_noequiv( ofic_nazev, ? ) + vas.fn_is_str_noequiv( mail, ? ) + 
         vas.fn_is_str_noequiv( tel, ? ) + vas.fn_is_str_noequiv( fax, ? )
    FROM vas.ginsorj 
   WHERE ixs_orj = ?";

        // There is no catch here, so database errors reach the caller unwrapped, after the context
        // is released in finally.
        if( Database.SQL.SelectCount( sql
          , aktivita
          , poznamka
          , datOd
          , datDo
          , ixsSu
          , zkratka
          , nazev
          , urovenOrj
          , ixsNad
          , kodOrj
          , ixsIsu
          , ixsFun
          , oficNazev
          , mail
          , tel
          , fax
          , ixsOrj ) == 0 )
        {
          result = false;
        }
      }
      finally
      {
        if( newTransaction )
        {
          CondDbDisconnect();
        }
      }
      return result;

    }

    /// <summary>
    /// Metoda naleze zadanou org. jednotku v databazi a podle parametru isIxsNad prepne chybova hlaseni.
    /// </summary>
    /// <param name="ixsOrj">ixs org.jednotky jejiz existence v databazi bude ozkoumana</param>
    /// <param name="isIxsNad">pokud se testuje existence nadrazene org.jednotky, nastavi se na true</param>
    /// <param name="throwExc">pokud je throwExc true, tak metoda generuje vyjimky, je-li FALSE, tak false</param>
    public bool ExistenceOrj(GString ixsOrj, bool isIxsNad = false, bool newTrans = true, bool throwExc = true)
    {
      // UpravOrj calls this with newTrans true, and ZalozOrj calls it with false to stay in its
      // own transaction.
      if( newTrans )
      {
        ReinitServerContext();
      }
      GInt16 stepNo = new GInt16();
      try
      {
        // The local named stepNo holds the row count for ixsOrj, not a step number.
        stepNo = SelectImmediateInt16("SELECT COUNT(*) FROM vas.ginsorj WHERE ixs_orj = ?", ixsOrj);
      }
      catch (Exception ex)
      {
        throw new GException(24580026, 24580008, ex);
      }
      finally
      {
        if( newTrans )
        {
          CondDbDisconnect();
        }
      }
      // isIxsNad only adds the _NAD suffix to the message arguments, so the parent case gets its
      // own message.
      string nadrazeny = string.Empty;

      if (isIxsNad)
        nadrazeny = "_NAD";

      // Only a count of 0 throws. With throwExc false the method returns false instead.
      if (stepNo == 0 & throwExc)
        throw new GException(24580028, 24580011, nadrazeny, ixsOrj.BaseValueTrimmed);

      // True only for exactly one matching row.
      return stepNo == 1;
    }
    /// <summary>
    /// Prodecura pro update podrizenych uzlu, vola se pri zakladani a update organizacni struktury
    /// </summary>
    private void UpdateNumPod(GInt16 numPod, GString ixsOrj)
    {
      // Runs in the caller's context and transaction and opens nothing itself.
      Database.SQL.Execute("UPDATE vas.ginsorj SET num_pod = ? WHERE ixs_orj = ?",  numPod, ixsOrj );
    }

    /// <summary>
    /// Pomocna metoda, kt. vrati pocet uzlu podrizenych danemu stromu
    /// </summary>
    private GInt16 SpoctiUzlyPodOrj( GString ixsOrj )
    {
       // Counts rows whose ixs_nad is the given unit, which are direct children only and not
       // deeper levels.
       return SelectImmediateInt16( "SELECT count(*) FROM vas.ginsorj WHERE ixs_nad = ?", ixsOrj );
    }
  }
}
