/*
 * Serves the operations of the partial GSpisovnaService class: reading the list of spisovny and
 * the currently selected spisovna, and changing records through GAkceVeSpisovne and
 * GVypujcniListekService. Each method checks its request data, calls Validate on the DTO, obtains
 * a server object through CreateServer and passes the request's fields to it, then wraps the
 * result or an empty response DTO. The bulk methods loop over their items and record a success or
 * an error for each one in a GServiceGroupResponse. Only a GNonFatalException is caught for a
 * single item. Any other exception leaves the loop and reaches the generated wrapper, which rolls
 * back the whole transaction when it opened one.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using Telvovio.Adm.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Spi.Server
{
	public partial class GSpisovnaService : GAppLogicService<GSpisspiDto, GSpisovnaFilterDto>, IGSpisovna
	{
		/// <summary>
		/// Implicitní metoda pro čtení seznamu spisoven.
		/// </summary>
		public GServiceListResponse<GSpisspiDto> Trans_GetAktualniSpisovny(GServiceActionRequest<GGetAktualniSpisovnyActionRequestDto> rq)
		{
			// Data starts as an empty list, so a table with no usable rows still produces an empty
			// list and not null.
			var response = new GServiceListResponse<GSpisspiDto> { Data = new List<GSpisspiDto>() };
			// The flag defaults to true when the request, its Data, the PouzePristupneFunkci field
			// is null or the field IsNull; only an explicit value overrides it. For example, a
			// null rq gives priznak = true.
			bool priznak = rq != null && rq.Data != null
				&& rq.Data.PouzePristupneFunkci != null
				&& !rq.Data.PouzePristupneFunkci.IsNull
				? rq.Data.PouzePristupneFunkci.Value
				: true;
			GSpiGlobal spiGlobal = CreateServer<GSpiGlobal>();
			GSpisspiDataSet.SeznamDataTable dt = spiGlobal.GetAktualniSpisovny(priznak);
			// This loop only writes debug output for each raw row, including rows the next loop
			// skips. It does not change the response.
			foreach (GSpisspiDataSet.SeznamRow row in dt)
			{
				Log.Debug($"GetAktualniSpisovny: 23900659/1: ixs_spi: {row.ixs_spi}, typ_spi: {row.typ_spi}, nazev: {row.nazev}");
			}
			// Rows with a null, empty or whitespace ixs_spi are skipped, so the list can be
			// shorter than the table. For example, three rows where one has a blank ixs_spi
			// produce two DTOs.
			foreach (var spi in from spi in dt
								where spi is object && !string.IsNullOrWhiteSpace(spi.ixs_spi)
								select spi)
			{
				var tmp = new GSpisspiDto();
				tmp.FromSeznamRow(spi);
				response.Data.Add(tmp);
			}
			return response;
		}

		/// <summary>
		/// Implicitní metoda pro čtení metadat spisovny.
		/// </summary>
		public GServiceReadResponse<GSpisspiDto> Trans_GetAktualneZvolenaSpisovna(GServiceReadRequest<GGetAktualneZvolenaSpisovnaReadRequestDto> rq)
		{
			// Nejprve zkusím výchozí Ixs spisovny z kontextu serveru - v GPC je explicitní požadavek na načtení údajů o nějaké
			// konkrétní spisovně
			GString ixs_spi;
			// Assigned only in the fallback branch, when the GPC context gives no usable ixs_spi.
			GWflGlobal wflGlobal;
			string ixs_spi_str = null;
			// If any link in the null-conditional chain is null, the comparison with true fails. A
			// blank value also fails it. In both cases the code falls back to the current spisovna
			// from GWflGlobal.
			if (ServerContext?.GetGpc()?.ToDictionary()?.TryGetValue("ixs_spi", out ixs_spi_str) == true
				&& !string.IsNullOrWhiteSpace(ixs_spi_str))
				ixs_spi = ixs_spi_str;
			else
			{
				// Zkusím načítat IXS aktuální spisovny. Vytvořím serverovou instanci pro čtení do službového seznamu spisoven
				wflGlobal = CreateServer<GWflGlobal>();
				ixs_spi = wflGlobal.AktualniSpisovna;
			}

			// A missing identifier is not an error: the caller gets a response that wraps a null
			// DTO.
			if (ixs_spi == null
				|| ixs_spi.IsNullOrWhiteSpace) // Pokud v sestavách není nastavená žádná spisovna, tak nemůžu nic načíst
				return new GServiceReadResponse<GSpisspiDto>((GSpisspiDto)null);

			GSpisspi serverSpi = CreateServer<GSpisspi>();
			// The only filter is equality on ixs_spi, so the table holds every row that matches
			// this identifier.
			GSpisspiDataSet.SeznamDataTable dt = serverSpi.GetData(new List<GFilter<FilterSpisspi>>
			{
				new GFilter<FilterSpisspi>(FilterSpisspi.ixs_spi, OperatorEnum.Equals, ixs_spi)
			}.ToArray());

			// Zero matches and more than one match both return null data. A row is mapped only
			// when exactly one is found.
			if (dt.Count != 1)
				return new GServiceReadResponse<GSpisspiDto>((GSpisspiDto)null); // Nenašla se právě jedna
																				 // spisovna. Tak tohle vůbec neřeším
			var response = new GSpisspiDto();
			response.FromSeznamRow(dt.Rows.Cast<GSpisspiDataSet.SeznamRow>().First());
			return new GServiceReadResponse<GSpisspiDto>(response);
		}

		/// <summary>
		/// Ztratit ze spisovny pro jednu entitu.
		/// </summary>
		public GServiceActionResponse<GZtratitZeSpisovnyActionResponseDto> Trans_Commit_ZtratitZeSpisovny(GServiceActionRequest<GZtratitZeSpisovnyActionRequestDto> rq)
		{
			// A null rq or null Data throws before anything else. data and dto are the same
			// reference.
			GZtratitZeSpisovnyActionRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145022, 32145001);
			GZtratitZeSpisovnyActionRequestDto dto = data;
			dto.Validate();
			GAkceVeSpisovne server = CreateServer<GAkceVeSpisovne>();
			// The server call returns nothing that is used, and the response DTO stays empty.
			// Success is shown only by the absence of an exception.
			server.ZtratitZeSpisovny(dto.Ixs, dto.Rezim, dto.DatumZmeny);
			var response = new GZtratitZeSpisovnyActionResponseDto();
			return new GServiceActionResponse<GZtratitZeSpisovnyActionResponseDto>(response);
		}

		/// <summary>
		/// Hromadná akce. To samé co u <see cref="Trans_Commit_ZtratitZeSpisovny"/>.
		/// </summary>
		public GServiceGroupResponse<GZtratitZeSpisovnyHromadneResponseDto> Trans_Commit_ZtratitZeSpisovnyHromadne(GServiceGroupRequest<GZtratitZeSpisovnyHromadneRequestDto> rq)
		{
			// Same guard as the single-item form, with its own error code.
			GZtratitZeSpisovnyHromadneRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145045, 32145001);
			GZtratitZeSpisovnyHromadneRequestDto dto = data;
			dto.Validate();

			var response = new GServiceGroupResponse<GZtratitZeSpisovnyHromadneResponseDto>();
			GAkceVeSpisovne server = CreateServer<GAkceVeSpisovne>();
			// Rezim comes from the shared DTO, while the identifier and change date come from each
			// item. One GAkceVeSpisovne instance is reused for every item.
			foreach (GIxpDatZmena item in dto.Items)
			{
				GString ixp = item.Ixp;
				try
				{
					server.ZtratitZeSpisovny(ixp, dto.Rezim, item.DatZmena);
					response.AddSuccess(new GZtratitZeSpisovnyHromadneResponseDto(ixp));
				}
				catch (GNonFatalException ex)
				{
					// The error entry carries the same ixp as a success entry would, so the caller
					// can match the result to its input item.
					response.AddError(new GZtratitZeSpisovnyHromadneResponseDto(ixp), ex);
				}
			}
			return response;
		}

		/// <summary>
		/// Vrátit ztraceného evidovaného do spisovny pro jednu entitu.
		/// </summary>
		public GServiceActionResponse<GVratitZtracenyZeSpisovnyActionResponseDto> Trans_Commit_VratitZtracenyZeSpisovny(GServiceActionRequest<GVratitZtracenyZeSpisovnyActionRequestDto> rq)
		{
			// A null rq or null Data is rejected explicitly here, with the same effect as the ??
			// throw guards elsewhere.
			if (rq == null || rq.Data == null)
				throw new GArgumentNullException(ErrorCodes.E_32145023, 32145001);
			rq.Data.Validate();
			GAkceVeSpisovne server = CreateServer<GAkceVeSpisovne>();
			server.VratitZtracenyZeSpisovny(rq.Data.Ixs, rq.Data.Rezim, rq.Data.DatumZmeny);
			var response = new GVratitZtracenyZeSpisovnyActionResponseDto();
			return new GServiceActionResponse<GVratitZtracenyZeSpisovnyActionResponseDto>(response);
		}

		/// <summary>
		/// Hromadná akce. To samé co u <see cref="Trans_Commit_VratitZtracenyZeSpisovny"/>.
		/// </summary>
		public GServiceGroupResponse<GVratitZtracenyZeSpisovnyHromadneResponseDto> Trans_Commit_VratitZtracenyZeSpisovnyHromadne(GServiceActionRequest<GVratitZtracenyZeSpisovnyHromadneRequestDto> rq)
		{
			GVratitZtracenyZeSpisovnyHromadneRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145046, 32145001);
			GVratitZtracenyZeSpisovnyHromadneRequestDto dto = data;
			dto.Validate();

			var response = new GServiceGroupResponse<GVratitZtracenyZeSpisovnyHromadneResponseDto>();
			GAkceVeSpisovne server = CreateServer<GAkceVeSpisovne>();
			foreach (GIxpDatZmena item in dto.Items)
			{
				GString ixp = item.Ixp;
				try
				{
					// Same per-item pattern as the lost variant. Only a GNonFatalException is
					// recorded as an error for this ixp; other exceptions end the loop.
					server.VratitZtracenyZeSpisovny(ixp, dto.Rezim, item.DatZmena);
					response.AddSuccess(new GVratitZtracenyZeSpisovnyHromadneResponseDto(ixp));
				}
				catch (GNonFatalException ex)
				{
					response.AddError(new GVratitZtracenyZeSpisovnyHromadneResponseDto(ixp), ex);
				}
			}
			return response;
		}

		/// <summary>
		/// Vypůjčit ze spisovny.
		/// </summary>
		public GServiceActionResponse<GVypujcitZeSpisovnyResponseDto> Trans_Commit_VypujcitZeSpisovny(GServiceActionRequest<GVypujcitZeSpisovnyRequestDto> rq)
		{
			// rq?.Data can be null. The private helper then throws GArgumentNullException with
			// E_32145024.
			return new GServiceActionResponse<GVypujcitZeSpisovnyResponseDto>(VypujcitZeSpisovny(rq?.Data, CreateServer<GAkceVeSpisovne>()));
		}

		/// <summary>
		/// Hromadné vypůjčení ze spisovny.
		/// </summary>
		public GServiceGroupResponse<GVypujcitZeSpisovnyHromadneResponseDto> Trans_Commit_VypujcitZeSpisovnyHromadne(GServiceGroupRequest<GVypujcitZeSpisovnyHromadneRequestDto> rq)
		{
			GVypujcitZeSpisovnyHromadneRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145042, 32145001);
			GVypujcitZeSpisovnyHromadneRequestDto dto = data;
			dto.Validate();
			var response = new GServiceGroupResponse<GVypujcitZeSpisovnyHromadneResponseDto>();
			GAkceVeSpisovne akceVeSpisovne = CreateServer<GAkceVeSpisovne>();
			// For each ixs a separate request is built. All its fields come from the bulk DTO, so
			// only the identifier changes between calls.
			foreach (GString ixs in dto.Ixss)
			{
				try
				{
					var subRq = new GVypujcitZeSpisovnyRequestDto(ixs, dto.PrizSubVyp, dto.Rezim, dto.IxsSpi, dto.IxsSu,
						dto.IxsFun, dto.IxsEsu, dto.LicZast, dto.PorZast, dto.DatVraceni, dto.Duvod);
					// ixsVyl is the identifier returned by GAkceVeSpisovne for the loan just
					// created. It is reported with the ixs in the success entry.
					GString ixsVyl = VypujcitZeSpisovny(subRq, akceVeSpisovne)?.IxsVyl;
					response.AddSuccess(new GVypujcitZeSpisovnyHromadneResponseDto(ixs, ixsVyl));
				}
				catch (GNonFatalException ex)
				{
					// A failed item is reported with a null ixsVyl, because no loan identifier
					// exists for it.
					response.AddError(new GVypujcitZeSpisovnyHromadneResponseDto(ixs, null), ex);
				}
			}
			return response;
		}

		/// <summary>
		/// Vypůjčit ze spisovny pomocí existující instance akce nad spisovnou.
		/// </summary>
		private GVypujcitZeSpisovnyResponseDto VypujcitZeSpisovny(GVypujcitZeSpisovnyRequestDto data, GAkceVeSpisovne akceVeSpisovne)
		{
			// Validate runs here on every call. In the bulk path each built sub-request is
			// therefore validated after the bulk DTO itself.
			if (data == null || akceVeSpisovne == null)
				throw new GArgumentNullException(ErrorCodes.E_32145024, 32145001);
			data.Validate();
			// Each request property is copied one to one into the field of the loan DTO with the
			// matching snake_case name.
			var vypujceni = new GVypujceniDto
			{
				ixs_obj = data.Ixs,
				priz_sub_vyp = data.PrizSubVyp,
				rezim = data.Rezim,
				ixs_spi = data.IxsSpi,
				ixs_su = data.IxsSu,
				ixs_fun = data.IxsFun,
				ixs_esu = data.IxsEsu,
				lic_zast = data.LicZast,
				por_zast = data.PorZast,
				dat_vraceni = data.DatVraceni,
				duvod = data.Duvod
			};
			GString ixsVyl = akceVeSpisovne.VypujcitZeSpisovny(vypujceni);
			var response = new GVypujcitZeSpisovnyResponseDto { IxsVyl = ixsVyl };
			return response;
		}

		/// <summary>
		/// Vrátit hromadně.
		/// </summary>
		public GServiceGroupResponse<GVratitVypujckuZeSpisovnyHromadneResponseDto> Trans_Commit_VratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GVratitVypujckuZeSpisovnyHromadneRequestDto> rq)
		{
			GVratitVypujckuZeSpisovnyHromadneRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145043, 32145001);
			GVratitVypujckuZeSpisovnyHromadneRequestDto dto = data;
			dto.Validate();
			var response = new GServiceGroupResponse<GVratitVypujckuZeSpisovnyHromadneResponseDto>();
			// This server looks up the lending slip by ixp and then returns or loses the loan.
			var server = CreateServer<GVypujcniListekService>();
			foreach (var ixp in dto.Ixps)
			{
				try
				{
					// A missing slip is turned into a GNonFatalException with resource text
					// E_32145038. The item is then recorded as an error instead of stopping the
					// batch.
					var vypujcniListek = server.GetVypujcniListek(ixp) ?? throw new GNonFatalException(GResources.GetResourceText(ErrorCodes.E_32145038));
					// The call is wrapped as a group request with a single selected work DTO,
					// carrying ixs_vyl and priz_vyp from the slip that was found. Its return value
					// is ignored.
					server.VratitVypujcku(new GServiceGroupRequest<GVypujckaGroupRequestDto>(new GVypujckaGroupRequestDto { Selected = new GVypujceniWorkDto[] { new GVypujceniWorkDto { ixs_vyl = vypujcniListek.ixs_vyl, priz_vyp = vypujcniListek.priz_vyp } } }));
					response.AddSuccess(new GVratitVypujckuZeSpisovnyHromadneResponseDto(ixp));
				}
				catch (GNonFatalException ex)
				{
					response.AddError(new GVratitVypujckuZeSpisovnyHromadneResponseDto(ixp), ex);
				}
			}
			return response;
		}

		/// <summary>
		/// Ztratit hromadně
		/// </summary>
		public GServiceGroupResponse<GZtratitVypujckuZeSpisovnyHromadneResponseDto> Trans_Commit_ZtratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GZtratitVypujckuZeSpisovnyHromadneRequestDto> rq)
		{
			GZtratitVypujckuZeSpisovnyHromadneRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145044, 32145001);
			GZtratitVypujckuZeSpisovnyHromadneRequestDto dto = data;
			dto.Validate();
			var response = new GServiceGroupResponse<GZtratitVypujckuZeSpisovnyHromadneResponseDto>();
			var server = CreateServer<GVypujcniListekService>();
			foreach (var ixp in dto.Ixps)
			{
				try
				{
					// Same lookup and single-item group request as the bulk return above, but it
					// calls ZtratitVypujcku.
					var vypujcniListek = server.GetVypujcniListek(ixp) ?? throw new GNonFatalException(GResources.GetResourceText(ErrorCodes.E_32145038));
					server.ZtratitVypujcku(new GServiceGroupRequest<GVypujckaGroupRequestDto>(new GVypujckaGroupRequestDto { Selected = new GVypujceniWorkDto[] { new GVypujceniWorkDto { ixs_vyl = vypujcniListek.ixs_vyl, priz_vyp = vypujcniListek.priz_vyp } } }));
					response.AddSuccess(new GZtratitVypujckuZeSpisovnyHromadneResponseDto(ixp));
				}
				catch (GNonFatalException ex)
				{
					response.AddError(new GZtratitVypujckuZeSpisovnyHromadneResponseDto(ixp), ex);
				}
			}
			return response;
		}

		/// <summary>
		/// Hromadně přemístit dokumenty a spisy z jednoho umístění do jiného.
		/// </summary>
		public GServiceActionResponse<GPremistitDokumentSpisActionResponseDto> Trans_Commit_PremistitDokumentSpis(GServiceActionRequest<GPremistitDokumentSpisActionRequestDto> rq)
		{
			GPremistitDokumentSpisActionRequestDto data = rq?.Data ?? throw new GArgumentNullException(ErrorCodes.E_32145025, 32145001);
			GPremistitDokumentSpisActionRequestDto dto = data;
			dto.Validate();

			var serverSpi = CreateServer<GAkceVeSpisovne>();
			// All ixps go to GAkceVeSpisovne in one call, so there is no per-item result and the
			// response stays empty.
			serverSpi.PremistitDokSpisHromadne(dto.Ixps, dto.IxsZupCurrent, dto.IxsZupNew);

			var response = new GPremistitDokumentSpisActionResponseDto();
			return new GServiceActionResponse<GPremistitDokumentSpisActionResponseDto>(response);
		}

		/// <summary>
		/// Schválit žádost o výpůjčku.
		/// </summary>
		public GServiceActionResponse<GSchvalitZadostOVypujckuActionResponseDto> SchvalitZadostOVypujcku(GServiceActionRequest<GSchvalitZadostOVypujckuActionRequestDto> rq)
		{
			// Unlike the Trans_ methods, this one has no open and commit logic of its own around
			// it here.
			if (rq == null || rq.Data == null)
				throw new GArgumentNullException(ErrorCodes.E_23900513, 32145001);
			rq.Data.Validate();

			var server = CreateServer<GAkceVeSpisovne>();
			server.SchvalitZadostOVypujcku(rq.Data.IxsVyl);

			return new GServiceActionResponse<GSchvalitZadostOVypujckuActionResponseDto>(new GSchvalitZadostOVypujckuActionResponseDto());
		}

		/// <summary>
		/// Vrátit výpůjčku z entitní karty, null ošetřen
		/// </summary>
		public GServiceActionResponse<GAkceSVypujckouEntityActionResponseDto> VratitVypujckuEntity(GServiceActionRequest<GAkceSVypujckouEntityActionRequestDto> rq)
		{
			// The incoming DTO is changed in place, and typAkce is forced to vraceni. When rq or
			// Data is null the assignment is skipped and AkceSVypujckou throws.
			if (rq?.Data != null)
				rq.Data.typAkce = TypAkceSVypujckami.vraceni;
			return AkceSVypujckou(rq);
		}

		/// <summary>
		/// Akce s výpůjčkou z entitní karty
		/// </summary>
		public GServiceActionResponse<GAkceSVypujckouEntityActionResponseDto> AkceSVypujckou(GServiceActionRequest<GAkceSVypujckouEntityActionRequestDto> rq)
		{
			if (rq == null || rq.Data == null)
				throw new GArgumentNullException(ErrorCodes.E_23900652, 32145001);
			// When IxsVyl is missing, an Ixp is required. The slip is looked up by Ixp and its
			// ixs_vyl is written back into rq.Data before the action runs.
			if (rq.Data.IxsVyl == null || rq.Data.IxsVyl.IsNullOrEmpty)
			{
				if (rq.Data.Ixp == null || rq.Data.Ixp.IsNullOrEmpty)
					throw new GArgumentNullException(ErrorCodes.E_23900655, 32145001);
				var server = CreateServer<GVypujcniListekService>();
				var dto = server.GetVypujcniListek(rq.Data.Ixp) ?? throw new GNonFatalException(GResources.GetResourceText(ErrorCodes.E_32145038));
				rq.Data.IxsVyl = dto.ixs_vyl;
			}

			GAkceSVypujckouEntityActionResponseDto response = new GAkceSVypujckouEntityActionResponseDto();
			// The response returns the IxsVyl that was actually used, either the one given or the
			// one found by lookup.
			response.IxsVyl = rq.Data.IxsVyl;

			var serverSpi = CreateServer<GAkceVeSpisovne>();
			serverSpi.AkceSVypujckou(rq.Data.IxsVyl, rq.Data.typAkce, rq.Data.duvod);

			return new GServiceActionResponse<GAkceSVypujckouEntityActionResponseDto>(response);
		}

		/// <summary>
		/// Metoda k dílčímu aktualizování IXS, pokud při zobrazení ještě nebylo známo. Doplní IXS výpůjčních lístků, které chybí.
		/// </summary>
		public GServiceReadResponse<GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto> Trans_GetIdentifikatoryVypujcnihoListku(GServiceReadRequest<GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto> request)
		{
			GVypujcniListekService vypujcniListekService = CreateServer<GVypujcniListekService>();
			// Items with a null or blank ixp are dropped. A null request, Data or Items gives a
			// null array. The items are changed in place, and ToArray runs the lookups.
			GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto[] items = request?.Data?.Items?.Where(i => i?.ixp != null && !i.ixp.IsNullOrWhiteSpace).Select(i =>
			{
				// An existing ixs_vyl is kept. If no slip is found, ixs_vyl stays null.
				if (i.ixs_vyl == null || i.ixs_vyl.IsNull)
					i.ixs_vyl = vypujcniListekService.GetVypujcniListek(i.ixp)?.ixs_vyl; // Zjistím IXS výpůjčního lístku podle IXP
				return i;
			}).ToArray();
			return new GServiceReadResponse<GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto>(new GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto(items));
		}
	}
}
