/*
 * Reads and checks contract-publication requests (vas.wfldzve) and starts new or correcting ones.
 * It finds a request's linked delivery record, works out whether the request's electronic image is
 * older than the latest change in its documents, attachments or VLA activity, and validates
 * attachments against the chosen processing method. Zahajit_start and Opravit_start share the
 * flow: reject duplicates, look up the method into m_rowZZ, submit the document, load its overview
 * row into m_CurrPrehledRow, save the request, generate the image, then commit or roll back.
 * ZjistiPovoleni reads m_oPovolenePrilohyList, which NastavPovolenePrilohy rebuilds; an empty list
 * allows every file type.
 */
#pragma warning disable IDE0130
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using static Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet;

namespace Telvovio.Wfl.Server
{
  public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv
  {

    /// <summary>
    /// Returns true only when both lookups match exactly one row. A missing request resets all
    /// outputs to Null. A request without a matching delivery leaves _LicPrj, _PorCisloPrj and
    /// _SDor as selected or freshly allocated.
    /// </summary>
    public bool Trans_GetZasilkuZve( GString aIxsZve, GString aIxpZve
                                   , out GString _LicPrj, out GInt32 _PorCisloPrj, out GInt16 _SDor
                                   , out GString _LicMail, out GInt32 _PorCisloMail
                                   , out GDateTime _DatZmena, out GDateTime _DatZmenaOb )
    {
      bool toRet = false;
      // The count must be exactly 1, so both a missing request and duplicate rows for the same key
      // pair lead to the all-Null branch.
      if (SelectImmediateInt32( "SELECT count(*) FROM vas.wfldzve WHERE ixs_zve=? AND ixp_zve=?"
                              , aIxsZve, aIxpZve ) == 1)
      { string sqlV = @"Select lic_prj,
                               por_cislo_prj
                          FROM vas.wfldzve WHERE ixs_zve=? AND ixp_zve=?";
        _LicPrj = new GString( 4 );
        _PorCisloPrj = new GInt32();
        _SDor = new GInt16();
        // Outputs bind by position, so lic_prj fills _LicPrj and por_cislo_prj fills _PorCisloPrj.
        Database.SQL.SelectImmediate( sqlV, aIxsZve, aIxpZve, _LicPrj, _PorCisloPrj );

        // This count uses the same join and filters as the select below, so that select runs only
        // when it would return a single row.
        if (SelectImmediateInt32( @"SELECT count(*) FROM vas.wfldprj a, vas.wflspid b WHERE a.ixp=? AND a.lic=? AND a.por_cislo=? AND a.s_dor in (0,10,20,30) and a.zpusob_dor in (100,110) AND a.ixp = b.ixp"
                                , aIxpZve, _LicPrj, _PorCisloPrj ) == 1)
        { sqlV = @"Select a.lic_mail,
                          a.por_cislo_mail,
                          a.dat_zmena,
                          b.dat_zmena,
                          a.s_dor
                    FROM  vas.wfldprj a, vas.wflspid b
                    WHERE a.ixp=? AND a.lic=? AND a.por_cislo=? AND 
                          a.s_dor in (0,10,20,30) and a.zpusob_dor in (100,110) AND
                          a.ixp = b.ixp";
          _LicMail = new GString( 4 );
          _PorCisloMail = new GInt32();
          _DatZmena = new GDateTime();
          _DatZmenaOb = new GDateTime();
          // Outputs bind by position: _DatZmenaOb receives a.dat_zmena, _DatZmena receives
          // b.dat_zmena, and a.s_dor lands in _SDor.
          Database.SQL.SelectImmediate( sqlV, aIxpZve, _LicPrj, _PorCisloPrj, _LicMail, _PorCisloMail, _DatZmenaOb, _DatZmena, _SDor );

          toRet = true;
        }
        else
        { _LicMail = GString.Null;
          _PorCisloMail = GInt32.Null;
          _DatZmena = GDateTime.Null;
          _DatZmenaOb = GDateTime.Null;
        }
      }
      else
      { _LicPrj = GString.Null;
        _PorCisloPrj = GInt32.Null;
        _SDor = GInt16.Null;
        _LicMail = GString.Null;
        _PorCisloMail = GInt32.Null;
        _DatZmena = GDateTime.Null;
        _DatZmenaOb = GDateTime.Null;
      }
      return toRet;
    }
    /// <summary>
    /// Updates the request row keyed by ixs_zve, writing the given ixpZve into column ixp_prj along
    /// with lic_prj and por_cislo_prj.
    /// </summary>
    private void UlozInfoZasilkyNaZve( GString ixsZve, GString ixpZve, GString lic, GInt32 porCislo )
    {
      var n = new GInsertUpdateBuilder();
      n.AddKey( "ixs_zve", ixsZve );
      n.Add( "ixp_prj", ixpZve );
      n.Add( "lic_prj", lic );
      n.Add( "por_cislo_prj", porCislo );
      n.RunUpdate( Database, "vas.wfldzve", true, false );
    }
    #region Aktualizace okna prehledu
    /// <summary>
    /// Delegates with the overview row's original and request document ids, passing false as the
    /// last argument.
    /// </summary>
    public bool KontrolaAktualElObraz( ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_row )
    {
      return KontrolaAktualElObraz( l_row.ixp_orig, l_row.ixp_zve, false );
    }
    /// <summary>
    /// Folds six max(dat_zmena) queries into l_datum through PorovnejDatum, giving the latest
    /// change over both documents, their active attachments and those attachments' binaries. The
    /// result is true when that moment is within one second of the image's DAT_ZMENA or not later
    /// than it, and also when no image exists. Example: latest 10:00:00.4 against image 10:00:00
    /// differs by 0.4 s and gives true; latest 10:00:05 gives false.
    /// </summary>
    public bool Trans_KontrolaAktualElObraz( GString ixp_orig, GString ixp_zve )
    {
      bool aktOK;

      GDateTime l_datum = new GDateTime();
      GDateTime l_datum_var = new GDateTime();

      string sql = "select max(dat_zmena) from vas.wflspid where ixp = ?";
      SelectImmediate( sql, ixp_orig, l_datum );
      PorovnejDatum( l_datum, l_datum_var );

      // l_datum_var is reused for every query; each select refills it before PorovnejDatum folds
      // it into l_datum.
      SelectImmediate( sql, ixp_zve, l_datum_var );
      PorovnejDatum( l_datum, l_datum_var );

      // The original's attachment types include 0, while the request-side query below uses only
      // 10, 20 and 40.
      sql = "select max(dat_zmena) from vas.wflsepx where ixp = ? and aktivita = 100 and typ_elp in (0,10,20,40)";
      SelectImmediate( sql, ixp_orig, l_datum_var );
      PorovnejDatum( l_datum, l_datum_var );

      sql = "select max(dat_zmena) from vas.wflsepx where ixp = ? and aktivita = 100 and typ_elp in (10,20,40)";
      SelectImmediate( sql, ixp_zve, l_datum_var );
      PorovnejDatum( l_datum, l_datum_var );


      // These dates come from the binary records (wflsixb) that the active attachments of each
      // document point to through ixb.
      sql = "select max(dat_zmena) from vas.wflsixb where ixb in (Select ixb from vas.wflsepx where ixp = ? and aktivita = 100 and typ_elp in (0,10,20,40))";
      SelectImmediate( sql, ixp_orig, l_datum_var );
      PorovnejDatum( l_datum, l_datum_var );

      sql = "select max(dat_zmena) from vas.wflsixb where ixb in (Select ixb from vas.wflsepx where ixp = ? and aktivita = 100 and typ_elp in (10,20,40))";
      SelectImmediate( sql, ixp_zve, l_datum_var );
      PorovnejDatum( l_datum, l_datum_var );




      Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow oIxbRow = new GWflElObraz().NactiInfoOElektronickemObrazu( ixp_zve, GInt32.Null, false );

      if (oIxbRow != null)
      { if (Math.Abs( (oIxbRow.DAT_ZMENA!.Value-l_datum.Value).TotalSeconds)<1)
          aktOK = true;
        else
          aktOK = !(l_datum.Value > oIxbRow.DAT_ZMENA!.Value);
      }
      else
      { aktOK = true;
      }
      return aktOK;
    }

    /// <summary>
    /// Delegates with the overview row's request document id, passing false as the last argument.
    /// </summary>
    public bool KontrolaZmenVLAPoElObrazu( ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_row )
    {
      return KontrolaZmenVLAPoElObrazu( l_row.ixp_zve, false );
    }
    /// <summary>
    /// Returns true only when both dates exist and the latest active (aktivita 100) VLA change for
    /// ixx = ixp_zve is strictly later than the latest wflsepx change. If either date is missing,
    /// the result is false.
    /// </summary>
    public bool Trans_KontrolaZmenVLAPoElObrazu( GString ixp_zve )
    {

      GDateTime l_datum_ob = new GDateTime();
      GDateTime l_datum_var = new GDateTime();

      string sql = "select max(dat_zmena) from vas.wflsepx where ixp = ?";
      SelectImmediate( sql, ixp_zve, l_datum_ob );

      sql = "select max(dat_zmena) from vas.ginvvla where ixx = ? and aktivita = 100";
      SelectImmediate( sql, ixp_zve, l_datum_var );

      if (l_datum_ob.IsNull || l_datum_var.IsNull)
        return false;

      return l_datum_var > l_datum_ob;

    }

    /// <summary>
    /// Mutates l_datum in place, so the caller's holder keeps the running maximum. A null candidate
    /// is ignored and a null accumulator takes the candidate. Example: l_datum 10:00 with candidate
    /// 10:05 becomes 10:05; candidate 09:00 leaves it unchanged.
    /// </summary>
    private void PorovnejDatum( GDateTime l_datum, GDateTime l_datum_var )
    {
      if (l_datum_var.IsNull) return;
      if (l_datum.IsNull || l_datum.Value < l_datum_var.Value)
        l_datum.Value = l_datum_var.Value;

    }
    #endregion
    #region Zahájit
    /// <summary>
    /// Business failures return false with a resource text in hlaska, after a rollback once the
    /// database work has begun. A missing licence certificate throws GNonFatalException, and any
    /// exception inside the try is rethrown after a rollback. The only commit happens after the
    /// image is generated.
    /// </summary>
    public bool Zahajit_start( GString ixp_orig
                             , GInt16 typ_ag
                             , GString ixs_zpv
                             , out GString ixp_zve
                             , out GString ixs_zve
                             , out string hlaska )
    {
      ixp_zve = new GString( GDbType.cIxp );
      ixs_zve = new GString( GDbType.cIxp );
      hlaska = "";

      // Cleared first so an early return leaves no overview row from an earlier call.
      m_CurrPrehledRow = null;

      if (ixs_zpv.IsNullOrEmpty)
      { hlaska = GResources.GetResourceText( 23100051 ); // Chybí způsob zpracování
        return false;
      }


      // Matches requests for the same original and processing method in states 0, 5, 10, 20 or 30.
      // Any such row blocks a new start, so at most one request in those states exists per pair.
      var l_filter_list = new List<GFilter<FilterSeznamZs>>();
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixs_zpv, ixs_zpv ) );
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixp_orig, ixp_orig ) );

      // nestaveno
      // vycisten
      // kontrolovan
      // upravovan
      // obsolete
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.stav_zadosti, new GOperatorValue[]
                                                  { new GOperatorValue( OperatorEnum.Equals, new GInt16(0) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(5) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(10) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(20) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(30) )
                                                  } ) );


      GFilter<FilterSeznamZs>[] filter = l_filter_list.ToArray();

      // Checked before reconnecting; a missing certificate throws instead of returning false.
      if (!SharedLogic.LicencniCertifikatExists( GTYP_AP, "310" ))
      {
        throw new GNonFatalException( 23100093, 26600001 );
      }

      if (!Database.Connected) ReinitServerContext();

      var seznam = SeznamZverejneniSmluv( filter, false );
      if (seznam.Rows.Count != 0)
      { if (Database.Connected == true) Rollback();

        hlaska = GResources.GetResourceText( 23100075 );
        return false;
      }


      bool toRet;

      try
      { // vyhledame daný způsob zpracování
        // Operation code 0 marks a new publication; Opravit_start looks up and stores 50 instead.
        var L_rowZZ = SeznamZpusobZverejneni( new GInt16( 0 ), typ_ag, ixp_orig, ixs_zpv, false );
        if (L_rowZZ.Rows.Count != 0)
        { m_rowZZ = L_rowZZ.Rows[0];
        }
        else
        { if (Database.Connected == true) Rollback();

          hlaska = GResources.GetResourceText( 23100077 ); // Chybí task
          return false;
        }

        // podání dokumentu
        ixp_zve = PodaniDokumentuZs( ixp_orig, new GString( GORIG_COMMON.C_DOKUMENT_IXS_ZS ), GString.Null, GString.Null, false );

        #region zprístupneni el příloh
        // Fills m_tableEPOrig and m_tableEPVybrane, which PocetPlatnychPriloh and
        // KontrolaPovolenePrilohy read below.
        SeznamElPrilohy( ixp_orig, ixp_zve, out m_tableEPOrig, out m_tableEPVybrane, false );
        #endregion

        #region vyhledame podany dok na prehledu

        
        var l_filter_list_prehled = new List<GFilter<FilterSeznamZs>>();
        l_filter_list_prehled.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixp_zve, ixp_zve ) );
        GFilter<FilterSeznamZs>[] prehled_filter = l_filter_list_prehled.ToArray();

        // Takes the first row for the new ixp_zve. If the overview returns none, the index
        // exception reaches the catch, which rolls back and rethrows.
        m_CurrPrehledRow = SeznamZverejneniSmluv( prehled_filter, false ).Rows[0];
        #endregion

        #region naplnime relevantni polozky
        m_CurrPrehledRow.operace = new GInt16( 0 );
        m_CurrPrehledRow.ixs_zpv = ixs_zpv;
        m_CurrPrehledRow.priz_epk = new GInt16( 0 ); // predani el prilohy vyplnizadatel
        #endregion

        // UlozZadost returns an array whose first element is the new request id; it is copied back
        // so the overview row carries it.
        ixs_zve = UlozZadost( m_rowZZ!, m_CurrPrehledRow, false )[0];
        m_CurrPrehledRow.ixs_zve = ixs_zve;

        // When ktg_zve is 0, at least one attachment with a binary and an allowed type is
        // required. ZjistiPovoleni uses m_oPovolenePrilohyList as it stands, since
        // NastavPovolenePrilohy is not called here.
        if (m_rowZZ!.ktg_zve == new GInt16( 0 ) && PocetPlatnychPriloh() == 0)
        { if (Database.Connected == true) Rollback();

          hlaska = GResources.GetResourceText( 23100052 ); // Není zadána žádná platná elektronická příloha
          return false;
        }

        if (!KontrolaPovolenePrilohy( out string hlaska1 ))
        { if (Database.Connected == true) Rollback();

          hlaska = hlaska1;
          return false;
        }

        // A method without ixs_alv_ob_met cannot produce an image, so the request is rolled back
        // with message 23100053 rather than saved without one.
        if (m_rowZZ != null &&
            !m_rowZZ.ixs_alv_ob_met.IsNullOrEmpty)
        { if (!Generuj_Obraz( ixp_zve, ixp_orig, ixs_zve, new GString( "0" ) ))
          { if (Database.Connected == true) Rollback();

            hlaska = GResources.GetResourceText( 23100064 );
            return false;
          }
          if (Database.Connected == true) Commit();
          toRet = true;
        }
        else
        { if (Database.Connected == true) Rollback();

          hlaska = GResources.GetResourceText( 23100053 );
          return false;
        }
      }
      catch (Exception ex)
      { if (Database.Connected == true) Rollback();
        // Rollback runs before the rethrow, so writes made since the start of the try are undone
        // before the caller sees the exception.
        throw ex;
      }

      return toRet;
    }
    #endregion
    #region Opravit
    /// <summary>
    /// Follows Zahajit_start but with operation 50, a different licence message, and the parent
    /// request ids passed to document submission. It neither lists attachments nor runs the
    /// attachment count and type checks.
    /// </summary>
    public bool Opravit_start( GString ixp_orig
                             , GInt16 typ_ag
                             , GString ixs_zpv
                             , GString ixp_zve_nad
                             , GString ixs_zve_nad
                             , out GString ixp_zve
                             , out GString ixs_zve
                             , out string hlaska )
    {
      ixp_zve = new GString( GDbType.cIxp );
      ixs_zve = new GString( GDbType.cIxp );
      hlaska = "";

      m_CurrPrehledRow = null;

      if (ixs_zpv.IsNullOrEmpty)
      { hlaska = GResources.GetResourceText( 23100051 ); // Chybí způsob zpracování
        return false;
      }


      var l_filter_list = new List<GFilter<FilterSeznamZs>>();
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixs_zpv, ixs_zpv ) );
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixp_orig, ixp_orig ) );

      // nestaveno
      // vycisten
      // kontrolovan
      // upravovan
      // obsolete
      l_filter_list.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.stav_zadosti, new GOperatorValue[]
                                                  { new GOperatorValue( OperatorEnum.Equals, new GInt16(0) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(5) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(10) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(20) )
                                                  , new GOperatorValue( OperatorEnum.Equals, new GInt16(30) )
                                                  } ) );


      GFilter<FilterSeznamZs>[] filter = l_filter_list.ToArray();

      if (!SharedLogic.LicencniCertifikatExists( GTYP_AP, "310" ))
      {
        throw new GNonFatalException( 23100268, 26600001 );
      }

      if (!Database.Connected) ReinitServerContext();

      var seznam = SeznamZverejneniSmluv( filter, false );
      if (seznam.Rows.Count != 0)
      { if (Database.Connected == true) Rollback();

        hlaska = GResources.GetResourceText( 23100075 );
        return false;
      }


      bool toRet;

      try
      { // vyhledame daný způsob zpracování
        // Looks up the processing method for operation 50, the code also written into the overview
        // row below.
        var L_rowZZ = SeznamZpusobZverejneni( new GInt16( 50 ), typ_ag, ixp_orig, ixs_zpv, false );
        if (L_rowZZ.Rows.Count != 0)
        { m_rowZZ = L_rowZZ.Rows[0];
        }
        else
        { if (Database.Connected == true) Rollback();

          hlaska = GResources.GetResourceText( 23100077 ); // Chybí task
          return false;
        }

        // podání dokumentu
        ixp_zve = PodaniDokumentuZs( ixp_orig, new GString( GORIG_COMMON.C_DOKUMENT_IXS_ZS ), ixp_zve_nad, ixs_zve_nad, false );

        #region vyhledame podany dok na prehledu
       
        var l_filter_list_prehled = new List<GFilter<FilterSeznamZs>>();
        l_filter_list_prehled.Add( new GFilter<FilterSeznamZs>( FilterSeznamZs.ixp_zve, ixp_zve ) );
        GFilter<FilterSeznamZs>[] prehled_filter = l_filter_list_prehled.ToArray();


        // Same Rows[0] lookup as in Zahajit_start; an empty result ends in the catch with a
        // rollback.
        m_CurrPrehledRow = SeznamZverejneniSmluv( prehled_filter, false ).Rows[0];
        #endregion

        #region naplnime relevantni polozky
        m_CurrPrehledRow.operace = new GInt16( 50 );
        m_CurrPrehledRow.ixs_zpv = ixs_zpv;
        m_CurrPrehledRow.priz_epk = new GInt16( 0 ); // predani el prilohy vyplnizadatel
        #endregion

        ixs_zve = UlozZadost( m_rowZZ!, m_CurrPrehledRow, false )[0];
        m_CurrPrehledRow.ixs_zve = ixs_zve;

        // m_rowZZ was set above, so a missing ixs_alv_ob_met is the only way to reach the rollback
        // branch with message 23100053.
        if (m_rowZZ != null &&
            !m_rowZZ.ixs_alv_ob_met.IsNullOrEmpty)
        { if (!Generuj_Obraz( ixp_zve, ixp_orig, ixs_zve, new GString( "0" ) ))
          { if (Database.Connected == true) Rollback();

            hlaska = GResources.GetResourceText( 23100064 );
            return false;
          }
          if (Database.Connected == true) Commit();
          toRet = true;
        }
        else
        { if (Database.Connected == true) Rollback();

          hlaska = GResources.GetResourceText( 23100053 );
          return false;
        }
      }
      catch (Exception ex)
      { if (Database.Connected == true) Rollback();
        throw ex;
      }

      return toRet;
    }

   
   
    #endregion
    #region El přílohy


    /// <summary>
    /// Counts rows of m_tableEPVybrane that have a binary (ixb) and pass ZjistiPovoleni; the
    /// m_vyber flag is not consulted.
    /// </summary>
    private int PocetPlatnychPriloh()
    {
      int pocet = 0;
      foreach (SeznamPrilohPisemnostiRow L_dr in m_tableEPVybrane)
      {
        if (!L_dr.ixb.IsNullOrEmpty)
        {
          if (ZjistiPovoleni( L_dr ))
            pocet++;
        }
      }
      return pocet;
    }

    /// <summary>
    /// Compares soubor_pri, trimmed and uppercased, with list entries stored uppercase. Example:
    /// list {PDF, DOCX} and soubor_pri " pdf " gives "PDF", which is allowed.
    /// </summary>
    private bool ZjistiPovoleni( DataRow l_row )
    {
      bool povoleno;
      if (m_oPovolenePrilohyList.Count == 0)
        povoleno = true;
      else
        povoleno = m_oPovolenePrilohyList.Contains( GString.Parse( l_row["soubor_pri"]!.ToString()!.Trim()!.ToUpper() )! );

      return povoleno;
    }

    /// <summary>
    /// Splits povol_typ_soub on ';' and skips empty segments, so "PDF;;DOCX;" yields PDF and DOCX.
    /// With no m_rowZZ the list stays empty and every row gets m_vyber 1.
    /// </summary>
    private void NastavPovolenePrilohy()
    {
      m_oPovolenePrilohyList.Clear();
      if (m_rowZZ != null)
      {
        string[] povol_typ_soub = m_rowZZ.povol_typ_soub.ToString()!.Split( new char[] { ';' } );
        for (int i = 0; i < povol_typ_soub.Length; i++)
        {
          if (povol_typ_soub[i] == "")
            continue;
          m_oPovolenePrilohyList.Add( GString.Parse( povol_typ_soub[i].Trim().ToUpper() )! );
        }
      }
      foreach (SeznamPrilohPisemnostiRow dr in m_tableEPVybrane)
      {
        bool povoleno = ZjistiPovoleni( dr );
        // m_vyber is set to 1 for allowed rows and 0 otherwise, recomputed from the rebuilt list
        // on every call.
        dr.m_vyber = povoleno ? new GInt16( 1 ) : new GInt16( 0 );
      }
    }

    private bool KontrolaPovolenePrilohy( out string l_hlaska )
    {
      // Any non-empty text, whether from the type check or the limits, counts as failure.
      l_hlaska = KontrolaPovolenePrilohy( m_tableEPVybrane );
      if (l_hlaska != "")
        return false;
      return true;
    }

    /// <summary>
    /// Rows without a binary are skipped entirely, so they count toward neither the type check nor
    /// the count and size limits.
    /// </summary>
    private string KontrolaPovolenePrilohy( SeznamPrilohPisemnostiDataTable seznamPrilohPisemnostiTable )
    {
      string l_Message = "";

      GInt64 l_velikost = (GInt64)new GInt32( 0 );
      GInt32 l_pocet = new GInt32( 0 );

      // Count and size are summed whether or not an allow-list exists.
      foreach (SeznamPrilohPisemnostiRow L_dr in seznamPrilohPisemnostiTable)
      {
        if (L_dr.ixb.IsNullOrEmpty)
          continue;
        if (!ZjistiPovoleni( L_dr ) && !L_dr.ixb.IsNullOrEmpty)
        {
          // The text is assigned rather than appended, so several disallowed files still produce
          // one sentence, before any limit messages are added.
          l_Message = GResources.GetResourceText( 23100056 ); // Některé z vybraných příloh nejsou povoleny
        }

        l_velikost += L_dr.velikost;
        l_pocet = (GInt32)((int)l_pocet + 1);
      }
      KontrolaPocetVelikost( ref l_Message, l_pocet, l_velikost );

      return l_Message;
    }

    /// <summary>
    /// Requires m_rowZZ to be set. Null limits are not checked, and only strictly greater values
    /// fail. Example: max_pocet_soub 5 with 6 attachments adds message 23100057 with 6 and 5;
    /// exactly 5 passes.
    /// </summary>
    private void KontrolaPocetVelikost( ref string l_Message, GInt32 l_pocet, GInt64 l_velikost )
    {
      if (!m_rowZZ!.max_pocet_soub.IsNull && l_pocet > (GInt32)m_rowZZ.max_pocet_soub)
      {
        PridejHlasku( ref l_Message, GResources.GetResourceText( 23100057, l_pocet.ToString(), m_rowZZ.max_pocet_soub ) );

      }

      if (!m_rowZZ.max_velikost_soub.IsNull && l_velikost > (GInt64)m_rowZZ.max_velikost_soub)
      {
        PridejHlasku( ref l_Message, GResources.GetResourceText( 23100058, l_velikost, m_rowZZ.max_velikost_soub ) );
      }
    }

    /// <summary>
    /// Zjistí, zda PDF ma textovou vrstvu, a pro přílohy, kde není nastaveno považuje jako by PDF nebylo
    /// </summary>
    /// <param name="seznamPrilohPisemnostiTable"></param>
    [GTransactionException( 23100461, 23920002, typeof( GException ) )]
    public bool Trans_Commit_KontrolaTextoveVrstvyPDF( SeznamPrilohPisemnostiDataTable seznamPrilohPisemnostiTable, ref string l_hlaska )
    {
      // Handles only rows whose extension is "pdf" (trimmed, any case) and that have both ixb and
      // ixs_ulo. Each file is exported to a temporary file for the version matching its ixs_ulo,
      // then tested.
      bool L_ret_val = true;

      GWflEle weh = new();

      foreach (SeznamPrilohPisemnostiRow L_dr in seznamPrilohPisemnostiTable)
      {
        if (!L_dr.ixb.IsNullOrEmpty && !L_dr.ixs_ulo.IsNullOrEmpty && (L_dr.soubor_pri!.ToString()!.Trim()!.ToLower() == "pdf"))
        {
          string ediswf2wfdoktempfile = "";
          GInt32 l_verze = GInt32.Null;

          try
          {

            l_verze = weh.GetVerzeDleIxsUlo( L_dr.ixb!, L_dr.ixs_ulo!, false );

            ediswf2wfdoktempfile = weh.OtevriEDokumentDoSouboru( L_dr.ixb!
                                                               , l_verze
                                                               , out _
                                                               , out _
                                                               , out _
                                                               , out _
                                                               , false );

            // The text-layer and diacritics checks run independently, so one file can add two
            // messages, and both set the result to false.
            if (!Telvovio.ToPDF.Support.GPdfCommon.HasTextLayer( ediswf2wfdoktempfile ))
            {
              // Each entry ends with a newline, and a non-blank hlaska gets another one first. Two
              // failures are therefore separated by an empty line.
              l_hlaska += (l_hlaska.Trim() != "" ? Environment.NewLine : "")
                                        + GResources.GetResourceText( 23100081, L_dr.soubor!.Trim() ) + Environment.NewLine;
              L_ret_val = false;
            }

            string obsahPDF = Telvovio.ToPDF.Support.GPdfCommon.GetTextLayer( ediswf2wfdoktempfile, 2000 );

            // Passes when the extracted text holds at least one of the lowercase letters č, ě, ř
            // or ů; uppercase forms alone do not count.
            if (!obsahPDF.Contains( "č" ) && !obsahPDF.Contains( "ě" ) && !obsahPDF.Contains( "ř" ) && !obsahPDF.Contains( "ů" ))
            {
              l_hlaska += (l_hlaska.Trim() != "" ? Environment.NewLine : "")
                        + GResources.GetResourceText( 23100234, L_dr.soubor!.Trim() ) + Environment.NewLine;
              L_ret_val = false;
            }
          }
          catch (Exception ex)
          {
            // Any failure while resolving, exporting or reading a file aborts the whole loop with
            // an exception naming that file; the finally block still runs.
            throw new GException( 23100095, 23100082, L_dr.soubor!.Trim(), ex );
          }
          finally
          {
            // Errors while deleting the temporary file are swallowed so cleanup never replaces the
            // result or the exception being thrown.
            if (ediswf2wfdoktempfile != null && ediswf2wfdoktempfile != "")
              try { File.Delete( ediswf2wfdoktempfile ); } catch (Exception) { }
          }
        }
      }
      return L_ret_val;
    }

    /// <summary>
    /// Joins with "\n", unlike the Environment.NewLine separators used in the PDF check.
    /// </summary>
    private void PridejHlasku( ref string l_Message, string l_PridejHlasku )
    {
      if (l_Message != "")
        l_Message = l_Message + "\n";
      l_Message = l_Message + l_PridejHlasku;
    }

    /// <summary>
    /// Reads the processing method, typ_ag and operation of a request and always returns true, even
    /// when no row matches the given ixs_zve.
    /// </summary>
    private bool VratDataZve( GString ixs_zve
                            , out GString ixs_zpv
                            , out GInt16 typ_ag
                            , out GInt16 operace )
    { string sqlV = @"Select ixs_zpv, typ_ag, operace from vas.wfldzve where ixs_zve = ?";
      GString ixs_zpv1 = new GString( 12 );
      GInt16 typ_ag1 = new GInt16();
      GInt16 operace1 = new GInt16();

      SelectImmediate( sqlV, ixs_zve, ixs_zpv1, typ_ag1, operace1 );
      ixs_zpv = ixs_zpv1;
      typ_ag = typ_ag1;
      operace = operace1;

      return true;
    }
    #endregion

  }
}
