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
	/// Aplikační služba <see cref="GElektronickePodaniService"/> pro datový typ <see cref="GElektronickePodaniDto"/>
	/// </para>
	/// </summary>
	///<remarks>
	/// Služba pro práci s elektronickými podáními
	///</remarks>
	/// 
	public class GElektronickePodaniService : GAppLogicService<GElektronickePodaniDto, GElektronickePodaniFilter>, IGElektronickePodani, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		/// <summary>
		/// Tabulka.
		/// </summary>
		public const string TABLE_NAME = "wflsinb";

		/// <summary>
		/// Prefix tabulky.
		/// </summary>
		public const string TABLE_PREFIX_DEFAULT = "elp";


		/// <summary>
		/// Jméno aliasu tabulky pro daný prefix.
		/// </summary>
		/// <param name="prefix">Prefix tabulky.</param>
		public static string TableAlias(string prefix)
		{
			return prefix + "ep";
		}

		/// <summary>
		/// Sestaví dotaz pro výběr záznamů včetně propojení na související služby.
		/// </summary>
		private GSelectBuilder Select(string tableAlias = 
		""
	, string aliasPrefix = GElektronickePodaniService.TABLE_PREFIX_DEFAULT)
		{
			if (String.IsNullOrWhiteSpace(tableAlias))
				tableAlias = TableAlias(aliasPrefix);

			return new GSelectBuilder<GElektronickePodaniDto>().
				AddMemberDynamicAlias(tableAlias, "ixb", null, true).
				AddMemberDynamicAlias(tableAlias, "mailbox").
				AddMemberDynamicAlias(tableAlias, "uidl").
				AddMemberDynamicAlias(tableAlias, "message_id").
				AddMemberDynamicAlias(tableAlias, "mail_to").
				AddMemberDynamicAlias(tableAlias, "mail_from").
				AddMemberDynamicAlias(tableAlias, "dat_pod").
				AddMemberDynamicAlias(tableAlias, "stav_inb").
				AddMemberDynamicAlias(tableAlias, "zpusob_dor").
				AddMemberDynamicAlias(tableAlias, "priz_elp").
				AddMemberDynamicAlias(tableAlias, "ixs_cer").
				AddMemberDynamicAlias(tableAlias, "priz_verif").
				AddMemberDynamicAlias(tableAlias, "hu_sajn").
				AddMemberDynamicAlias(tableAlias, "dat_verif").
				AddMemberDynamicAlias(tableAlias, "aktivita").
				AddMemberDynamicAlias(tableAlias, "dat_zmena").
				AddMemberDynamicAlias(tableAlias, "zmenu_prov").
				AddMemberDynamicAlias(tableAlias, "poznamka").
				AddMemberDynamicAlias(tableAlias, "ixs_fun").
				AddMemberDynamicAlias(tableAlias, "ixs_su").
				AddMemberDynamicAlias(tableAlias, "ixp").
				AddMemberDynamicAlias(tableAlias, "ixb_nad").
				AddMemberDynamicAlias(tableAlias, "priz_rozl").
				AddMemberDynamicAlias(tableAlias, "epod_s_odp").
				AddMemberDynamicAlias(tableAlias, "stav_verif").
				AddMemberDynamicAlias(tableAlias, "dat_prij").
				AddMemberDynamicAlias(tableAlias, "dat_zprac").
				AddMemberDynamicAlias(tableAlias, "dat_odp").
				AddMemberDynamicAlias(tableAlias, "priz_verif_c").
				AddMemberDynamicAlias(tableAlias, "stav_verif_c").
				AddMemberDynamicAlias(tableAlias, "ixs_cer_c").
				AddMemberDynamicAlias(tableAlias, "hu_sajn_c").
				AddMemberDynamicAlias(tableAlias, "priz_neodp").
				AddMemberDynamicAlias(tableAlias, "typ_ed").
				AddMemberDynamicAlias(tableAlias, "priz_automat").
				AddMemberDynamicAlias(tableAlias, "id_vnitr_adr").
				AddMemberDynamicAlias(tableAlias, "utvar").
				AddMemberDynamicAlias(tableAlias, "motorinb").
				AddMemberDynamicAlias(tableAlias, "znacka_odes").
				AddMemberDynamicAlias(tableAlias, "zakon_dz").
				AddMemberDynamicAlias(tableAlias, "paragraf_dz").
				AddMemberDynamicAlias(tableAlias, "odstavec_dz").
				AddMemberDynamicAlias(tableAlias, "priz_dovl_rukou").
				AddMemberDynamicAlias(tableAlias, "k_rukam").
				AddMemberDynamicAlias(tableAlias, "id_ds_odes").
				AddMemberDynamicAlias(tableAlias, "typ_ds_odes").
				AddMemberDynamicAlias(tableAlias, "zakon_rok").
				AddMemberDynamicAlias(tableAlias, "zakon_cislo").
				AddMemberDynamicAlias(tableAlias, "paragraf").
				AddMemberDynamicAlias(tableAlias, "odstavec").
				AddMemberDynamicAlias(tableAlias, "pismeno").
				AddMemberDynamicAlias(tableAlias, "sp_zn_odes").
				AddMemberDynamicAlias(tableAlias, "znacka_nase").
				AddMemberDynamicAlias(tableAlias, "sp_zn_nase").
				AddMemberDynamicAlias(tableAlias, "dat_mpd0").
				AddMemberDynamicAlias(tableAlias, "duvod_chyby").
				AddMemberDynamicAlias(tableAlias, "typ_duv_del").
				AddMemberDynamicAlias(tableAlias, "dat_podpisu").
				AddMemberDynamicAlias(tableAlias, "dat_over_k").
				AddMemberDynamicAlias(tableAlias, "correlation_id").
				AddMemberDynamicAlias(tableAlias, "business_id").
				AddMemberDynamicAlias(tableAlias, "reference_id").
				AddMemberDynamicAlias(tableAlias, "message_type").
				AddMemberDynamicAlias(tableAlias, "ixs_fsk").
				AddMemberDynamicAlias(tableAlias, "ixs_esu").
				AddMemberDynamicAlias(tableAlias, "ixs_exu").
				AddMemberDynamicAlias(tableAlias, "ixb_el_pod_nad").
				AddMemberDynamicAlias(tableAlias, "ixs_typ").
				AddMemberDynamicAlias(tableAlias, "original").
				AddMemberDynamicAlias(tableAlias, "priz_odpoved").
				AddMemberDynamicAlias(tableAlias, "duvod_stor").
				From($"vas.{TABLE_NAME} {tableAlias}").
				Link("ZmenuProvedl", l => CreateServer<GGinszmpService>().LinkTo(l, tableAlias + ".zmenu_prov",
      tableAlias+"zp")).
				Link("VlastnikFunkce", l => CreateServer<GGinsfunService>().LinkTo(l, tableAlias + ".ixs_fun",
      tableAlias+"f")).
				Link("VlastnikSpisovyUzel", l => CreateServer<GGinspodService>().LinkTo(l, tableAlias + ".ixs_su",
      tableAlias+"s"));
		}

		/// <summary>
		/// Připojí výběr této služby k propojení přes zadaný sloupec s ixb.
		/// </summary>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixbCol, string tableAlias)
		{
			if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixbCol))
				throw new GArgumentNullException(32150284, 32150001, GThisAssembly.Assembly);

			link.SimpleLink(Select(tableAlias), $"{tableAlias}.ixb = {ixbCol}");
		}

		/// <summary>
		/// Získá data pro daný příkaz.
		/// </summary>
		public GServiceReadResponse<GElektronickePodaniDto> Trans_Read(GServiceReadRequest<GElektronickePodaniReadRequestDto> request)
		{
			if (request?.Data == null)
				throw new GArgumentNullException(32150285, 32150001, GThisAssembly.Assembly);

			GDtoValidator.Validate(request.Data);

			string tableAlias = TABLE_PREFIX_DEFAULT;

			return Select(tableAlias).
				Where($"{tableAlias}.ixb", OperatorEnum.Equals, request.Data.ixb).
				ExecuteRequest<GElektronickePodaniDto>(this, request, true);
		}

		/// <summary>
		/// Zpracování služby.
		/// </summary>
		/// <param name="request">Veškerá data pro požadavek.</param>
		public GServiceListResponse<GElektronickePodaniDto> Trans_List(GServiceListRequest<GElektronickePodaniFilter> request)
		{
			string tableAlias = TABLE_PREFIX_DEFAULT;

			return Select(tableAlias).
				Where(this.VytvorWhere(tableAlias, request.Filters)).
				ExecuteRequest<GElektronickePodaniDto>(this, request);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceReadResponse<GElektronickePodaniDto> IGElektronickePodani.Read(GServiceReadRequest<GElektronickePodaniReadRequestDto> request)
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
		public GServiceReadResponse<GElektronickePodaniDto> Read(GServiceReadRequest<GElektronickePodaniReadRequestDto> request, bool newTransaction = false)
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
		GServiceListResponse<GElektronickePodaniDto> IGElektronickePodani.List(GServiceListRequest<GElektronickePodaniFilter> request)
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
		public GServiceListResponse<GElektronickePodaniDto> List(GServiceListRequest<GElektronickePodaniFilter> request, bool newTransaction = false)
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
