using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Wfl.Server
{
/// <summary> 
/// Server implementation of the class GZasilkyLists
/// 
/// During generation was used template 'GWFL_WF_SRV_cs'
/// </summary>
  public class GZasilkyLists : Telvovio.Wfl.Server.GWflCommon, ELDENIAServerGenerator482, IGZasilkyLists
  {
    private GZasilkaService m_ZasilkaService;

    #region IGZasilkyLists.SeznamZasilek() 

    /// <summary>Poskytuje seznam zásilek</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    GSeznamZasilekDataSet.SeznamDataTable IGZasilkyLists.SeznamZasilek(bool IOdlite, bool NonCaseSensitive, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      return SeznamZasilek(IOdlite, NonCaseSensitive, filters, true);
    }

    /// <summary>Poskytuje seznam zásilek</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    public GSeznamZasilekDataSet.SeznamDataTable SeznamZasilek(bool IOdlite, bool NonCaseSensitive, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters, bool newTransaction = false)
    {
      try
      {
        // The interface entry passes true and owns the server context. Server-to-server callers
        // pass false and work inside the caller's context.
        if (newTransaction)
          ReinitServerContext();
        return Trans_SeznamZasilek(IOdlite, NonCaseSensitive, filters);
      }
      catch (GException E) // pass GException thru
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw;
      }
      catch (Exception E)
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw new GException(ResEnum.ERR_SeznamZasilek, ResEnum.MSG_ServerMethod, E);
      }
      finally // disconnect database
      {
        // Only the call that owns the context disconnects, so nested calls leave the caller's
        // connection open.
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.SeznamZasilek() 

    #region IGZasilkyLists.PocetZasilek() 
    
    /// <summary>Vrací počet zásilek odpovídajících zadaným filtrům</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_PocetZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    int IGZasilkyLists.PocetZasilek(bool _iOdlite, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      return PocetZasilek(_iOdlite, filters, true);
    }

    /// <summary>Vrací počet zásilek odpovídajících zadaným filtrům</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_PocetZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    public int PocetZasilek(bool _iOdlite, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_PocetZasilek(_iOdlite, filters);
      }
      catch (GException E) // pass GException thru
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw;
      }
      catch (Exception E)
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw new GException(ResEnum.ERR_PocetZasilek, ResEnum.MSG_ServerMethod, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.PocetZasilek() 

    #region IGZasilkyLists.SeznamVnorenechZasilek() 

    /// <summary>Poskytuje seznam vnořených zásilek</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamVnorenechZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    GSeznamZasilekDataSet.SeznamDataTable IGZasilkyLists.SeznamVnorenechZasilek(GSxs _sxs, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      return SeznamVnorenechZasilek(_sxs, filters, true);
    }

    /// <summary>Poskytuje seznam vnořených zásilek</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamVnorenechZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    public GSeznamZasilekDataSet.SeznamDataTable SeznamVnorenechZasilek(GSxs _sxs, GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_SeznamVnorenechZasilek(_sxs, filters);
      }
      catch (GException E) // pass GException thru
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw;
      }
      catch (Exception E)
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw new GException(ResEnum.ERR_SeznamVnorenechZasilek, ResEnum.MSG_ServerMethod, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.SeznamVnorenechZasilek() 

    #region IGZasilkyLists.SeznamDavekPosty() 

    /// <summary>Vrací dávky pošty</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamDavekPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    IList<GWflspdaDto> IGZasilkyLists.SeznamDavekPosty(GFilter<FilWflspda>[] filters)
    {
      return SeznamDavekPosty(filters, true);
    }

    /// <summary>Vrací dávky pošty</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_SeznamDavekPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    public IList<GWflspdaDto> SeznamDavekPosty(GFilter<FilWflspda>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_SeznamDavekPosty(filters);
      }
      catch (GException E) // pass GException thru
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw;
      }
      catch (Exception E)
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw new GException(ResEnum.ERR_SeznamDavekPosty, ResEnum.MSG_ServerMethod, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.SeznamDavekPosty() 

    #region IGZasilkyLists.ObsahDavkyPosty() 

    /// <summary>Vrací obsah dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_ObsahDavkyPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    IList<GWflvpdaDto> IGZasilkyLists.ObsahDavkyPosty(GFilter<FilWflvpda>[] filters)
    {
      return ObsahDavkyPosty(filters, true);
    }

    /// <summary>Vrací obsah dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_ObsahDavkyPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    public IList<GWflvpdaDto> ObsahDavkyPosty(GFilter<FilWflvpda>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_ObsahDavkyPosty(filters);
      }
      catch (GException E) // pass GException thru
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw;
      }
      catch (Exception E)
      {
        // rollback is simply ReinitServerContext, because nothing was changed in DB
        // we may cover situations when this server method is called from another server method multiple
        // times -> rollback simply erases everything done on db server!
        // if method is called only once, it may be called in the future -> therefore do not call rollback!!!
        // -> it seems logical not to have rollback. do not call rollback!!!
        throw new GException(ResEnum.ERR_ObsahDavkyPosty, ResEnum.MSG_ServerMethod, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.ObsahDavkyPosty() 

    #region IGZasilkyLists.UlozDavkuPosty() 

    /// <summary>Uloží dávku pošty</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UlozDavkuPosty, 23920002, typeof(GException))]
    void IGZasilkyLists.UlozDavkuPosty(GWflspdaDto _row)
    {
      UlozDavkuPosty(_row, true);
    }

    /// <summary>Uloží dávku pošty</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UlozDavkuPosty, 23920002, typeof(GException))]
    public void UlozDavkuPosty(GWflspdaDto _row, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_UlozDavkuPosty(_row);
        // A call with newTransaction false does not commit. The caller commits or rolls back the
        // whole unit.
        if (newTransaction)
          Commit();
      }
      catch (GException E) // pass GException thru
      {
        // Rollback happens only for an owned transaction, which leaves a caller's transaction for
        // the caller to decide.
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
          Rollback();
        throw new GException(ResEnum.ERR_UlozDavkuPosty, 23920002, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.UlozDavkuPosty() 

    #region IGZasilkyLists.UlozObsahDavkyPosty() 

    /// <summary>Uloží obsah dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UlozObsahDavkyPosty, 23920002, typeof(GException))]
    void IGZasilkyLists.UlozObsahDavkyPosty(List<GWflvpdaDto> _table)
    {
      UlozObsahDavkyPosty(_table, true);
    }

    /// <summary>Uloží obsah dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UlozObsahDavkyPosty, 23920002, typeof(GException))]
    public void UlozObsahDavkyPosty(List<GWflvpdaDto> _table, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_UlozObsahDavkyPosty(_table);
        if (newTransaction)
          Commit();
      }
      catch (GException E) // pass GException thru
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
          Rollback();
        throw new GException(ResEnum.ERR_UlozObsahDavkyPosty, 23920002, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.UlozObsahDavkyPosty() 

    #region IGZasilkyLists.UpdateStavKontrolyObsahuDavkyPosty() 

    /// <summary>Aktualizuje stav kontroly řádku dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UpdateStavKontrolyObsahuDavkyPosty, 23920002, typeof(GException))]
    void IGZasilkyLists.UpdateStavKontrolyObsahuDavkyPosty(GString _ixb, GString _podCislo, WflcktrEnum _stav)
    {
      UpdateStavKontrolyObsahuDavkyPosty(_ixb, _podCislo, _stav, true);
    }

    /// <summary>Aktualizuje stav kontroly řádku dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UpdateStavKontrolyObsahuDavkyPosty, 23920002, typeof(GException))]
    public void UpdateStavKontrolyObsahuDavkyPosty(GString _ixb, GString _podCislo, WflcktrEnum _stav, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_UpdateStavKontrolyObsahuDavkyPosty(_ixb, _podCislo, _stav);
        if (newTransaction)
          Commit();
      }
      catch (GException E) // pass GException thru
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
          Rollback();
        throw new GException(ResEnum.ERR_UpdateStavKontrolyObsahuDavkyPosty, 23920002, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.UpdateStavKontrolyObsahuDavkyPosty() 

    #region IGZasilkyLists.UpdateStavuZpracovaniDavkyPosty() 

    /// <summary>Aktualizuje stav zpracování dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UpdateStavuZpracovaniDavkyPosty, 23920002, typeof(GException))]
    void IGZasilkyLists.UpdateStavuZpracovaniDavkyPosty(GString _ixb, GString _podCislo, WflcpzpEnum _stav, GString _ixp)
    {
      UpdateStavuZpracovaniDavkyPosty(_ixb, _podCislo, _stav, _ixp, true);
    }

    /// <summary>Aktualizuje stav zpracování dávky pošty.</summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_UpdateStavuZpracovaniDavkyPosty, 23920002, typeof(GException))]
    public void UpdateStavuZpracovaniDavkyPosty(GString _ixb, GString _podCislo, WflcpzpEnum _stav, GString _ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_UpdateStavuZpracovaniDavkyPosty(_ixb, _podCislo, _stav, _ixp);
        if (newTransaction)
          Commit();
      }
      catch (GException E) // pass GException thru
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
          Rollback();
        throw new GException(ResEnum.ERR_UpdateStavuZpracovaniDavkyPosty, 23920002, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.UpdateStavuZpracovaniDavkyPosty() 

    #region IGZasilkyLists.PrevzitZasilky() 

    /// <summary>Přebíráme zásilky do agendy Odeslat zásilku Přebrané v listu Odeslané
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_PrevzitZasilky, 23920002, typeof(GException))]
    void IGZasilkyLists.PrevzitZasilky(GString[] _SXSs)
    {
      PrevzitZasilky(_SXSs, true);
    }

    /// <summary>Přebíráme zásilky do agendy Odeslat zásilku Přebrané v listu Odeslané
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(ResEnum.ERR_PrevzitZasilky, 23920002, typeof(GException))]
    public void PrevzitZasilky(GString[] _SXSs, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_PrevzitZasilky(_SXSs);
        if (newTransaction)
          Commit();
      }
      catch (GException E) // pass GException thru
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
          Rollback();
        throw new GException(ResEnum.ERR_PrevzitZasilky, 23920002, E);
      }
      finally // disconnect database
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion IGZasilkyLists.PrevzitZasilky() 

    #region Trans . . . 

    #region Trans_SeznamZasilek() 
    [GTransactionException(ResEnum.ERR_SeznamZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    private GSeznamZasilekDataSet.SeznamDataTable Trans_SeznamZasilek(bool IOdlite, bool NonCaseSensitive, params GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(23900307);
      var items = new GSeznamZasilekDataSet();
      // Constraint checks are off, so rows from the combined select load into the typed table
      // without being rejected by its keys.
      items.EnforceConstraints = false;
      var tableName = "wfldprj";

      var where = VytvorWhereZasilek(NonCaseSensitive, filters);
      where.Add(tableName + ".priz_obal IN (0,10)");

      var sqlCmd = GetSelectZasilku(tableName) 
                 + " FROM " + SchemaSeznOdes + tableName + " " + tableName + " WHERE " + where.WhereQM;
      
      if (IOdlite)
      {
        // Replace renames every occurrence of the table name, both the table and every column
        // qualifier, so the second half of the UNION reads wfldprjxx with the same filters. UNION
        // also removes rows that come out identical in both halves.
        sqlCmd += " UNION " + sqlCmd.Replace(tableName, tableName + "xx");
        // Each half has its own set of ? placeholders in the same order, so the values are passed
        // twice, first half then second. With three filter values the array holds six.
        FillDataTable(items.Seznam, sqlCmd, where.WhereValues.Concat(where.WhereValues).ToArray());
      }
      else
      {
        FillDataTable(items.Seznam, sqlCmd, where.WhereValues);
      }

      foreach (GSeznamZasilekDataSet.SeznamRow row in items.Seznam.Rows)
      {
        // The icon is computed per row from priz_red and priz_obal after loading, because it is
        // not a database column.
        row.doctype_bitmap = (int)IkonaZasilky(row.priz_red, row.priz_obal);

        AddSxs(row);
      }
      // Every listed row is written to the GDPR access history, so any caller of a list method
      // records an access.
      ZalogujGdpr(items.Seznam, EsuZmenaHistorie.WflDokPristup, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");

      return items.Seznam;
    }
    private GWhereBuilder VytvorWhereZasilek(bool NonCaseSensitive, params GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      var where = new GWhereBuilder();
      var NasledovnikStredidka = true;
      foreach (GFilter<Telvovio.Wfl.Interface.FilZasilky> filter in filters)
      {
        var w = new GWhere(filter);

        switch (filter.FilterId)
        {
          case FilZasilky.komb_sluzeb:
            if (filter.Operator == OperatorEnum.Equals)
            {
              w = new GWhere("wfldprj.komb_sluzeb", OperatorEnum.Equals, filter.Value);
            }
            else
            {
              // The value is a comma-separated list of services. Parts are trimmed, empty parts
              // are dropped, and quotes are stripped. For example "'A', B,," gives ["A","B"],
              // which produces IN (?,?).
              var sluzby = (filter.Value == null ? string.Empty : filter.Value.ToString())
                           .Split(',')
                           .Select(s => s.Trim())
                           .Where(s => s.Length > 0)
                           .Select(s => (IGDbType)(GString)OdeberUvozovky(s))
                           .ToArray();
              w = new GWhere("EXISTS( SELECT * "
                              + "FROM " + SchemaSeznOdes + "wflvdsl wflvdsl "
                          + "WHERE wfldprj.ixp = wflvdsl.ixp AND wfldprj.lic = wflvdsl.lic AND wfldprj.por_cislo = wflvdsl.por_cislo AND "
                          + "wflvdsl.post_sluzba IN (" + string.Join(",", Enumerable.Repeat("?", sluzby.Length)) + "))", sluzby);
            }

            break;
          case FilZasilky.CisloJednaci:
            // Value must not be null, because ToString is called on it. The trimmed text is turned
            // into its cs form and given a trailing %, so matching is by prefix.
            var cs_cj = (GString)(MakeCs((GString)filter.Value.ToString().Trim()) + "%");
            w = new GWhere("wfldprj.cs_cj", OperatorEnum.Like, cs_cj);
            w.CaseSensitive = !NonCaseSensitive;
            break;
          case FilZasilky.Zn:
            var cs_spis_zn = (GString)(MakeCs((GString)filter.Value.ToString().Trim()) + "%");
            w = new GWhere("wfldprj.cs_spis_zn", OperatorEnum.Like, cs_spis_zn);
            w.CaseSensitive = !NonCaseSensitive;
            FilterToCs(w);
            break;
          case FilZasilky.Adresat:
          case FilZasilky.PodaciOperator:
            // The column name comes from the enum member name, so renaming a FilZasilky member
            // changes the SQL column.
            w.Column = "wfldprj." + filter.FilterId.ToString();
            w.CaseSensitive = !NonCaseSensitive;
            break;
          case FilZasilky.FunkceEsu:
            var sfunkceesu = (GString)(MakeCs((GString)filter.Value.ToString().Trim()) + "%");
            // The same prefix value is bound twice, once for cs_cj and once for cs_spis_zn. Either
            // match is enough.
            w = new GWhere("(wfldprj.cs_cj like ? OR wfldprj.cs_spis_zn like ?)", sfunkceesu, sfunkceesu);
            w.CaseSensitive = !NonCaseSensitive;

            break;
          case FilZasilky.ObecEsu:
            string likeEsuObecVal = " LIKE ";
            // Only the Like operator is accepted for this filter. Any other operator raises a
            // non-fatal error before the query is built.
            switch (w.Operator)
            {
              case OperatorEnum.Like: FilterToCs(w); break;
              default: throw new GNonFatalException(23900495, ResEnum.FILTER_OBEC_ESU, filter.FilterId.ToString());
            }
            // The value goes into the SQL text rather than a parameter. Doubling ' keeps it a
            // single literal, and the trailing % makes it a prefix match on cs_obec.
            w = new GWhere("EXISTS( SELECT * "
                            + "FROM " + SchemaSeznOdes + "ginsesu ginsesu "
                        + "WHERE wfldprj.ixs_esu = ginsesu.ixs_esu AND ginsesu.cs_obec " + likeEsuObecVal + "'" + w.Value.ToString().Replace("'", "''") + "%')");
            w.CaseSensitive = !NonCaseSensitive;

            break;
          case FilZasilky.StatEsu:
            string sEsuStatOp = " = ";
            // Only Equal and NotEqual are accepted. They map to = and <> inside the EXISTS
            // subquery.
            switch (w.Operator)
            {
              case OperatorEnum.Equals: sEsuStatOp = " = "; break;
              case OperatorEnum.Different: sEsuStatOp = " <> "; break;
              default: throw new GNonFatalException(23900497, ResEnum.FILTER_STAT_ESU, filter.FilterId.ToString());
            }
            w = new GWhere("EXISTS( SELECT * "
                            + "FROM " + SchemaSeznOdes + "ginsesu ginsesu "
                        + "WHERE wfldprj.ixs_esu = ginsesu.ixs_esu AND ginsesu.stat " + sEsuStatOp + "?)", w.Value);
            break;

          case FilZasilky.KompletID:
            // id_dz is compared as an inlined literal, with quotes doubled in the same way as the
            // municipality filter.
            w = new GWhere("EXISTS( SELECT * "
                        + "FROM " + SchemaSeznOdes + "wfllmai wfllmai "
                      + "WHERE wfldprj.lic_mail = wfllmai.lic AND wfldprj.por_cislo_mail = wfllmai.por_cislo AND " +
                      "wfllmai.id_dz = '" + w.Value.ToString().Replace("'", "''") + "')");
            w.CaseSensitive = !NonCaseSensitive;
            FilterToCs(w);
            break;
          case FilZasilky.RozvrhovanoOd:
          case FilZasilky.RozvrhovanoDo:
            w.Column = "wfldprj." + filter.FilterId.ToString();
            // A scheduling-date filter turns off the automatic restriction to the user's
            // registry-unit successors.
            NasledovnikStredidka = false;

            break;
          default:
            w.Column = "wfldprj." + filter.FilterId.ToString();
            break;
        }
        where.Add(w);
      }
 

      // This is added after the loop, so a single RozvrhovanoOd or RozvrhovanoDo filter anywhere
      // in the array disables it.
      if (NasledovnikStredidka)
        PridejFiltrNaStredidkoSpisovychUzlu("wfldprj.start_ixs_su", ref where);
      return where;
    }

    /// <summary>
    /// Outer single quotes are removed only when both ends are quotes and the length is at least 2,
    /// and doubled quotes inside are undone. "'O''Neil'" gives O'Neil, while "'" and "abc" come
    /// back unchanged.
    /// </summary>
    private static string OdeberUvozovky(string _hodnota)
    {
      if (_hodnota.Length >= 2 && _hodnota[0] == '\'' && _hodnota[_hodnota.Length - 1] == '\'')
        return _hodnota.Substring(1, _hodnota.Length - 2).Replace("''", "'");
      return _hodnota;
    }

    #endregion Trans_SeznamZasilek() 

    #region Trans_PocetZasilek() 
    [GTransactionException(ResEnum.ERR_PocetZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    private int Trans_PocetZasilek(bool _iOdlite, params GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(23900313);
      var items = new GSeznamZasilekDataSet();
      items.EnforceConstraints = false;
      var tableName = "wfldprj";

      // Counting always builds the filter case-insensitively, whatever case rule the list call
      // uses. A count can therefore differ from the length of a case-sensitive list.
      var where = VytvorWhereZasilek(true, filters);
      where.Add(tableName + ".priz_obal IN (0,10)");
      var sqlCmd = "SELECT Count(*) FROM " + SchemaSeznOdes + tableName + " " + tableName+ " WHERE " + where.WhereQM;

      // Count(*) is run once per table and the results are added. There is no UNION here, so no
      // row is merged across wfldprj and wfldprjxx.
      int result = SQL.SelectCount(sqlCmd, where.WhereValues);
      if (_iOdlite)
        result += SQL.SelectCount(sqlCmd.Replace(tableName, tableName + "xx"), where.WhereValues);
      return result;
    }
    #endregion Trans_PocetZasilek() 

    #region Trans_SeznamVnorenechZasilek() 
    [GTransactionException(ResEnum.ERR_SeznamVnorenechZasilek, ResEnum.MSG_ServerMethod, typeof(GException))]
    private GSeznamZasilekDataSet.SeznamDataTable Trans_SeznamVnorenechZasilek(GSxs _sxs, params GFilter<Telvovio.Wfl.Interface.FilZasilky>[] filters)
    {
      if (_sxs == null)
        throw new GArgumentNullException(ResEnum.MSG_ARG_NULL_START_SXS);
      if (filters == null)
        throw new GArgumentNullException(23900018);
      var items = new GSeznamZasilekDataSet();
      items.EnforceConstraints = false;
      var tableName = "wfldprj";

      // Only the wfldprj half gets the caller's filters. The wfldprjxx half below is limited only
      // by envelope sxs and priz_obal.
      var where = VytvorWhere(tableName, filters);
      where.Add(tableName + ".sxs_obal", OperatorEnum.Equals, _sxs.Sxs);
      where.Add(tableName + ".priz_obal", OperatorEnum.Equals, new GInt16(20));

      var sqlCmd = GetSelectZasilku(tableName) 
                 + " FROM " + SchemaSeznOdes + tableName + " " + tableName + " WHERE " + where.WhereQM;
      // The values are saved here because where is replaced below. The final array must keep the
      // first half's values before the second half's, matching the order of placeholders in the
      // UNION.
      var whereValues = where.WhereValues;

      // From here tableName and where describe only the xx half. Code after this point must not
      // expect them to refer to wfldprj.
      tableName = "wfldprjxx";
      where = new GWhereBuilder();
      where.Add(tableName + ".sxs_obal", OperatorEnum.Equals, _sxs.Sxs);
      where.Add(tableName + ".priz_obal", OperatorEnum.Equals, new GInt16(20));

      var sqlCmdXX = GetSelectZasilku(tableName) 
                   + " FROM " + SchemaSeznOdes + tableName + " " + tableName + " WHERE " + where.WhereQM;

      sqlCmd += " UNION " + sqlCmdXX;

      FillDataTable(items.Seznam, sqlCmd, whereValues.Concat(where.WhereValues).ToArray());

      foreach (GSeznamZasilekDataSet.SeznamRow row in items.Seznam.Rows)
      {
        row.doctype_bitmap = (int)IkonaZasilky(row.priz_red, row.priz_obal);

        AddSxs(row);
      }

      ZalogujGdpr(items.Seznam, EsuZmenaHistorie.WflDokPristup, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");

      return items.Seznam;
    }

    /// <summary>
    /// vraci nazvy sloupcu, ktere tvori vychozi seznam zasilek
    /// </summary>
    /// <returns>text sql prikazu</returns>    
    protected string GetSelectZasilku(string _tabulka)
    {
      // The column list is shared by wfldprj and wfldprjxx. A UNION needs both halves to yield the
      // same columns in the same order.
      return "SELECT " + 
             _tabulka + ".ixp, " + 
             _tabulka + ".lic, " + 
             _tabulka + ".por_cislo, " + 
             _tabulka + ".id_dorucenky, " + 
             _tabulka + ".lic, " + 
             _tabulka + ".por_cislo, " + 

             _tabulka + ".s_dor, " + 
             _tabulka + ".vyp_cislo, " + 
             _tabulka + ".id_dorucenky, " +
             GetSelectFieldZpusobDorTxt(_tabulka) +
             GetSelectFieldDruhZasTxt(_tabulka) +  
             _tabulka + ".ixs_esu, " + 

             " (SELECT gdpr_ginsesu.esu_txt" +
             " FROM vas.ginsesu gdpr_ginsesu" +
             " WHERE gdpr_ginsesu.ixs_esu = "+ _tabulka +".ixs_esu)" +
             " as esu_txt," +

             " (SELECT gdpr_ginsesu.typ_esu" +
             " FROM vas.ginsesu gdpr_ginsesu" +
             " WHERE gdpr_ginsesu.ixs_esu = " + _tabulka + ".ixs_esu)" +
             " as typ_esu," +

             " (SELECT gdpr_gindesu.zast_txt" +
             " FROM vas.gindesu gdpr_gindesu" +
             " WHERE gdpr_gindesu.ixs_esu = " + _tabulka + ".ixs_esu AND gdpr_gindesu.lic = " + _tabulka + ".lic_zast AND gdpr_gindesu.por_zast =" + _tabulka + ".por_zast ) as zast_txt," +
             
             GetSelectFieldSDorTxt(_tabulka) + 
             _tabulka + ".dat_odes,  " + 
             
             _tabulka + ".dat_prevz,  " + 
             _tabulka + ".dat_pod, " + 
             
             _tabulka + ".dat_potvrz, " + 
             _tabulka + ".dat_ulozeni, " + 
             
             _tabulka + ".priz_obal, " + 
             _tabulka + ".priz_red, " + 
             
             _tabulka + ".zpusob_dor, " + 
             _tabulka + ".sxs_obal, " + 
             
             _tabulka + ".cj, " + 
             _tabulka + ".pod_cislo, " + 
             
             _tabulka + ".komb_sluzeb_txt, " + 
             _tabulka + ".nazev, " + 

             "(SELECT wflsdcj.cj_ext " +
               "FROM " + SchemaSeznOdes + "wflsdcj wflsdcj, " + SchemaSeznOdes + "wflspid wflspid WHERE wflsdcj.ixs_cj = wflspid.ixs_cj AND wflspid.ixp = " + _tabulka + ".ixp" +
             " ) as cj_ext_entity, " +

             "(SELECT ginsfun.nazev_rf " +
               "FROM " + SchemaSeznOdes + "ginsfun ginsfun, " + SchemaSeznOdes + "wflspid wflspid  " +
              "WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt AND wflspid.ixp = " + _tabulka + ".ixp " +
             ") AS vlastnik_entity, " +

             "(SELECT " + SqlTrim("aa.nazev_su") + SqlConcat+"', '"+SqlConcat+"aa.nazev_rf " +
               "FROM vas.ginsfun aa " +
              "WHERE aa.ixs_fun = " + _tabulka + ".akt_ixs_fun" +
             ") AS nazev_akt_ref," +

             "(SELECT " + SqlTrim("bb.nazev_su") + SqlConcat + "', '" + SqlConcat + "bb.nazev_rf " +
               "FROM vas.ginsfun bb " +
              "WHERE bb.ixs_fun = " + _tabulka + ".start_ixs_fun" +
             ") AS odesilajici ";            

    }
    #endregion Trans_SeznamVnorenechZasilek() 

    #region Trans_SeznamDavekPosty() 
    [GTransactionException(ResEnum.ERR_SeznamDavekPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    private IList<GWflspdaDto> Trans_SeznamDavekPosty(params GFilter<FilWflspda>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(23900809);
      var where = new GWhereBuilder();
      if (filters != null)
      {
        where = VytvorWhere(filters);
      }

      return new GSelectBuilder<GWflspdaDto>()
                 .Add("wflspda.ixb",               primaryKey: true)
                 .Add("wflspda.dat_dav")
                 .Add("wflspda.ixs_su_pod")
                 .Add("wflspda.por_cislo")
                 .Add("wflspda.zkratka_su")
                 .Add("wflspda.nazev_soub")
                 .Add("wflspda.dat_zmena")
                 .Add("wflspda.zmenu_prov")
                 .AddSubselect("ginszmp.nazev_rf ", SchemaSysalix + "ginszmp ginszmp ", "ginszmp.ixs_zmp = wflspda.zmenu_prov", "zmenu_prov_txt")
             .From(SchemaSysalix + "wflspda wflspda")
             .Where(where)
             .Execute<GWflspdaDto>(this);
    }
    #endregion Trans_SeznamDavekPosty() 

    #region Trans_ObsahDavkyPosty() 
    [GTransactionException(ResEnum.ERR_ObsahDavkyPosty, ResEnum.MSG_ServerMethod, typeof(GException))]
    private IList<GWflvpdaDto> Trans_ObsahDavkyPosty(params GFilter<FilWflvpda>[] filters)
    {
      // With null filters the builder stays empty, and every batch row is returned.
      var where = new GWhereBuilder();
      if (filters != null)
      {
        where = VytvorWhere(filters);
      }

      return new GSelectBuilder<GWflvpdaDto>()
                 .Add("wflvpda.ixb",              primaryKey: true)
                 .Add("wflvpda.pod_cislo")
                 .Add("wflvpda.dat_odes")
                 .Add("wflvpda.psc")
                 .Add("wflvpda.posta")
                 .Add("wflvpda.druh_zasilky")
                 .Add("wflvpda.sluzby")
                 .Add("wflvpda.hmotnost")
                 .Add("wflvpda.dobirka")
                 .Add("wflvpda.udana_cena")
                 .Add("wflvpda.adresat_nazev")
                 .Add("wflvpda.adresat_psc")
                 .Add("wflvpda.adresat_obec")
                 .Add("wflvpda.adresat_ulice")
                 .Add("wflvpda.adresat_c_p")
                 .Add("wflvpda.adresat_c_o")
                 .Add("wflvpda.odes_nazev")
                 .Add("wflvpda.odes_psc")
                 .Add("wflvpda.odes_obec")
                 .Add("wflvpda.odes_ulice")
                 .Add("wflvpda.odes_c_p")
                 .Add("wflvpda.odes_c_o")
                 .Add("wflvpda.kontrola_r")
                 .Add("wflvpda.priz_zprac")
                 .Add("wflvpda.ixp")
                 .Add("wflvpda.dat_zmena")
                 .Add("wflvpda.zmenu_prov")
             .From(SchemaSysalix + "wflvpda wflvpda")
             .Where(where)
             .Execute<GWflvpdaDto>(this);
    }
    #endregion Trans_ObsahDavkyPosty() 

    #region Trans_Commit_UlozDavkuPosty() 
    [GTransactionException(ResEnum.ERR_UlozDavkuPosty, 23920002, typeof(GException))]
    private void Trans_Commit_UlozDavkuPosty(GWflspdaDto _row)
    {
      if (_row == null)
        throw new GArgumentNullException(ResEnum.MSG_ARG_NULL_TAB_WFLSPDA);

      if (_row.ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900361);
      if (_row.nazev_soub.IsNullOrEmpty)
        throw new GArgumentNullException(ResEnum.MSG_ARG_NULL_NAZEV_SOUBORU);
      if (_row.por_cislo.IsNull)
        throw new GArgumentNullException(ResEnum.MSG_ARG_POR_CISLO_SOUBORU);
      // A missing submitting unit defaults to the session's unit instead of failing.
      if (_row.ixs_su_pod.IsNullOrEmpty)
        _row.ixs_su_pod = SessionInfo.IxsSu;      
      if (_row.zkratka_su.IsNullOrEmpty)
        throw new GArgumentNullException(ResEnum.MSG_ARG_ZKRATKA_SU);

      var update = new GInsertUpdateBuilder();
      update.Add("ixb",               _row.ixb);
      update.Add("dat_dav",           _row.dat_dav);
      update.Add("ixs_su_pod",        _row.ixs_su_pod);
      update.Add("zkratka_su",        _row.zkratka_su);
      update.Add("por_cislo",         _row.por_cislo);
      update.Add("nazev_soub",        _row.nazev_soub);
      // The change time is taken from the database clock and the author from the session, never
      // from the DTO.
      update.AddDirect("dat_zmena",   DBConst.Sysdate);
      update.Add("zmenu_prov",        SessionInfo.IxsZmp);

      SQL.Execute("INSERT INTO " + SchemaSysalix + "wflspda " + update.Insert + " VALUES " + update.Values, update.InParams);
    } 
    #endregion Trans_Commit_UlozDavkuPosty() 

    #region Trans_Commit_UlozObsahDavkyPosty() 
    [GTransactionException(ResEnum.ERR_UlozObsahDavkyPosty, 23920002, typeof(GException))]
    private void Trans_Commit_UlozObsahDavkyPosty(List<GWflvpdaDto> _table)
    {
      if (_table == null)
        throw new GArgumentNullException(23900357);
      // An empty list is rejected as a non-fatal error rather than treated as nothing to do.
      if (_table.Count == 0)
        throw new GNonFatalException(GResources.GetResourceText(ResEnum.MSG_ARG_NULL_TAB_WFLVPDA_ITEMS));

      foreach (GWflvpdaDto row in _table)
      {        
        // Rows are inserted one at a time. If one fails, the owned transaction rolls back the rows
        // already inserted.
        UlozRadekDavkyPosty(row);        
      }
    }

    private void UlozRadekDavkyPosty(GWflvpdaDto _row)
    {
      if (_row == null)
        throw new GArgumentNullException(23900351);

      if (_row.ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900353);
      if (_row.pod_cislo.IsNullOrEmpty)
        throw new GArgumentNullException(23900359);

      var update = new GInsertUpdateBuilder();
      update.Add("ixb", _row.ixb);
      update.Add("pod_cislo", _row.pod_cislo);
      update.Add("druh_zasilky", _row.druh_zasilky);
      update.Add("dat_odes", _row.dat_odes);
      update.Add("psc", _row.psc);
      update.Add("posta", _row.posta);
      update.Add("hmotnost", _row.hmotnost);
      update.Add("dobirka", _row.dobirka);
      update.Add("udana_cena", _row.udana_cena);
      update.Add("sluzby", _row.sluzby);
      update.Add("adresat_nazev", _row.adresat_nazev);
      update.Add("adresat_psc", _row.adresat_psc);
      update.Add("adresat_obec", _row.adresat_obec);
      update.Add("adresat_ulice", _row.adresat_ulice);
      update.Add("adresat_c_p", _row.adresat_c_p);
      update.Add("adresat_c_o", _row.adresat_c_o);
      update.Add("odes_nazev", _row.odes_nazev);
      update.Add("odes_psc", _row.odes_psc);
      update.Add("odes_obec", _row.odes_obec);
      update.Add("odes_ulice", _row.odes_ulice);
      update.Add("odes_c_p", _row.odes_c_p);
      update.Add("odes_c_o", _row.odes_c_o);
      // New batch rows always start with processing and check state 0, whatever the DTO carries.
      update.Add("priz_zprac", GInt16.Parse(0));
      update.Add("kontrola_r", GInt16.Parse(0));
      update.AddDirect("dat_zmena", DBConst.Sysdate);
      update.Add("zmenu_prov", SessionInfo.IxsZmp);

      SQL.Execute("INSERT INTO " + SchemaSysalix + "wflvpda " + update.Insert + " VALUES " + update.Values, update.InParams);
    } 
    #endregion Trans_Commit_UlozObsahDavkyPosty() 

    #region Trans_Commit_UpdateStavKontrolyObsahuDavkyPosty() 
    [GTransactionException(ResEnum.ERR_UpdateStavKontrolyObsahuDavkyPosty, 23920002, typeof(GException))]
    private void Trans_Commit_UpdateStavKontrolyObsahuDavkyPosty(GString _ixb, GString _podCislo, WflcktrEnum _stav)
    {
      if (_ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900363);
      if (_ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900364);

      var update = new GInsertUpdateBuilder();
      update.Add("kontrola_r", GInt16.Parse((int)_stav));

      var where = new GWhereBuilder();
      where.Add("ixb", OperatorEnum.Equals, _ixb);
      where.Add("pod_cislo", OperatorEnum.Equals, _podCislo);

      // Zero affected rows means no row matched ixb and pod_cislo, and the error causes rollback
      // in an owned transaction.
      if (SQL.Execute("UPDATE " + SchemaSysalix + "wflvpda SET " + update.UpdateSet + " WHERE " + where.WhereQM, update.InParams.Concat(where.WhereValues).ToArray()) == 0)
        throw new GArgumentNullException(23900365);
    } 
    #endregion Trans_Commit_UpdateStavKontrolyObsahuDavkyPosty() 

    #region Trans_Commit_UpdateStavuZpracovaniDavkyPosty() 
    [GTransactionException(ResEnum.ERR_UpdateStavuZpracovaniDavkyPosty, 23920002, typeof(GException))]
    private void Trans_Commit_UpdateStavuZpracovaniDavkyPosty(GString _ixb, GString _podCislo, WflcpzpEnum _stav, GString _ixp)
    {
      if (_ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900367);
      if (_ixb.IsNullOrEmpty)
        throw new GArgumentNullException(23900368);

      var update = new GInsertUpdateBuilder();
      update.Add("priz_zprac", GInt16.Parse((int)_stav));
      // A null _ixp leaves the stored ixp as it is; only the state changes.
      if (_ixp != null)
        update.Add("ixp", _ixp);

      var where = new GWhereBuilder();
      where.Add("ixb", OperatorEnum.Equals, _ixb);
      where.Add("pod_cislo", OperatorEnum.Equals, _podCislo);

      // As with the check state, an update that matches nothing raises an error.
      if (SQL.Execute("UPDATE " + SchemaSysalix + "wflvpda SET " + update.UpdateSet + " WHERE " + where.WhereQM, update.InParams.Concat(where.WhereValues).ToArray()) == 0)
        throw new GArgumentNullException(23900369);
    } 
    #endregion Trans_Commit_UpdateStavuZpracovaniDavkyPosty() 

    #region Trans_Commit_PrevzitZasilky() 
    [GTransactionException(ResEnum.ERR_PrevzitZasilky, 23920002, typeof(GException))]
    private void Trans_Commit_PrevzitZasilky(GString[] _SXSs)
    {
      if (_SXSs == null || _SXSs.Length == 0)
        throw new GArgumentNullException(ResEnum.MSG_ARG_NULL_TAB_SSL);
      
      GSsltpro oZasilkyKVypraveni = CreateServer<GSsltpro>();
      // The existing handover list is cleared first, so only the consignments given here are
      // handed over.
      oZasilkyKVypraveni.SmazVsechnyZaznamy(false);
      // false keeps these steps inside this method's transaction, so one failure rolls back the
      // clear as well.
      oZasilkyKVypraveni.HromadnePridejZasilky(_SXSs, false);

      GSsltprxWork GSsltprxWork = CreateServer<GSsltprxWork>();
      // Selection and sorting are set for the same sxs values before the handover reads the list.
      GSsltprxWork.SetVyberATrideniZasilek(TableOperationEnum.Select, _SXSs, false);

      GWfldprj oDalsiZasilky = CreateServer<GWfldprj>();
      // The handover runs for the current session's unit, function and referent.
      oDalsiZasilky.HromadnePredaniPrevzetiZasilekVSsltpro(GString.Null, GString.Null, SessionInfo.IxsSu, SessionInfo.IxsFun, SessionInfo.IxsRef, false, false, false);
    } 
    #endregion Trans_Commit_PrevzitZasilky() 

    #endregion Trans . . . 

    public GZasilkyLists()
    {
    }

    protected GZasilkaService ZasilkaServiceInst
    {
      get
      {
        // The service is created on first use and reused for the life of this instance.
        if (m_ZasilkaService == null)
          m_ZasilkaService = CreateServer<GZasilkaService>();

        return m_ZasilkaService;
      }
    }
  }
} // namespace Telvovio.Wfl.Server
