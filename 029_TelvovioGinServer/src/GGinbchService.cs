using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.ExtData;

namespace Telvovio.Gin.Server
{
  public class GGinbchService : GAppLogicService<GGinbchDto, GGinbchFilter>, IGGinbch, IGAppLogic, IGObject, ELDENIAServerGenerator482
  {
    public void Trans_Commit_Set(GGinbchDto Input)
    {
      //begin-manual-code-block-id-173c5a44d8884a1684d40dd52aa0c6a8-3a10f2b71ae34bb3a119d74932ccd8cc4f5c7f89-place-1
      if (Input == null)
      {
        throw new GException(32000075, 32000062);
      }
      if (!Input.FileDescription.HasValue())
      {
        Input.FileDescription = "";
      }

      if (!SharedLogic.LicencniCertifikatExists("1191", "001"))
      {
        throw new GException(32000083, 32000070);
      }

      GBlockchainAddRecordResponse res = AddToBlockchain(Input);
      GString bch = res.DocumentId;

      if (!bch.HasValue())
      {
        throw new GException(32000072, 32000059);
      }

      GGinbchDbDto dbDto = new GGinbchDbDto();
      dbDto.ixs_ulo = Input.IxsUlo;
      dbDto.id_bch = bch;
      dbDto.dat_zmena_bch = DateTime.Now;
      dbDto.popis = Input.FileName;
      dbDto.poznamka = Input.FileDescription;
      Save(dbDto);
      //end-manual-code-block-id-173c5a44d8884a1684d40dd52aa0c6a8-3a10f2b71ae34bb3a119d74932ccd8cc4f5c7f89-place-1
    }

    public GGinbchViewDto Trans_View(GString DocumentId)
    {
      //begin-manual-code-block-id-239a80e72f194b29bc59bddb78de2a66-96ee66af41f445fba34fc2b4a04341c794f634b5-place-1
#pragma warning disable 0618
      GBlockchainViewRecordRequest rq = new GBlockchainViewRecordRequest();
      rq.Id = DocumentId;
      GBlockchainViewRecordResponse resp = GServiceCatalog.Mediate<IGBlockchainNotarius>(this).ViewRecord(rq);
#pragma warning restore 0618

      if (!resp.Id.HasValue())
      {
        throw new GException(32000082, 32000069);
      }

      GGinbchViewDto viewRecord = new GGinbchViewDto();
      viewRecord.Id = resp.Id;
      viewRecord.Name = resp.Name;

      if (resp.Hashes != null && resp.Hashes.Length != 0 && resp.Hashes[0].DocumentHash.HasValue())
      {
        viewRecord.Hashes = new GGinbchViewHashesDto[] { new GGinbchViewHashesDto(resp.Hashes[0].DocumentHash) };
      }

      return viewRecord;
      //end-manual-code-block-id-239a80e72f194b29bc59bddb78de2a66-96ee66af41f445fba34fc2b4a04341c794f634b5-place-1
    }

    public GBoolean Trans_CheckHash(GString DocumentId, GString HashFromDb)
    {
      //begin-manual-code-block-id-e92063acf9254e98afa58bde5840a252-d7df0304bae3424c9258d79a12da6ac83a59b8d3-place-1
      try
      {
        GGinbchViewDto bchRq = View(DocumentId);

        if (!bchRq.Id.HasValue())
        {
          throw new GException(32000077, 32000064);
        }

        if (bchRq.Hashes == null || bchRq.Hashes.Length == 0)
        {
          throw new GException(32000078, 32000065);
        }

        GGinbchViewHashesDto hashes = bchRq.Hashes[0];

        if (hashes == null)
        {
          throw new GException(32000079, 32000066);
        }

        if (!hashes.DocumentHash.HasValue())
        {
          throw new GException(32000080, 32000067);
        }

        string strFromBch = (string)hashes.DocumentHash;
        string strFromDb = (string)HashFromDb;

        if (strFromBch.ToUpper() != strFromDb.ToUpper())
        {
          throw new GException(32000081, 32000068);
        }

        return true;
      }
      catch (GException GEx)
      {
        throw new GException(32000061, 32000051, GEx);
      }
      //end-manual-code-block-id-e92063acf9254e98afa58bde5840a252-d7df0304bae3424c9258d79a12da6ac83a59b8d3-place-1
    }

    public GGinbchDbDto Trans_Read(GString IxsUlo)
    {
      //begin-manual-code-block-id-283df22eff2c4efbb1e20e3846dd6783-12b537ed476e40459e93c07c40f42fb48c388a73-place-1
      try
      {
        List<GGinbchDbDto> list = FillDto<GGinbchDbDto>("SELECT * FROM vas.ginvbch WHERE ixs_ulo=?", new IGDbType[] { IxsUlo });
        if (list == null || list.Count == 0)
        {
          return null;
        }
        if (list.Count - 1 == 0)
        {
          GGinbchDbDto dto = list[0];
          dto.TrimValues();

          return dto;
        }
        throw new GException(32000059, 32000049);
      }
      catch (GException GEx)
      {
        throw new GException(32000060, 32000050, GEx);
      }
      //end-manual-code-block-id-283df22eff2c4efbb1e20e3846dd6783-12b537ed476e40459e93c07c40f42fb48c388a73-place-1
    }

    //begin-method-GGinbchService-AddToBlockchain-3a10f2b71ae34bb3a119d74932ccd8cc4f5c7f89
    private GBlockchainAddRecordResponse AddToBlockchain(GGinbchDto Input)
    {
      if(Input.FileName==null || Input.FileName=="")
      {
        throw new Exception("Název souboru není vyplněn.");
      }

      GBlockchainAddRecordRequest rq = new GBlockchainAddRecordRequest()
      {
        ExternalId1 = Input.Ixb,
        ExternalId1Meaning = "Ixb",
        ExternalId2 = Input.IxsUlo,
        ExternalId2Meaning = "IxsUlo",
        ApproverPin = "",
        Name = Input.FileName,
        Private = false,
        Annotation =Input.FileDescription,
        ExpirationDate = "exp",
        Hashes = new GBlockchainRecordHash[]
        {
          new GBlockchainRecordHash()
          {
            FileName= Input.FileName,
            HashFunction = "SHA-256",
            Timestamp = DateTime.Now,
            DocumentHash = Input.Hash,
          }
        }
      };

      return GServiceCatalog.Mediate<IGBlockchainNotarius>(this).AddRecord(rq);
    }
    //end-method-GGinbchService-AddToBlockchain-3a10f2b71ae34bb3a119d74932ccd8cc4f5c7f89

    //begin-method-GGinbchService-Save-69ea743b3bbb4103bf21a8213d70661044bc68d9
    private void Save(GGinbchDbDto Dto)
    {
      try
      {
        GGinbchDbDto dto = Read(Dto.ixs_ulo, false);
        if (dto == null)
        { 
          GInt32 typ_bch = Database.SQL.SelectGInt32("select typ_bch from vas.gincbch where typ_bch_txt = ?", new GString("elachain"));
          if (typ_bch == null)
          {          
            throw new GException(32000076, 32000063);
          }

          string strSql = "INSERT INTO vas.ginvbch (ixs_ulo, typ_bch, id_bch, popis, poznamka, dat_zmena_bch, zmenu_prov)";
          strSql += "VALUES(?,?,?,?,?,?,?)";
          Database.SQL.Execute(strSql, Dto.ixs_ulo, typ_bch, Dto.id_bch, Dto.popis.HasValue() ? Dto.popis : (GString)"", Dto.poznamka.HasValue() ? Dto.poznamka : (GString)"", Dto.dat_zmena_bch, SessionInfo.IxsZmp);
        }
        else
        {
          throw new GNonFatalException(32000062, 32000052);
        }
      }
      catch (GException GEx)
      {
        throw new GException(32000055, 32000045, GEx);
      }
    }
    //end-method-GGinbchService-Save-69ea743b3bbb4103bf21a8213d70661044bc68d9

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    void IGGinbch.Set(GGinbchDto Input)
    {
      Set(Input, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void Set(GGinbchDto Input, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_Set(Input);
        if (newTransaction)
        {
          Commit();
        }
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GGinbchViewDto IGGinbch.View(GString DocumentId)
    {
      return View(DocumentId, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GGinbchViewDto View(GString DocumentId, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_View(DocumentId);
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GBoolean IGGinbch.CheckHash(GString DocumentId, GString HashFromDb)
    {
      return CheckHash(DocumentId, HashFromDb, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GBoolean CheckHash(GString DocumentId, GString HashFromDb, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_CheckHash(DocumentId, HashFromDb);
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GGinbchDbDto IGGinbch.Read(GString IxsUlo)
    {
      return Read(IxsUlo, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GGinbchDbDto Read(GString IxsUlo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_Read(IxsUlo);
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

  }
}
