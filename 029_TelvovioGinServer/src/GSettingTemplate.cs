using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Telvovio.Gin.Server;

public class GSettingTemplate : GAppLogicService<GSettingTemplateDto, GSettingTemplateFilter>, IGSettingTemplate, ELDENIAServerGenerator482
{
	private GString _faze;

	private GBoolean _canUpdateNote;

	private GString defaultIxsUnw = "00000210A016";

	private GString Faze
	{
		get
		{
			if (_faze == null)
			{
				_faze = base.ServerContext.GetApplicationInfo().Faze;
			}
			return _faze;
		}
	}

	private GBoolean CanUpdateNote
	{
		get
		{
			if (_canUpdateNote == null)
			{
				_canUpdateNote = (GBoolean)(base.ServerContext.TestMinDbVersion(384, 6, 45, 384, 7, 17) || base.ServerContext.TestMinDbVersion(386, 1, 30, 386, 2, 4));
			}
			return _canUpdateNote;
		}
	}

	private GSelectBuilder SelectAllActive()
	{
		GSelectBuilder<GSettingTemplateDto> gSelectBuilder = new GSelectBuilder<GSettingTemplateDto>().Add("ginsunw.ixs_unw", null, null, true).Add("ginsunw.nazev");
		if (CanUpdateNote == true)
		{
			gSelectBuilder.Add("gindunw.poznamka");
		}
		gSelectBuilder.Add("gindunw.obsah", "blob").Compute("obsah", delegate(GSettingTemplateDto item)
		{
			string s = Encoding.UTF8.GetString(item.blob.BaseValue);
			return new GString((s.Length > 0 && s[0] == '{') ? s : "{}");
		}).From("vas.ginsunw ginsunw")
			.Join("vas.gindunw gindunw", "ginsunw.ixs_unw=gindunw.ixs_unw")
			.Where("gindunw.faze", OperatorEnum.Equals, Faze)
			.Where("gindunw.aktivita", OperatorEnum.Equals, new GInt16(100));
		return gSelectBuilder;
	}

	private bool CheckExistTemplate(GString ixs_unw)
	{
		if (base.Database.SQL.SelectCount("SELECT count(*) FROM vas.gindunw WHERE ixs_unw = ? AND faze = ? AND aktivita IN (100, 300, 500, 600)", ixs_unw, Faze) == 0)
		{
			return false;
		}
		return true;
	}

	private GString EnsureUserTemplate(GString nazev, GString poznamka)
	{
		GString gString = "{}";
		if (List(new GServiceListRequest<GSettingTemplateFilter>(new GFilter<GSettingTemplateFilter>(GSettingTemplateFilter.nazev, OperatorEnum.Equals, nazev)), false).Data.Count != 0)
		{
			throw new GDataInvalidException(33050001, "DuplicateName", 33050001, null);
		}
		GString gString2 = EnsureTemplate(null, nazev);
		EnsureTemplatePhase(gString2, gString, poznamka);
		return gString2;
	}

	private GString EnsureTemplate(GString ixs_unw = null, GString nazev = null)
	{
		GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
		if (ixs_unw == null)
		{
			ixs_unw = GenerateIxx("ginrunw");
			gInsertUpdateBuilder.Add("ixs_unw", ixs_unw);
			gInsertUpdateBuilder.Add("nazev", nazev);
			gInsertUpdateBuilder.RunInsert(base.Database, "ginsunw", raiseException: true);
		}
		else if (base.Database.SQL.SelectCount("SELECT count(*) FROM vas.ginsunw WHERE ixs_unw = ? AND aktivita = 100", ixs_unw) == 0)
		{
			gInsertUpdateBuilder.Add("ixs_unw", ixs_unw);
			gInsertUpdateBuilder.Add("nazev", new GString(GResources.GetResourceText(33000003)));
			gInsertUpdateBuilder.AddDZ((GInt16)100);
			gInsertUpdateBuilder.RunInsert(base.Database, "ginsunw", raiseException: true);
		}
		return ixs_unw;
	}

	private void EnsureTemplatePhase(GString ixs_unw, GString obsah, GString poznamka)
	{
		GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
		gInsertUpdateBuilder.Add("ixs_unw", ixs_unw);
		gInsertUpdateBuilder.Add("faze", Faze);
		gInsertUpdateBuilder.Add("obsah", new GBlob(Encoding.UTF8.GetBytes(obsah.BaseValueTrimmed)));
		if (CanUpdateNote == true)
		{
			gInsertUpdateBuilder.Add("poznamka", (poznamka == null) ? new GString("") : poznamka);
		}
		gInsertUpdateBuilder.AddDZ((GInt16)100);
		gInsertUpdateBuilder.RunInsert(base.Database, "gindunw", raiseException: true);
	}

	private void UpdateTemplatePhase(GString ixs_unw, GString obsah, GInt16 aktivita, GString poznamka)
	{
		GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
		gInsertUpdateBuilder.AddKey("ixs_unw", ixs_unw);
		gInsertUpdateBuilder.AddKey("faze", Faze);
		gInsertUpdateBuilder.Add("obsah", new GBlob(Encoding.UTF8.GetBytes(obsah.BaseValueTrimmed)));
		if (CanUpdateNote == true)
		{
			gInsertUpdateBuilder.Add("poznamka", (poznamka == null) ? new GString("") : poznamka);
		}
		gInsertUpdateBuilder.AddDZ(aktivita);
		gInsertUpdateBuilder.RunUpdate(base.Database, "gindunw", raiseException: true);
	}

	private GServiceReadResponse<GSettingTemplateDto> Trans_Read(GServiceReadRequest<GSettingTemplateDto> rq)
	{
		if (rq.Data == null)
		{
			return new GSettingTemplateDto
			{
				obsah = "{}",
				nazev = "",
				ixs_unw = "",
				poznamka = ""
			};
		}
		if (!CheckExistTemplate(rq.Data.ixs_unw))
		{
			throw new GDataInvalidException(33050012, "ixs_unw");
		}
		Commit();
		return SelectAllActive().Where("ginsunw.ixs_unw", OperatorEnum.Equals, rq.Data.ixs_unw).ExecuteRequest<GSettingTemplateDto>(this, rq, true);
	}

	private GServiceListResponse<GSettingTemplateDto> Trans_List(GServiceListRequest<GSettingTemplateFilter> rq)
	{
		return SelectAllActive().Where(VytvorWhere("ginsunw", rq.Filters)).ExecuteRequest<GSettingTemplateDto>(this, rq);
	}

	private GServiceSaveResponse<GSettingTemplateDto> Trans_Commit_Create(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		if (Configuration.GetDatabaseParameter("gin_usteditor", 0) != 10)
		{
			throw new GAccessDeniedException(33050003, 33000001);
		}
		if (rq.Data.nazev.IsBlank())
		{
			throw new GDataInvalidException(33050002, "nazev");
		}
		GString gString = EnsureUserTemplate(rq.Data.nazev, rq.Data.poznamka);
		Commit();
		return new GSettingTemplateDto
		{
			ixs_unw = gString,
			nazev = rq.Data.nazev,
			obsah = "{}",
			poznamka = rq.Data.poznamka
		};
	}

	private GServiceSaveResponse<GSettingTemplateDto> Trans_Commit_Update(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		if (Configuration.GetDatabaseParameter("gin_usteditor", 0) != 10)
		{
			throw new GAccessDeniedException(33050004, 33000001);
		}
		if (rq.Data.ixs_unw.IsBlank())
		{
			throw new GDataInvalidException(33050005, "ixs_unw");
		}
		if (!CheckExistTemplate(rq.Data.ixs_unw))
		{
			throw new GDataInvalidException(33050007, "ixs_unw");
		}
		UpdateTemplatePhase(rq.Data.ixs_unw, rq.Data.obsah, new GInt16(100), rq.Data.poznamka);
		Commit();
		return new GSettingTemplateDto
		{
			ixs_unw = rq.Data.ixs_unw,
			nazev = rq.Data.nazev,
			obsah = rq.Data.obsah,
			poznamka = rq.Data.poznamka
		};
	}

	private GServiceSaveResponse<GSettingTemplateDto> Trans_Commit_Delete(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		if (Configuration.GetDatabaseParameter("gin_usteditor", 0) != 10)
		{
			throw new GAccessDeniedException(33050006, 33000001);
		}
		if (rq.Data.ixs_unw.IsBlank())
		{
			throw new GDataInvalidException(33000002, "ixs_unw");
		}
		if (!CheckExistTemplate(rq.Data.ixs_unw))
		{
			throw new GDataInvalidException(33050008, "ixs_unw");
		}
		if (rq.Data.ixs_unw == defaultIxsUnw)
		{
			UpdateTemplatePhase(rq.Data.ixs_unw, "{}", new GInt16(100), "");
			return null;
		}
		((GInsertUpdateBuilder)base.Sql).AddKey("ixs_unw", rq.Data.ixs_unw).AddKey("faze", Faze).AddDZ((GInt16)900)
			.RunUpdate(base.Database, "gindunw");
		((GInsertUpdateBuilder)base.Sql).AddKey("ixs_unw", rq.Data.ixs_unw).AddDZ((GInt16)900).RunUpdate(base.Database, "ginsunw");
		Commit();
		return null;
	}

	private void Trans_Commit_EnsureBaseSettingTemplate()
	{
		if (base.Database.DbSelectCount(33050016, "SELECT COUNT(*) FROM vas.gindunw WHERE ixs_unw = :ixs_unw AND faze = :faze", new
		{
			ixs_unw = defaultIxsUnw,
			faze = Faze
		}) == 0)
		{
			EnsureTemplate(defaultIxsUnw);
			EnsureTemplatePhase(defaultIxsUnw, "{}", "");
		}
	}

	private bool Trans_CanUpdateNode()
	{
		return (bool)CanUpdateNote;
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceReadResponse<GSettingTemplateDto> IGSettingTemplate.Read(GServiceReadRequest<GSettingTemplateDto> rq)
	{
		return Read(rq, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceReadResponse<GSettingTemplateDto> Read(GServiceReadRequest<GSettingTemplateDto> rq, bool newTransaction = false)
	{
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
	GServiceListResponse<GSettingTemplateDto> IGSettingTemplate.List(GServiceListRequest<GSettingTemplateFilter> rq)
	{
		return List(rq, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceListResponse<GSettingTemplateDto> List(GServiceListRequest<GSettingTemplateFilter> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_List(rq);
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
	GServiceSaveResponse<GSettingTemplateDto> IGSettingTemplate.Create(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		return Create(rq, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GSettingTemplateDto> Create(GServiceSaveRequest<GSettingTemplateDto> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GServiceSaveResponse<GSettingTemplateDto> response = Trans_Commit_Create(rq);
			if (newTransaction)
			{
				Commit();
			}
			return response;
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
	GServiceSaveResponse<GSettingTemplateDto> IGSettingTemplate.Update(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		return Update(rq, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GSettingTemplateDto> Update(GServiceSaveRequest<GSettingTemplateDto> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GServiceSaveResponse<GSettingTemplateDto> response = Trans_Commit_Update(rq);
			if (newTransaction)
			{
				Commit();
			}
			return response;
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
	GServiceSaveResponse<GSettingTemplateDto> IGSettingTemplate.Delete(GServiceSaveRequest<GSettingTemplateDto> rq)
	{
		return Delete(rq, true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GSettingTemplateDto> Delete(GServiceSaveRequest<GSettingTemplateDto> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GServiceSaveResponse<GSettingTemplateDto> response = Trans_Commit_Delete(rq);
			if (newTransaction)
			{
				Commit();
			}
			return response;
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
	void IGSettingTemplate.EnsureBaseSettingTemplate()
	{
		EnsureBaseSettingTemplate(true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public void EnsureBaseSettingTemplate(bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			Trans_Commit_EnsureBaseSettingTemplate();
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
	bool IGSettingTemplate.CanUpdateNode()
	{
		return CanUpdateNode(true);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public bool CanUpdateNode(bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_CanUpdateNode();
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
