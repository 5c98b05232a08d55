using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// <para>
	/// Aplikační služba <see cref="GProfilDoruceniService"/> pro datový typ <see cref="GProfilDoruceniDto"/>
	/// </para>
	/// </summary>
	///<remarks>
	/// Profil doručení u služby EPOD
	///</remarks>
	/// 
	public class GProfilDoruceniService : GAppLogicService<GProfilDoruceniDto, GProfilDoruceniFilter>, IGProfilDoruceni, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		/// <summary>
		/// Tabulka.
		/// </summary>
		public const string TABLE_NAME = "wflspio";

		/// <summary>
		/// Prefix tabulky.
		/// </summary>
		public const string TABLE_PREFIX_DEFAULT = "pdor";


		/// <summary>
		/// Jméno aliasu tabulky pro daný prefix.
		/// </summary>
		/// <param name="prefix">Prefix tabulky.</param>
		public static string TableAlias(string prefix)
		{
			return prefix + "pr";
		}

		/// <summary>
		/// Sestaví dotaz pro výběr záznamů včetně poddotazů a propojení na související služby.
		/// </summary>
		private GSelectBuilder Select(string tableAlias = 
		""
	, string aliasPrefix = GProfilDoruceniService.TABLE_PREFIX_DEFAULT)
		{
			if (String.IsNullOrWhiteSpace(tableAlias))
				tableAlias = TableAlias(aliasPrefix);

			string rad = Configuration.GetDatabaseParameter("gin_rad_esusap").Trim();
			if (string.IsNullOrWhiteSpace(rad) || rad.Any(c => (c < '0' || c > '9') && c != ',' && !char.IsWhiteSpace(c)))
				rad = "0";

			return new GSelectBuilder<GProfilDoruceniDto>().
				AddMemberDynamicAlias(tableAlias, "ixp").
				AddMemberDynamicAlias(tableAlias, "lic").
				AddMemberDynamicAlias(tableAlias, "por_cislo").
				AddMemberDynamicAlias(tableAlias, "stat").
				AddMemberDynamicAlias(tableAlias, "psc").
				AddMemberDynamicAlias(tableAlias, "dat_odes").
				AddMemberDynamicAlias(tableAlias, "znacka_odes").
				AddMemberDynamicAlias(tableAlias, "dat_ze_dne").
				AddMemberDynamicAlias(tableAlias, "pod_cis").
				AddMemberDynamicAlias(tableAlias, "zpusob_dor").
				AddMemberDynamicAlias(tableAlias, "druh_zas").
				AddMemberDynamicAlias(tableAlias, "druh_zas_zach").
				AddMemberDynamicAlias(tableAlias, "dat_predani").
				AddMemberDynamicAlias(tableAlias, "dat_prij_pod").
				AddMemberDynamicAlias(tableAlias, "ixs_esu").
				AddMemberDynamicAlias(tableAlias, "poznamka").
				AddMemberDynamicAlias(tableAlias, "ixs_su_pod").
				AddMemberDynamicAlias(tableAlias, "ixs_su_do").
				AddMemberDynamicAlias(tableAlias, "s_pio").
				AddMemberDynamicAlias(tableAlias, "dat_zmena").
				AddMemberDynamicAlias(tableAlias, "zmenu_prov").
				AddMemberDynamicAlias(tableAlias, "lic_zast").
				AddMemberDynamicAlias(tableAlias, "por_zast").
				AddMemberDynamicAlias(tableAlias, "ixb_epod").
				AddMemberDynamicAlias(tableAlias, "stav_epod").
				AddMemberDynamicAlias(tableAlias, "epod_odp").
				AddMemberDynamicAlias(tableAlias, "epod_s_odp").
				AddMemberDynamicAlias(tableAlias, "ixb_odp").
				AddMemberDynamicAlias(tableAlias, "stav_verif").
				AddMemberDynamicAlias(tableAlias, "rok").
				AddMemberDynamicAlias(tableAlias, "priz_verif").
				AddMemberDynamicAlias(tableAlias, "ixs_cer").
				AddMemberDynamicAlias(tableAlias, "hu_sajn").
				AddMemberDynamicAlias(tableAlias, "priz_verif_c").
				AddMemberDynamicAlias(tableAlias, "stav_verif_c").
				AddMemberDynamicAlias(tableAlias, "ixs_cer_c").
				AddMemberDynamicAlias(tableAlias, "hu_sajn_c").
				AddMemberDynamicAlias(tableAlias, "ixs_lpc").
				AddMemberDynamicAlias(tableAlias, "id_vnitr_adr").
				AddMemberDynamicAlias(tableAlias, "utvar").
				AddMemberDynamicAlias(tableAlias, "sp_zn_odes").
				AddMemberDynamicAlias(tableAlias, "znacka_nase").
				AddMemberDynamicAlias(tableAlias, "sp_zn_nase").
				AddMemberDynamicAlias(tableAlias, "zakon_rok").
				AddMemberDynamicAlias(tableAlias, "zakon_cislo").
				AddMemberDynamicAlias(tableAlias, "paragraf").
				AddMemberDynamicAlias(tableAlias, "odstavec").
				AddMemberDynamicAlias(tableAlias, "pismeno").
				AddMemberDynamicAlias(tableAlias, "barcode").
				AddMemberDynamicAlias(tableAlias, "dat_doruc").
				From($"vas.{TABLE_NAME} {tableAlias}").
				AddSubselect("gdpr_ginsesu.esu_txt", "vas.ginsesu gdpr_ginsesu", $"gdpr_ginsesu.ixs_esu = {tableAlias}.ixs_esu AND gdpr_ginsesu.ur_pri IN (" + rad + ")", "esu_txt").
				AddSubselect(Database.DBConst.Substring("gdpr_gindesu.zast_txt", 0, 25),
 "vas.gindesu gdpr_gindesu", $"gdpr_gindesu.ixs_esu = {tableAlias}.ixs_esu AND gdpr_gindesu.lic = {tableAlias}.lic_zast AND gdpr_gindesu.por_zast = {tableAlias}.por_zast", "zast_txt").
				Link("ZmenuProvedl", l => CreateServer<GGinszmpService>().LinkTo(l, tableAlias + ".zmenu_prov",
      tableAlias+"zp")).
				Link("ElektronickePodani", l => CreateServer<GElektronickePodaniService>().LinkTo(l, tableAlias + ".ixb_epod",
      tableAlias+"ep"));
		}

		/// <summary>
		/// Připojí výběr této služby k propojení přes zadaný sloupec s ixp.
		/// </summary>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string tableAlias)
		{
			if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixpCol))
				throw new GArgumentNullException(32150282, 32150001, GThisAssembly.Assembly);

			link.SimpleLink(Select(tableAlias), new GWhereBuilder { $"{tableAlias}.ixp = {ixpCol}" }.ToString());
		}

		/// <summary>
		/// Získá data pro daný příkaz.
		/// </summary>
		public GServiceReadResponse<GProfilDoruceniDto> Trans_Read(GServiceReadRequest<GProfilDoruceniReadRequestDto> request)
		{
			if (request?.Data == null)
				throw new GArgumentNullException(32150283, 32150001, GThisAssembly.Assembly);

			GDtoValidator.Validate(request.Data);

			string tableAlias = TABLE_PREFIX_DEFAULT;

			return Select(tableAlias).
				Where($"{tableAlias}.ixp", OperatorEnum.Equals, request.Data.ixp).
				ExecuteRequest<GProfilDoruceniDto>(this, request, true);
		}

		/// <summary>
		/// Zpracování služby.
		/// </summary>
		/// <param name="request">Veškerá data pro požadavek.</param>
		public GServiceListResponse<GProfilDoruceniDto> Trans_List(GServiceListRequest<GProfilDoruceniFilter> request)
		{
			string tableAlias = TABLE_PREFIX_DEFAULT;

			return Select(tableAlias).
				Where(this.VytvorWhere(tableAlias, request.Filters)).
				ExecuteRequest<GProfilDoruceniDto>(this, request);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceReadResponse<GProfilDoruceniDto> IGProfilDoruceni.Read(GServiceReadRequest<GProfilDoruceniReadRequestDto> request)
		{
			return Read(request, true);
		}

		/// <summary>
		/// Načte záznam, volitelně v nové transakci.
		/// </summary>
		/// <param name="request">Veškerá data pro požadavek.</param>
		/// <param name="newTransaction">Zda se má otevřít nová transakce.</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		public GServiceReadResponse<GProfilDoruceniDto> Read(GServiceReadRequest<GProfilDoruceniReadRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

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
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceListResponse<GProfilDoruceniDto> IGProfilDoruceni.List(GServiceListRequest<GProfilDoruceniFilter> request)
		{
			return List(request, true);
		}

		/// <summary>
		/// Vrátí seznam záznamů, volitelně v nové transakci.
		/// </summary>
		/// <param name="request">Veškerá data pro požadavek.</param>
		/// <param name="newTransaction">Zda se má otevřít nová transakce.</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		public GServiceListResponse<GProfilDoruceniDto> List(GServiceListRequest<GProfilDoruceniFilter> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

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
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}
}
