using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using static Telvovio.Ginis.DbModel.GGinskalFilter;

namespace Telvovio.Gin.Server
{
public class GGinskalService : GAppLogicService<
	GGinskalDto,
	GGinskalFilter>,
	IGGinskal,
	ELDENIAServerGenerator482
{
	// ------------------------------- FIELDS --------------------------------

	private readonly string TABLE_NAME = "ginskal";

	// ------------------------------- SERVICE --------------------------------

	// ------------------------------ SELECT ----------------------------------

	private GSelectBuilder Select(
		string tableAlias = "",
		string aliasPrefix = "")
		{
		if (string.IsNullOrWhiteSpace(tableAlias))
			tableAlias = this.TABLE_NAME;

		return new GSelectBuilder<GGinskalDto>()
			.AddAll((GPrefixString)tableAlias, aliasPrefix, "")
			.FromDtoTable(tableAlias)
			.Compute("TypDne", dto => {
				var typDne = dto?.typ_dne;
				return typDne != null && !typDne.IsNull ? typDne.Meta : null;
			})
			;
		}

	// ------------------------------- LOGIC ----------------------------------

	// ------------------------------ VALIDATORS ------------------------------

	// ------------------------------ INTERFACETRANSACTION --------------------

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceListResponse<GGinskalDto>
		IGGinskal.List(GServiceListRequest<GGinskalFilter> request)
		=> this.List(request, newTransaction: true);


	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceListResponse<GGinskalDto>
		List(GServiceListRequest<GGinskalFilter> request, bool newTransaction = default)
		{
		try
			{
			if (newTransaction)
				this.ReinitServerContext();
			return this.Trans_List(request);
			}
		catch (GException)
			{ throw; }
		catch (Exception error)
			{ throw this.GetUnexpectedException(error); }
		finally
			{
			if (newTransaction)
				this.CondDbDisconnect();
			}
		}

	public GServiceListResponse<GGinskalDto>
		Trans_List(
			GServiceListRequest<GGinskalFilter> request)
			=> this
			.Select()
			.Where(VytvorWhere(TABLE_NAME, request.Filters))
			.ExecuteRequest<GGinskalDto>(this, request)
			;

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceReadResponse<GGinskalDto>
		IGGinskal.Read(GServiceReadRequest<GGinskalDto> request)
		=> this.Read(request, newTransaction: true);


	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceReadResponse<GGinskalDto>
		Read(GServiceReadRequest<GGinskalDto> request, bool newTransaction = default)
		{
		try
			{
			if (newTransaction)
				this.ReinitServerContext();
			return this.Trans_Read(request);
			}
		catch (GException)
			{ throw; }
		catch (Exception error)
			{ throw this.GetUnexpectedException(error); }
		finally
			{
			if (newTransaction)
				this.CondDbDisconnect();
			}
		}

	public GServiceReadResponse<GGinskalDto> Trans_Read(
		GServiceReadRequest<GGinskalDto> request)
		{
		if (request.Data.datum == null || request.Data.datum.IsNullOrEmptyValue())
			throw new GDataInvalidException(31988005, nameof(request.Data.datum));

		var filters = new List<GFilter<GGinskalFilter>>();

		// vyber ot PK
		filters.Add(GFilterExtensions.FilterEqual(datum, request.Data.datum));

		var response = Trans_List(new GServiceListRequest<GGinskalFilter>(filters.ToArray())
		                          { Fragments = request.Fragments, })
			.Data
			.FirstOrDefault();

		return response; // May be `null`.
	}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceSaveResponse<GGinskalDto>
		IGGinskal.Create(GServiceSaveRequest<GGinskalDto> request)
		=> this.Create(request, newTransaction: true);


	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GGinskalDto>
		Create(GServiceSaveRequest<GGinskalDto> request, bool newTransaction = default)
		{
		try
			{
			if (newTransaction)
				this.ReinitServerContext();
			var response = this.Trans_Commit_Create(request);
			if (newTransaction)
				this.Commit();

			return response;
			}
		catch (GException)
			{
			if (newTransaction)
				this.Rollback();
			throw;
			}
		catch (Exception error)
			{
			if (newTransaction)
				this.Rollback();
			throw this.GetUnexpectedException(error);
			}
		finally
			{
			if (newTransaction)
				this.CondDbDisconnect();
			}
		}

	public GServiceSaveResponse<GGinskalDto> Trans_Commit_Create(GServiceSaveRequest<GGinskalDto> request)
		{
		if (request.Data.datum == null || request.Data.datum.IsNullOrEmptyValue())
			throw new GDataInvalidException(31988006, nameof(request.Data.datum));

		SetDefaultValue(request.Data);
		SetComputeValue(request.Data);
		SanitizeData(request.Data);

		GDtoValidator.Validate(request.Data);

		this.Sql.DbInsert(request.Data);

		return new GServiceSaveResponse<GGinskalDto>(request); // Return the newly created entity.
	}

	internal void SetDefaultValue(GGinskalDto d)
		{
		}

	// Set computed values to all entity's properties that are null.
	internal void SetComputeValue(GGinskalDto d)
		{
		if (!d.dat_zmena.HasValue())
			d.dat_zmena = new GGinscas().GetServerDateTime(false);
		if (!d.zmenu_prov.HasValue())
			d.zmenu_prov = SessionInfo.IxsZmp;
		}

	internal void SanitizeData(GGinskalDto d)
		{
		}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceSaveResponse<GGinskalDto>
		IGGinskal.Update(GServiceSaveRequest<GGinskalDto> request)
		=> this.Update(request, newTransaction: true);


	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GGinskalDto>
		Update(GServiceSaveRequest<GGinskalDto> request, bool newTransaction = default)
		{
		try
			{
			if (newTransaction)
				this.ReinitServerContext();
			var response = this.Trans_Commit_Update(request);
			if (newTransaction)
				this.Commit();

			return response;
			}
		catch (GException)
			{
			if (newTransaction)
				this.Rollback();
			throw;
			}
		catch (Exception error)
			{
			if (newTransaction)
				this.Rollback();
			throw this.GetUnexpectedException(error);
			}
		finally
			{
			if (newTransaction)
				this.CondDbDisconnect();
			}
		}

	public GServiceSaveResponse<GGinskalDto> Trans_Commit_Update(GServiceSaveRequest<GGinskalDto> request)
		{
		if (request.Data.datum == null || request.Data.datum.IsNullOrEmptyValue())
			throw new GDataInvalidException(31982047, nameof(request.Data.datum));

		// Reading the stored record that is to be updated.
		var storedDto = Read(request.Data).Data;

		// Computing the Zmena of the incoming values, then merging them into the stored record.
		SetComputeValue(request.Data);
		request.Data = (GGinskalDto)storedDto.MergeValues(request.Data);

		// Recalculating the Zmena.
		SetComputeValue(request.Data);
		// Sanitizing data.
		SanitizeData(request.Data);

		// Validating the resulting record.
		GDtoValidator.Validate(request.Data);

		this.Sql.DbUpdate(request.Data);

		return new GServiceSaveResponse<GGinskalDto>(request);
		}

	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	GServiceSaveResponse<GGinskalDto>
		IGGinskal.Upsert(GServiceSaveRequest<GGinskalDto> request)
		=> this.Upsert(request, newTransaction: true);


	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public GServiceSaveResponse<GGinskalDto>
		Upsert(GServiceSaveRequest<GGinskalDto> request, bool newTransaction = default)
		{
		try
			{
			if (newTransaction)
				this.ReinitServerContext();
			var response = this.Trans_Commit_Upsert(request);
			if (newTransaction)
				this.Commit();

			return response;
			}
		catch (GException)
			{
			if (newTransaction)
				this.Rollback();
			throw;
			}
		catch (Exception error)
			{
			if (newTransaction)
				this.Rollback();
			throw this.GetUnexpectedException(error);
			}
		finally
			{
			if (newTransaction)
				this.CondDbDisconnect();
			}
		}

	public GServiceSaveResponse<GGinskalDto>
		Trans_Commit_Upsert(GServiceSaveRequest<GGinskalDto> request)
		{
		var storedRecord = this.Read(new GGinskalDto {
			datum = request.Data.datum,
		}).Data;

		if (storedRecord is null)
			return this.Create(request); // If not found will call Trans_Commit_Create().
		else
			return this.Update(request); // If found will call Trans_Commit_Update().
	}
}
}
