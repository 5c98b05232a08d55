/*
 * Serves list, read, create, update and upsert over the ginsapz table, where apz identifies a row.
 * Reads go through Trans_List, which selects all DTO members and applies the request filters, and
 * Trans_Read narrows that to one apz. Create and update prepare data in the same order: fill
 * defaults, fill computed audit fields, sanitize, validate against the model attributes, then
 * write. Upsert reads by apz first and picks insert or update from the result.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Gin.Server
{
	public partial class GGinsapzService : GAppLogicService<GGinsapzDto, GGinsapzFilter>, IGGinsapz
	{
		/// <summary>
		/// Default select alias and the table that filters are built against, so the two stay
		/// aligned.
		/// </summary>
		private readonly string TABLE_NAME = "ginsapz";

		/// <summary>
		/// An empty or whitespace alias falls back to the table name, and aliasPrefix goes to
		/// AddAll unchanged.
		/// </summary>
		private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
		{
			// jméno tabulky
			if (String.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}

			// sestavení
			return new GSelectBuilder<GGinsapzDto>()
				.AddAll(tableAlias, aliasPrefix)
				.FromDtoTable(tableAlias);
		}

		public GServiceListResponse<GGinsapzDto> Trans_List(GServiceListRequest<GGinsapzFilter> request)
		{
			return Select()
				.Where(VytvorWhere(TABLE_NAME, request.Filters))
				.ExecuteRequest<GGinsapzDto>(this, request);
		}

		public GServiceReadResponse<GGinsapzDto> Trans_Read(GServiceReadRequest<GGinsapzDto> request)
		{
			// validace dat
			if (request.Data.apz == null || request.Data.apz.IsNullOrEmpty) { throw new GDataInvalidException(31988007, nameof(GGinsapzDto.apz)); }

			// Vyčtení dat
			var filter = new List<GFilter<GGinsapzFilter>>();
			filter.Add(GGinsapzFilter.Apz.FilterEqual(request.Data.apz));

			// A single equality filter on apz is listed together with the caller's fragments, and
			// the first row is returned, or null when no row matches.
			return (GServiceReadResponse<GGinsapzDto>)this.Trans_List(new GServiceListRequest<GGinsapzFilter>(filter.ToArray()) { Fragments = request.Fragments }).Data.FirstOrDefault();
		}

		public GServiceSaveResponse<GGinsapzDto> Trans_Commit_Create(GServiceSaveRequest<GGinsapzDto> request)
		{
			// Validace dat
			if (request.Data.apz == null || request.Data.apz.IsNullOrEmpty) { throw new GDataInvalidException(31988008, nameof(GGinsapzDto.apz)); }


			// Computed values are set before validation, so the validator sees the filled audit
			// fields.
			SetDefaultValue(request.Data);
			SetComputeValue(request.Data);
			SanitizeData(request.Data);

			// Kontrola dat podle atributů zadaných v datovém modelu
			GDtoValidator.Validate(request.Data);

			this.Sql.DbInsert(request.Data);
			return new GServiceSaveResponse<GGinsapzDto>(request);
		}

		internal void SetDefaultValue(GGinsapzDto d)
		{
		}

		internal void SetComputeValue(GGinsapzDto d)
		{
			// Výpočet datumu změny
			if (!d.dat_zmena.HasValue())
			{
				// Set only when missing, so a change date sent by the caller is kept.
				d.dat_zmena = new GGinscas().GetServerDateTime(false);
			}

			// Výpočet provedl změnu
			if (!d.zmenu_prov.HasValue())
			{
				// The author of the change comes from the current session only when the caller
				// left it empty.
				d.zmenu_prov = this.SessionInfo.IxsZmp;
			}
		}

		internal void SanitizeData(GGinsapzDto d)
		{

		}


		public GServiceSaveResponse<GGinsapzDto> Trans_Commit_Update(GServiceSaveRequest<GGinsapzDto> request)
		{
			// Validace dat
			if (request.Data.apz == null || request.Data.apz.IsNullOrEmpty) { throw new GDataInvalidException(31988009, nameof(GGinsapzDto.apz)); }


			// Načteme aktuální data z databáze
			var currentDto = this.Read((GServiceReadRequest<GGinsapzDto>)request.Data, false).Data;

			// Převezmeme do dat z requestu pouze ty hodnoty, které jsou definovány a zároveň se liší od dat uložených na serveru
			request.Data = (GGinsapzDto)currentDto.MergeValues(request.Data);

			// After the merge, computed fields are filled only where the merged record still lacks
			// them, and SetDefaultValue is not applied on update.
			SetComputeValue(request.Data);
			SanitizeData(request.Data);

			// Kontrola dat podle atributů zadaných v datovém modelu
			GDtoValidator.Validate(request.Data);

			this.Sql.DbUpdate(request.Data);
			return new GServiceSaveResponse<GGinsapzDto>(request);
		}

		public GServiceSaveResponse<GGinsapzDto> Trans_Commit_Upsert(GServiceSaveRequest<GGinsapzDto> request)
		{
			// Test existence záznamu
			GGinsapzDto dto = this.Read((GServiceReadRequest<GGinsapzDto>)new GGinsapzDto() { apz = request.Data.apz }, false).Data;
			// A null read result means no row with this apz exists, so the same request goes to
			// Create, and a found row sends it to Update.
			if (dto == null)
			{
				// při neexistenci řádku provedeme vložení řádku
				return this.Create(request, false);
			}
			else
			{
				// při existenci řádků řádek aktualizujeme
				return this.Update(request, false);
			}
		}

	}

}
