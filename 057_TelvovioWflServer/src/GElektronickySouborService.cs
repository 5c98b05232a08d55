/*
 * Serves list and read requests for electronic file records from the vas.wflsixb table, and lets
 * other queries join those records in. CreateSelectBuilder builds the shared column list, the
 * per-record subselect and two computed values. Trans_List and Trans_Read add a where clause to
 * that builder and run it. The interface methods open a fresh server context, and that context is
 * disconnected once the call ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Ginis.DbModel.Wfl; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
//using Telvovio.Wfl.Server.ElektronickyObraz; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
	public class GElektronickySouborService : GAppLogicService<GElektronickySouborDto, GElektronickySouborFilter>, IGElektronickySoubor
	{
		/// <summary>
		/// Used both as the default alias and as the table name in the FROM clause, so with no
		/// alias given the query reads "vas.wflsixb wflsixb".
		/// </summary>
		public const string TABLE_NAME = "wflsixb";

		/// <summary>
		/// A blank or whitespace alias falls back to TABLE_NAME, so an alias of "" qualifies the
		/// key as "wflsixb.ixb".
		/// </summary>
		public GSelectBuilder CreateSelectBuilder(string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}

			// Created once per builder, and the StavUzamceni computation below reuses it for every
			// row.
			GWflEle wflEle = CreateServer<GWflEle>();

			string Qualified(string column) => tableAlias + "." + column;

			// Kept in a variable because the subselect's correlation condition refers to this same
			// qualified key.
			string firstColumnName = Qualified("ixb");

			// Every column is qualified with the alias, which lets LinkTo place several copies of
			// this select in one query. The columns tagged STAV_UZAMCENI or FORMAT_K_ARCHIVACI
			// share those tags with the Compute calls that read them.
			return new GSelectBuilder<GElektronickySouborDto>()
				.Add(firstColumnName, null, null, true)
				.AddMemberDynamicAlias(tableAlias, "typ_soub")
				.AddMemberDynamicAlias(tableAlias, "typ_zip")
				.AddMemberDynamicAlias(tableAlias, "ixs_ulo")
				.AddMemberDynamicAlias(tableAlias, "soubor")
				.AddMemberDynamicAlias(tableAlias, "soubor_pri")
				.AddMemberDynamicAlias(tableAlias, "popis")
				.AddMemberDynamicAlias(tableAlias, "dat_zmena")
				.AddMemberDynamicAlias(tableAlias, "zmenu_prov")
				.AddMemberDynamicAlias(tableAlias, "velikost")
				.AddMemberDynamicAlias(tableAlias, "typ_srv")
				.AddMemberDynamicAlias(tableAlias, "id_dms")
				.AddMemberDynamicAlias(tableAlias, "kategorie_int")
				.AddMemberDynamicAlias(tableAlias, "kategorie_exp")
				.AddMemberDynamicAlias(tableAlias, "dat_exp")
				.AddMemberDynamicAlias(tableAlias, "priz_multi")
				.AddMemberDynamicAlias(tableAlias, "ixb_nad")
				.AddMemberDynamicAlias(tableAlias, "aktivita")
				.AddMemberDynamicAlias(tableAlias, "priz_elp")
				.AddMemberDynamicAlias(tableAlias, "id_mail")
				.AddMemberDynamicAlias(tableAlias, "ixs_cer")
				.AddMemberDynamicAlias(tableAlias, "hu_sajn")
				.AddMemberDynamicAlias(tableAlias, "priz_verif")
				.AddMemberDynamicAlias(tableAlias, "popis_dms")
				.AddMemberDynamicAlias(tableAlias, "priz_verif_c")
				.AddMemberDynamicAlias(tableAlias, "stav_verif_c")
				.AddMemberDynamicAlias(tableAlias, "ixs_cer_c")
				.AddMemberDynamicAlias(tableAlias, "hu_sajn_c")
				.AddMemberDynamicAlias(tableAlias, "stav_verif")
				.AddMemberDynamicAlias(tableAlias, "priz_check", new[] { "STAV_UZAMCENI" })
				.AddMemberDynamicAlias(tableAlias, "ixs_fun_check", new[] { "STAV_UZAMCENI" })
				.AddMemberDynamicAlias(tableAlias, "dat_check_in")
				.AddMemberDynamicAlias(tableAlias, "dat_check_out")
				.AddMemberDynamicAlias(tableAlias, "soubor_h")
				.AddMemberDynamicAlias(tableAlias, "alg_h")
				.AddMemberDynamicAlias(tableAlias, "kov_typ_soub")
				.AddMemberDynamicAlias(tableAlias, "priz_system")
				.AddMemberDynamicAlias(tableAlias, "soubor_h2")
				.AddMemberDynamicAlias(tableAlias, "alg_h2")
				.AddMemberDynamicAlias(tableAlias, "dat_mpd")
				.AddMemberDynamicAlias(tableAlias, "ixs_ulo_nad")
				.AddMemberDynamicAlias(tableAlias, "subdir")
				.AddMemberDynamicAlias(tableAlias, "priz_plat_ver")
				.AddMemberDynamicAlias(tableAlias, "priz_arch_ver", new[] { "FORMAT_K_ARCHIVACI" })
				.AddMemberDynamicAlias(tableAlias, "pronom_id", new[] { "FORMAT_K_ARCHIVACI" })
				.AddMemberDynamicAlias(tableAlias, "stav_ltv")
				.AddMemberDynamicAlias(tableAlias, "dat_max_crl")
				.AddMemberDynamicAlias(tableAlias, "dat_komplet_ltv")
				.AddMemberDynamicAlias(tableAlias, "dat_over_rozh")
				.AddMemberDynamicAlias(tableAlias, "ixs_ulo_elpod")
				.AddMemberDynamicAlias(tableAlias, "dat_over_rozh_typ")
				.AddMemberDynamicAlias(tableAlias, "pronom_id_plugin")
				.From("vas." + TABLE_NAME + " " + tableAlias)
				.AddSubselect("MAX(wflhixb.ser_cislo)",
					"vas.wflhixb wflhixb",
					$"wflhixb.ixb = {firstColumnName} AND wflhixb.aktivita = {100}", alias: "ser_cislo")
				.Compute("StavUzamceni", dto =>
				{
					// Stays null when the row is not a GElektronickySouborDto, and the null is
					// then passed on to the conversion.
					StavUzamceniEnum? stav = null;
					if (dto is GElektronickySouborDto item)
					{
						stav = wflEle.StavUzamceniEDokumentu(item.priz_check, item.ixs_fun_check);
					}
					return GStavUzamceniEnum.FromStavUzamceniEnum(stav);
				}, new[] { "STAV_UZAMCENI" })
				.Compute("FormatKArchivaci", dto =>
				{
					// If pronom_id is a null reference, or priz_arch_ver is null or holds a null
					// value, the result stays null. If pronom_id holds a null value, the result is
					// NebylRozpoznan. Otherwise priz_arch_ver = 1 gives FormatVhodnyKArchivaci,
					// and any other value, such as 0, gives FormatNeniVhodnyKArchivaci.
					ElektronickySouborFormatKArchivaci? pozadovany = null;
					if (dto is GElektronickySouborDto item && item.pronom_id != null && item.priz_arch_ver != null && !item.priz_arch_ver.IsNull)
					{
						if (item.pronom_id.IsNull)
							pozadovany = ElektronickySouborFormatKArchivaci.NebylRozpoznan;
						else
							pozadovany = item.priz_arch_ver.Value == 1 ? ElektronickySouborFormatKArchivaci.FormatVhodnyKArchivaci : ElektronickySouborFormatKArchivaci.FormatNeniVhodnyKArchivaci;
					}
					return pozadovany;
				}, new[] { "FORMAT_K_ARCHIVACI" });
		}

		public GServiceListResponse<GElektronickySouborDto> Trans_List(GServiceListRequest<GElektronickySouborFilter> request)
		{
			// A null request or null filter set becomes an empty filter array, so VytvorWhere
			// always receives a collection.
			var filters = request?.Filters ?? Array.Empty<GFilter<GElektronickySouborFilter>>();
			string tableAlias = TABLE_NAME;
			return CreateSelectBuilder(tableAlias)
				.Where(VytvorWhere(tableAlias, filters))
				.ExecuteRequest<GElektronickySouborDto>(this, request);
		}

		public GServiceReadResponse<GElektronickySouborDto> Trans_Read(GServiceReadRequest<GElektronickySouborReadRequestDto> request)
		{
			// A missing request or missing data fails here with a coded exception, before anything
			// is validated or queried.
			var data = request?.Data ?? throw new GArgumentNullException(32150405, 32150001, GThisAssembly.Assembly);
			data.Validate();
			// The read becomes a single equality filter on ixb, which reuses the same
			// where-building path as the list.
			var filters = new[] { new GFilter<GElektronickySouborFilter>(GElektronickySouborFilter.ixb, OperatorEnum.Equals, data.ixb) };
			string tableAlias = TABLE_NAME;
			return CreateSelectBuilder(tableAlias)
				.Where(VytvorWhere(tableAlias, filters))
				.ExecuteRequest<GElektronickySouborDto>(this, request, true);
		}

		/// <summary>
		/// Vytvoří odkaz na elektronický soubor do libovolného selectu.
		/// Vodkaz je inner join, tudíž vrací pouze existující elektronické spisy
		/// </summary>
		/// <param name="link">includovací odkaz</param>
		/// <param name="ixbCol">sloupec, který obsahuje ixb elektronického souboru</param>
		/// <param name="tableAlias">alias tabulky, ze které se vrací elektronický soubor</param>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixbCol, string tableAlias)
		{
			// All three arguments are required. A blank column or alias would produce an invalid
			// join condition such as ".ixb = ".
			if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixbCol))
			{
				throw new GArgumentNullException(32150406, 32150001, GThisAssembly.Assembly);
			}
			// Builds the select under the caller's alias and joins it where that alias's ixb
			// equals the given column.
			link.SimpleLink(CreateSelectBuilder(tableAlias), new GWhereBuilder { tableAlias + ".ixb = " + ixbCol }.ToString(), default);
		}

		/// <summary>
		/// External callers always get their own transaction, because this passes newTransaction as
		/// true.
		/// </summary>
		GServiceListResponse<GElektronickySouborDto> IGElektronickySoubor.List(GServiceListRequest<GElektronickySouborFilter> request)
		{
			return List(request, true);
		}

		/// <summary>
		/// With newTransaction false, the call runs in the current server context and leaves the
		/// connection open for the caller. GException passes through unchanged, and any other
		/// exception is wrapped by GetUnexpectedException.
		/// </summary>
		public GServiceListResponse<GElektronickySouborDto> List(GServiceListRequest<GElektronickySouborFilter> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(request);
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
				// The disconnect is paired with the reinit above, so a connection is closed only
				// when this call opened the context.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Like List, this forces a new transaction for external callers.
		/// </summary>
		GServiceReadResponse<GElektronickySouborDto> IGElektronickySoubor.Read(GServiceReadRequest<GElektronickySouborReadRequestDto> request)
		{
			return Read(request, true);
		}

		/// <summary>
		/// Behaves like List: the context is reinitialised and then disconnected only when
		/// newTransaction is true, and exceptions are wrapped the same way.
		/// </summary>
		public GServiceReadResponse<GElektronickySouborDto> Read(GServiceReadRequest<GElektronickySouborReadRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(request);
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
