/*
 * Reads rows of vas.wflsinb as GWflsinbDto. Select builds the column list from a TypWflsinbSelect
 * value: a common set always, a wide block of verification, addressing and legal-reference columns
 * for Klik and RozlisitSinb, and subselected names of the processing function, the person of the
 * last change and the delivery method for Add_SK and Klik. List uses Add_SK, List_SK uses Klik,
 * and Trans_Read takes the type from its request and filters by ixb and/or ixp. The GWflCommon
 * helper is created on first use and then reused.
 */
namespace Telvovio.Wfl.Server
{
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	//using Telvovio.General.Contract; // namespace declared by no part
	using Telvovio.General.GeneratedBy;
	using Telvovio.Wfl.Interface;

	/// Služba pro načítání seznamu id záznamu z tabulky WflSinb
	public partial class GWflsinbService : GAppLogicService<GWflsinbDto, GWflsinbFilter>, IGWflsinbService
	{
		/// <summary>
		/// Default column alias, the table named in FROM, and the alias under which both list
		/// methods build their WHERE clause.
		/// </summary>
		private readonly string TABLE_NAME = "wflsinb";

		private GWflCommon m_WflServerCommon;

		/// <summary>
		/// Created by CreateServer on first read and cached for the life of this instance; in this
		/// code only the subselect branch of Select reads it.
		/// </summary>
		protected GWflCommon WflServerCommonInst
		{
			get
			{
				if (m_WflServerCommon == null)
				{
					m_WflServerCommon = CreateServer<GWflCommon>();
				}

				return m_WflServerCommon;
			}
		}

		#region private

		#region --- Pomocne pro platformu inForms ---

		/// <summary>
		/// Field "ixb" gives "wflsinb.ixb" with a blank alias and "s.ixb" with alias "s".
		/// </summary>
		private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}

			// vstupni tabulka:
			return $"{tableAlias}.{fieldName}";
		}

		#endregion / --- Pomocne pro platformu inForms ---

		#endregion / private

		#region public

		/// <inheritdoc />
		public  GServiceListResponse<GWflsinbDto> List(
			GServiceListRequest<GWflsinbFilter> request)
		{
			// Add_SK yields the common columns plus the subselects, without the wide block.
			return this.Select(TypWflsinbSelect.Add_SK).Where(this.VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWflsinbDto>(
				this,
				request);
		}

		/// <inheritdoc />
		public  GServiceListResponse<GWflsinbDto> List_SK(
			GServiceListRequest<GWflsinbFilter> request)
		{
			// Klik yields every column group, including both the wide block and the subselects.
			return this.Select(TypWflsinbSelect.Klik).Where(this.VytvorWhere(TABLE_NAME, request.Filters)).
				ExecuteRequest<GWflsinbDto>(this, request);
		}

		/// <inheritdoc />
		[GTransactionException(23900716, 23920002, typeof(GException))]
		private  GServiceReadResponse<GWflsinbDto> Trans_Read(GServiceReadRequest<GWflsinbReadRequestDto> rq)
		{
			// check not null class attributes
			if (rq.Data.ixb == null || rq.Data.ixb.IsNullOrEmpty)
			{
				// Throws only when both keys are missing; either ixb or ixp alone is enough.
				if (rq.Data.ixp == null || rq.Data.ixp.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23900717, "IXB nebo IXP");
				}
			}

			string tableAlias = TABLE_NAME;
			var whereBuilder = new GWhereBuilder();
			// Each key present adds its own Equals condition, so a request with both keys gets
			// both conditions.
			if (rq.Data.ixb != null && !rq.Data.ixb.IsNullOrEmpty)
			{
				whereBuilder.Add(tableAlias + ".ixb", OperatorEnum.Equals, rq.Data.ixb);
			}
			
			if (rq.Data.ixp != null && !rq.Data.ixp.IsNullOrEmpty)
			{
				whereBuilder.Add(tableAlias + ".ixp", OperatorEnum.Equals, rq.Data.ixp);
			}

			// The column set follows the Typ carried in the request data.
			var selBuilder = Select(rq.Data.Typ);
			selBuilder.Where(whereBuilder);

			// naplneni class
			return selBuilder.ExecuteRequest<GWflsinbDto>(this, rq, true).Data;
		}

		/// Provede vybrani dat ve vsech vypisech inForms
		/// <param name="Typ">Jaky typ selectu se bude provadet</param>
		/// <param name="tableAlias">Prefix sloupcu, pred nazvem</param>
		/// <returns></returns>
		public  GSelectBuilder Select(TypWflsinbSelect Typ = TypWflsinbSelect.Klik, string tableAlias = "")
		{
			// A blank alias falls back to the table name, matching the alias used by the list
			// methods.
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}
			var sb = new GSelectBuilder<GWflsinbDto>();
			// data pouzivana vzdy
			sb.Add(GetDatabaseColumnName("ixb", tableAlias), required: true);
			sb.Add(GetDatabaseColumnName("mailbox", tableAlias));
			sb.Add(GetDatabaseColumnName("ixp", tableAlias));
			sb.Add(GetDatabaseColumnName("message_id", tableAlias));
			sb.Add(GetDatabaseColumnName("mail_to", tableAlias));
			sb.Add(GetDatabaseColumnName("mail_from", tableAlias));
			sb.Add(GetDatabaseColumnName("dat_pod", tableAlias));
			sb.Add(GetDatabaseColumnName("stav_inb", tableAlias));
			sb.Add(GetDatabaseColumnName("zpusob_dor", tableAlias));
			sb.Add(GetDatabaseColumnName("priz_elp", tableAlias));
			sb.Add(GetDatabaseColumnName("dat_zmena", tableAlias));
			sb.Add(GetDatabaseColumnName("zmenu_prov", tableAlias));
			sb.Add(GetDatabaseColumnName("poznamka", tableAlias));
			sb.Add(GetDatabaseColumnName("ixs_fun", tableAlias));
			sb.Add(GetDatabaseColumnName("epod_s_odp", tableAlias));
			sb.Add(GetDatabaseColumnName("priz_automat", tableAlias));

			sb.Add(GetDatabaseColumnName("dat_prij", tableAlias));
			sb.Add(GetDatabaseColumnName("dat_zprac", tableAlias));
			sb.Add(GetDatabaseColumnName("dat_odp", tableAlias));

			sb.Add(GetDatabaseColumnName("ixb_nad", tableAlias));
			sb.Add(GetDatabaseColumnName("priz_rozl", tableAlias));
			sb.Add(GetDatabaseColumnName("priz_neodp", tableAlias));

			sb.Add(tableAlias + ".correlation_id");
			sb.Add(tableAlias + ".business_id");
			sb.Add(tableAlias + ".reference_id");

			sb.Add(tableAlias + ".message_type");

			// RozlisitSinb shares this block with Klik but gets no subselects below.
			if (Typ == TypWflsinbSelect.Klik || Typ == TypWflsinbSelect.RozlisitSinb)
			{ 
				sb.Add(GetDatabaseColumnName("ixs_cer", tableAlias));
				sb.Add(GetDatabaseColumnName("hu_sajn", tableAlias));
				sb.Add(GetDatabaseColumnName("dat_verif", tableAlias));
				sb.Add(GetDatabaseColumnName("aktivita", tableAlias));
				
				sb.Add(GetDatabaseColumnName("ixs_su", tableAlias));
				sb.Add(GetDatabaseColumnName("epod_s_odp", tableAlias));
				
				sb.Add(GetDatabaseColumnName("priz_verif", tableAlias));
				sb.Add(GetDatabaseColumnName("stav_verif", tableAlias));

				sb.Add(GetDatabaseColumnName("priz_verif_c", tableAlias));
				sb.Add(GetDatabaseColumnName("stav_verif_c", tableAlias));

				sb.Add(GetDatabaseColumnName("ixs_cer_c", tableAlias));
				sb.Add(GetDatabaseColumnName("hu_sajn_c", tableAlias));

				sb.Add(GetDatabaseColumnName("typ_ed", tableAlias));

				sb.Add(GetDatabaseColumnName("priz_automat", tableAlias));

				sb.Add(GetDatabaseColumnName("motorinb", tableAlias));
				sb.Add(GetDatabaseColumnName("id_vnitr_adr", tableAlias));
				sb.Add(GetDatabaseColumnName("utvar", tableAlias));
				sb.Add(GetDatabaseColumnName("znacka_odes", tableAlias));
				sb.Add(GetDatabaseColumnName("zakon_dz", tableAlias));
				sb.Add(GetDatabaseColumnName("paragraf_dz", tableAlias));
				sb.Add(GetDatabaseColumnName("odstavec_dz", tableAlias));
				sb.Add(GetDatabaseColumnName("zakon_cislo", tableAlias));
				sb.Add(GetDatabaseColumnName("zakon_rok", tableAlias));
				sb.Add(GetDatabaseColumnName("paragraf", tableAlias));
				sb.Add(GetDatabaseColumnName("odstavec", tableAlias));
				sb.Add(GetDatabaseColumnName("pismeno", tableAlias));
				sb.Add(GetDatabaseColumnName("k_rukam", tableAlias));
				sb.Add(GetDatabaseColumnName("priz_dovl_rukou", tableAlias));
				sb.Add(GetDatabaseColumnName("typ_ds_odes", tableAlias));
				sb.Add(GetDatabaseColumnName("id_ds_odes", tableAlias));
				sb.Add(GetDatabaseColumnName("sp_zn_odes", tableAlias));

				sb.Add(GetDatabaseColumnName("znacka_nase", tableAlias));
				sb.Add(GetDatabaseColumnName("dat_podpisu", tableAlias));
				sb.Add(GetDatabaseColumnName("dat_over_k", tableAlias));
				sb.Add(GetDatabaseColumnName("ixs_fsk", tableAlias));
				sb.Add(GetDatabaseColumnName("ixs_esu", tableAlias));
				sb.Add(GetDatabaseColumnName("ixs_typ", tableAlias));
				sb.Add(GetDatabaseColumnName("original", tableAlias));

				sb.Add(GetDatabaseColumnName("priz_odpoved", tableAlias));
				sb.Add(GetDatabaseColumnName("sp_zn_nase", tableAlias));
				sb.Add(GetDatabaseColumnName("ixs_esu", tableAlias));
				sb.Add(GetDatabaseColumnName("uidl", tableAlias));
			}

			// Worked cases: Klik gets both blocks, RozlisitSinb only the one above, Add_SK only
			// this one.
			if (Typ == TypWflsinbSelect.Add_SK || Typ == TypWflsinbSelect.Klik)
			{
				// Builds "nazev_ref, nazev" from the trimmed function names, matched through
				// wflsinb.ixs_fun, and returns it as column nazev_fun_zprac.
				sb.Add("(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflsinb.ixs_fun) AS nazev_fun_zprac");

				// ZMENU_PROV
				sb.Add("(SELECT " + SqlTrim("ginszmp.nazev_rf") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflsinb.zmenu_prov) AS nazev_fun_zmenuprov");

				//Pri selectu musi vratit i TXT hodnotu, protoze aplikace se na ni vazou
				WflServerCommonInst.AddSubSelectFieldZpusobDorTxt(TABLE_NAME, sb);
			}

			// Table name and alias fill the FROM clause, e.g. "vas.wflsinb wflsinb" for the
			// default alias.
			sb.From(string.Format("vas.{0} {1}", TABLE_NAME, tableAlias));

			// Returned without a WHERE clause; each caller sets its own conditions.
			return sb;
		}

		#endregion / public
	}
}
