#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;


namespace Telvovio.Gin.Server
{
  public class GUserCustomStorage : GAppLogicService<GUserCustomStorageDto, GUserCustomStorageFilter>, IGUserCustomStorage, IGAppLogic, ELDENIAServerGenerator482
  {
    GString _faze;
    GString Faze => _faze ??= ServerContext.GetApplicationInfo().Faze;

    GServiceReadResponse<GUserCustomStorageDto> Trans_Read(GServiceReadRequest<GUserCustomStorageDto> rq)
    {
      GUserCustomStorageDto data = new GUserCustomStorageDto() { ixs_ref = SessionInfo.IxsRef, faze = Faze, sxs_una = rq.Data?.sxs_una };

      using (GDbCache Dbg = new GDbCache(ServerContext, "Přímé načtení user_settings"))
      {
        GDatabase _Db = Dbg.RawDatabase;
        // check if record exists in databased
        int recordsCount = _Db.SQL.SelectCount("SELECT count(sxs_una) FROM vas.ginnunw WHERE ixs_ref = ? AND faze = ? AND sxs_una = ?", data.ixs_ref, data.faze, data.sxs_una);



        if ((data.sxs_una != null) && (recordsCount > 0))
        {
          var _blob = new GBlob();
          var _dat_zmena = new GDateTime();

          // read user setting from database
          _Db.DbSelect
              (
              33050015,
              "SELECT obsah, dat_zmena FROM vas.ginnunw WHERE ixs_ref = :ixs_ref AND faze = :faze AND sxs_una = :sxs_una",
              data,
              new { _blob, _dat_zmena }
              );

          data.dat_zmena = _dat_zmena;
          data.obsah = _blob;
        }
        data.TrimValues();
      }
      return data;
    }

    GUserCustomStorageDto Save(GUserCustomStorageDto data)
    {
      data.faze = Faze;
      data.ixs_ref = SessionInfo.IxsRef;
      data.dat_zmena = new GDateTime(DateTimeOffset.Now);

      if (Sql.DbTestExists(data))
      {
        Sql.DbUpdate(data);
      }
      else
      {
        Sql.DbInsert(data);
      }

      return data;
    }

    GServiceSaveResponse<GUserCustomStorageDto> Trans_Commit_Upsert(GServiceSaveRequest<GUserCustomStorageDto> rq)
    {
      if ((rq.Data?.sxs_una == null) || rq.Data.sxs_una.IsBlank())
      {
        throw new GDataInvalidException(33050010, "sxs_una");
      }

      return Save(new GUserCustomStorageDto() { sxs_una = rq.Data.sxs_una, obsah = rq.Data.obsah });
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
    GServiceReadResponse<GUserCustomStorageDto> IGUserCustomStorage.Read(GServiceReadRequest<GUserCustomStorageDto> rq) => Read(rq, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
          public GServiceReadResponse<GUserCustomStorageDto> Read(GServiceReadRequest<GUserCustomStorageDto> rq, bool newTransaction = false)
    {
      //do slouzi k provedeni vsech typickych cinnosti
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        return Trans_Read(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception E)
      {
        throw GetUnexpectedException(E);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
    GServiceSaveResponse<GUserCustomStorageDto> IGUserCustomStorage.Upsert(GServiceSaveRequest<GUserCustomStorageDto> rq) => Upsert(rq, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
          public GServiceSaveResponse<GUserCustomStorageDto> Upsert(GServiceSaveRequest<GUserCustomStorageDto> rq, bool newTransaction = false)
    {
      //do slouzi k provedeni vsech typickych cinnosti
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        GServiceSaveResponse<GUserCustomStorageDto> res = Trans_Commit_Upsert(rq);
        if (newTransaction)
        {
          Commit();
        }
        return res;
      }
      catch (GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch (Exception E)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw GetUnexpectedException(E);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
  }
}
