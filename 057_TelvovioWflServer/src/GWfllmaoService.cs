using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telvovio.General;
//using Telvovio.General.QualityAssurance; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Transaction; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using static Telvovio.General.ApplicationServer.GSelectBuilder;

using Telvovio.Documents;
using Telvovio.Gin.Server;
namespace Telvovio.Wfl.Server;

public partial class GWfllmaoService : GAppLogicService<GWfllmaoDto, GWfllmaoFilter>, IGWfllmaoI, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
{
	private readonly string TABLE_NAME = "wfllmao";

    private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
    {
        if (string.IsNullOrWhiteSpace(tableAlias))
        {
            tableAlias = TABLE_NAME;
        }

        return new GSelectBuilder<GWfllmaoDto>()
                .AddAll(tableAlias, aliasPrefix)
                .FromDtoTable(tableAlias);

    }
    public GServiceListResponse<GWfllmaoDto> Trans_List(GServiceListRequest<GWfllmaoFilter> request)
    {
        return this.Select().Where(
            this.VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWfllmaoDto>(this, request);
    }
    public GServiceReadResponse<GWfllmaoDto> Trans_Read(GServiceReadRequest<GWfllmaoDto> request)
    {
        if (request.Data.lic == null || request.Data.lic.IsNullOrWhiteSpace)
		{
			throw new GDataInvalidException(31958062, nameof(request.Data.lic), null);
		}
	if (request.Data.por_cislo == null || request.Data.por_cislo.IsNull)
		{
			throw new GDataInvalidException(31958067, nameof(request.Data.por_cislo), null);
		}
        List<GFilter<GWfllmaoFilter>> filters = new List<GFilter<GWfllmaoFilter>>();
        filters.Add(GWfllmaoFilter.lic.FilterEqual(request.Data.lic));
        filters.Add(GWfllmaoFilter.por_cislo.FilterEqual(request.Data.por_cislo));
        return Trans_List(new GServiceListRequest<GWfllmaoFilter>(filters.ToArray())).Data.FirstOrDefault();
    }
	public GServiceSaveResponse<GWfllmaoDto> Trans_Commit_Create(GServiceSaveRequest<GWfllmaoDto> request)
	{
        if (request.Data.lic == null || request.Data.lic.IsNullOrWhiteSpace)
		{
			throw new GDataInvalidException(31958063, nameof(request.Data.lic), null);
		}
	if (request.Data.por_cislo == null || request.Data.por_cislo.IsNull)
		{
			throw new GDataInvalidException(31958064, nameof(request.Data.por_cislo), null);
		}
		this.SetDefaultValue(request.Data);
        this.SetComputeValue(request.Data);
        this.SanitizeData(request.Data);
		GDtoValidator.Validate(request.Data);
		this.Sql.DbInsert(request.Data);
		return new GServiceSaveResponse<GWfllmaoDto>(request);
	}

	internal void SetDefaultValue(GWfllmaoDto d)
	{
        if (!d.obsah.HasValue()) d.obsah = new GBlob(Encoding.UTF8.GetBytes(""));
    }
	internal void SetComputeValue(GWfllmaoDto d)
	{
        if (!d.dat_zmena.HasValue()) d.dat_zmena = new GGinscas().GetServerDateTime();
		if (!d.zmenu_prov.HasValue()) d.zmenu_prov = this.SessionInfo.IxsZmp;
    }

    internal void SanitizeData(GWfllmaoDto d)
    {
        if (d.obsah != null && !d.obsah.IsNull)
        {
			string v = GSanitizer.Sanitize(Encoding.UTF8.GetString(d.obsah));
			d.obsah = new GBlob(Encoding.UTF8.GetBytes(v));
        }
	}

	public GServiceSaveResponse<GWfllmaoDto> Trans_Commit_Update(GServiceSaveRequest<GWfllmaoDto> request)
	{
		if (request.Data.lic == null || request.Data.lic.IsNullOrWhiteSpace)
		{
			throw new GDataInvalidException(31958065, nameof(request.Data.lic), null);
		}
		if (request.Data.por_cislo == null || request.Data.por_cislo.IsNull)
		{
			throw new GDataInvalidException(31958066, nameof(request.Data.por_cislo), null);
		}

		GWfllmaoDto current = this.Read(request.Data).Data;
		request.Data = (GWfllmaoDto)current.MergeValues(request.Data);
		request.Data.dat_zmena = new GGinscas().GetServerDateTime();
		request.Data.zmenu_prov = this.SessionInfo.IxsZmp;
		this.SetComputeValue(request.Data);
        this.SanitizeData(request.Data);
		GDtoValidator.Validate(request.Data);
		this.Sql.DbUpdate(request.Data);
		return new GServiceSaveResponse<GWfllmaoDto>(request);
	}
	public GServiceSaveResponse<GWfllmaoDto> Trans_Commit_Upsert(GServiceSaveRequest<GWfllmaoDto> request)
	{
		if (Read(new GWfllmaoDto() { lic = request.Data.lic,por_cislo = request.Data.por_cislo }).Data == null)
		{
			return this.Create(request);
		}
		else
		{
			return this.Update(request);
		}
	}
}

public partial class GWfllmaoService
{
	#region IGWfllmaoI members
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	GServiceListResponse<GWfllmaoDto> IGWfllmaoI.List(GServiceListRequest<GWfllmaoFilter> request)
	{
		return this.List(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	public GServiceListResponse<GWfllmaoDto> List(GServiceListRequest<GWfllmaoFilter> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceListResponse<GWfllmaoDto> result = this.Trans_List(request);
			return result;
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw this.GetUnexpectedException(ex);
		}
		finally
		{
			if (newTransaction)
			{
				this.CondDbDisconnect();
			}
		}
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	GServiceReadResponse<GWfllmaoDto> IGWfllmaoI.Read(GServiceReadRequest<GWfllmaoDto> request)
	{
		return this.Read(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	public GServiceReadResponse<GWfllmaoDto> Read(GServiceReadRequest<GWfllmaoDto> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceReadResponse<GWfllmaoDto> result = this.Trans_Read(request);
			return result;
		}
		catch (GException)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw this.GetUnexpectedException(ex);
		}
		finally
		{
			if (newTransaction)
			{
				this.CondDbDisconnect();
			}
		}
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	GServiceSaveResponse<GWfllmaoDto> IGWfllmaoI.Create(GServiceSaveRequest<GWfllmaoDto> request)
	{
		return this.Create(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	public GServiceSaveResponse<GWfllmaoDto> Create(GServiceSaveRequest<GWfllmaoDto> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceSaveResponse<GWfllmaoDto> result = this.Trans_Commit_Create(request);

			if (newTransaction)
			{
				this.Commit();
			}

			return result;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw;
		}
		catch (Exception ex)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw this.GetUnexpectedException(ex);
		}
		finally
		{
			if (newTransaction)
			{
				this.CondDbDisconnect();
			}
		}
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	GServiceSaveResponse<GWfllmaoDto> IGWfllmaoI.Update(GServiceSaveRequest<GWfllmaoDto> request)
	{
		return this.Update(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	public GServiceSaveResponse<GWfllmaoDto> Update(GServiceSaveRequest<GWfllmaoDto> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceSaveResponse<GWfllmaoDto> result = this.Trans_Commit_Update(request);

			if (newTransaction)
			{
				this.Commit();
			}

			return result;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw;
		}
		catch (Exception ex)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw this.GetUnexpectedException(ex);
		}
		finally
		{
			if (newTransaction)
			{
				this.CondDbDisconnect();
			}
		}
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	GServiceSaveResponse<GWfllmaoDto> IGWfllmaoI.Upsert(GServiceSaveRequest<GWfllmaoDto> request)
	{
		return this.Upsert(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
	public GServiceSaveResponse<GWfllmaoDto> Upsert(GServiceSaveRequest<GWfllmaoDto> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceSaveResponse<GWfllmaoDto> result = this.Trans_Commit_Upsert(request);

			if (newTransaction)
			{
				this.Commit();
			}

			return result;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw;
		}
		catch (Exception ex)
		{
			if (newTransaction)
			{
				this.Rollback();
			}

			throw this.GetUnexpectedException(ex);
		}
		finally
		{
			if (newTransaction)
			{
				this.CondDbDisconnect();
			}
		}
	}
	#endregion IGWfllmaoI members
}
