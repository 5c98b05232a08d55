namespace Telvovio.Pap.Server
{
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Pap.Interface;

	/// <summary>
	/// The GPapCommon members the procurement detail form (019 GDetailVZService) calls and no other piece holds,
	/// on the agenda's tables as GPapCommon.Trans.cs.
	/// </summary>
	public partial class GPapCommon
	{
		/// <summary>
		/// What the detail's action bar allows by the document's state (evz_stav): a new document (no ixs_pri) is only
		/// entered; up to state 20 it is edited, financed and cancelled; 20 is approved (30), 30 approved is taken back
		/// (20); a cancelled one (90) is only printed.
		/// </summary>
		public GPridelPravaDto PridelPrava(GString a_typ, GString ixs_pri, GString soutez, GInt16 evz_stav, GString ixp, GInt16 por_cis_nab, GInt16 priz_cast, bool a_detail, GInt16 s_vz)
		{
			GPridelPravaDto dto = new GPridelPravaDto();
			int stav = evz_stav == null || evz_stav.IsNull ? 0 : evz_stav.Value;
			bool novy = ixs_pri == null || ixs_pri.IsNullOrEmpty;
			bool otevreny = stav < 30;
			dto.podani = otevreny;
			dto.evidence = otevreny;
			dto.vlastnosti = !novy;
			dto.financovani = !novy && otevreny;
			dto.financovani_Visible = !novy;
			dto.schvaleni = !novy && stav == 20;
			dto.odschvaleni = !novy && stav == 30;
			dto.storno = !novy && stav < 90;
			dto.tisk = !novy;
			return dto;
		}

		/// <summary>
		/// The KPI values of a document's request (the request of vas.&lt;agenda&gt;spid.ixp): the approved financing
		/// (sum of spol.c in states 20, 30, 50) and the share contracted (aaat c_sml of c, in %), as 019 GEvzspriService
		/// reads them for a request. ixs_krk (the document's step) does not change them.
		/// </summary>
		public GDecimal[] NaplnKpiData(GString ixp, GString ixs_krk, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GDecimal[] kpi = new GDecimal[] { new GDecimal(0), new GDecimal(0) };
				GString ixs_pri = S("SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?", ixp);
				if (ixs_pri.IsNullOrEmpty)
					return kpi;
				kpi[0] = D("SELECT SUM(c) FROM " + T("spol") + " WHERE ixs_pri = ? AND up_stav IN (20, 30, 50)", ixs_pri);
				GDecimal c = D("SELECT SUM(c) FROM " + T("aaat") + " WHERE ixs_pri = ?", ixs_pri);
				GDecimal c_sml = D("SELECT SUM(c_sml) FROM " + T("aaat") + " WHERE ixs_pri = ?", ixs_pri);
				if (c.Value != 0)
					kpi[1] = new GDecimal(System.Math.Abs(System.Math.Round(c_sml.Value / c.Value * 100, 2)));
				return kpi;
			});
		}

		/// <summary>The bidder's payment data and legal form from its latest offer in the request (&lt;agenda&gt;sesu).</summary>
		public void NaplnParamIxsEsu(GString ixs_esu, GString ixs_pri, ref GString pr_forma, ref GString sk_ci, ref GString bu_ci, ref GString bu_ci_txt, ref GInt16 por_cis_nab, bool newTransaction = false)
		{
			GDataTable t = new GDataTable();
			FillDataTable(t, "SELECT pr_forma, sk_ci, bu_ci, por_cis_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixs_esu = ? ORDER BY cis_por DESC, por_cis_nab DESC", ixs_pri, ixs_esu);
			if (t.Rows.Count == 0)
				return;
			System.Data.DataRow r = t.Rows[0];
			pr_forma = GString.Parse(r[0]).Trim();
			sk_ci = GString.Parse(r[1]).Trim();
			bu_ci = GString.Parse(r[2]).Trim();
			bu_ci_txt = bu_ci + "/" + sk_ci;
			por_cis_nab = r.IsNull(3) ? new GInt16() : new GInt16(System.Convert.ToInt16(r[3]));
		}

		/// <summary>The request's sales-preparation process (&lt;agenda&gt;vprc): its number and entity, kept as the saved values
		/// that UpdVprcDetPP compares, and the number as the tooltip.</summary>
		public void NactiVprcDet(GString ixs_pri, ref GString toolTipProPP, ref GString cislo, ref GString savePP, ref GString ixs_cia, ref GString saveIxsCia, bool newTransaction = false)
		{
			GDataTable t = new GDataTable();
			FillDataTable(t, "SELECT cislo, ixs_cia FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 100", ixs_pri);
			if (t.Rows.Count == 0)
				return;
			cislo = GString.Parse(t.Rows[0][0]).Trim();
			ixs_cia = GString.Parse(t.Rows[0][1]).Trim();
			savePP = cislo;
			saveIxsCia = ixs_cia;
			toolTipProPP = cislo;
		}

		/// <summary>The highest round (cis_por) of the request's competitions (&lt;agenda&gt;ssou); 0 when none.</summary>
		public GInt32 VratMaxPorCisSou(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => I32("SELECT MAX(cis_por) FROM " + T("ssou") + " WHERE ixs_pri = ?", ixs_pri));
		}

		/// <summary>The request's undecided division items (vas.evzskdn without a category).</summary>
		public GInt32 VratIxsPriCountKdnNeu(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => I32("SELECT COUNT(*) FROM vas.evzskdn WHERE ixs_pri = ? AND kat IS NULL", ixs_pri));
		}

		/// <summary>The request's fee for the tender documents (&lt;agenda&gt;spri.c_dis_zad); 0 when none.</summary>
		public GDecimal VratUveCZad(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => D("SELECT c_dis_zad FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri));
		}

		/// <summary>The least offer the document's assignment allows (&lt;agenda&gt;spid.c_elvz_min_nab); 0 when none.</summary>
		public GDecimal VratIxpNabSmlC(GString ixp, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => D("SELECT c_elvz_min_nab FROM " + T("spid") + " WHERE ixp = ?", ixp));
		}

		/// <summary>Sets the request's category of procurement (&lt;agenda&gt;spri.kat_pru).</summary>
		public GInt16 UpdateKatPru(GString ixs_pri, GInt16 kat_pru, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => X("UPDATE " + T("spri") + " SET kat_pru = ? WHERE ixs_pri = ?", kat_pru ?? GInt16.Null, ixs_pri));
		}

		/// <summary>Sets the request's approved amount (&lt;agenda&gt;spri.c_sch).</summary>
		public GInt16 UpdCSchv(GString ixs_pri, GDecimal c_sch, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => X("UPDATE " + T("spri") + " SET c_sch = ? WHERE ixs_pri = ?", c_sch ?? GDecimal.Null, ixs_pri));
		}

		/// <summary>The real date of a plan step under §137 (ObsluzTpSkutecne with a_137: read, not written).</summary>
		public GDate ObsluzTpSkutecne137(GString a_ixs_pri, GDate a_datum, GInt16 a_priznak, bool newTransaction = false)
		{
			return ObsluzTpSkutecne(a_ixs_pri, a_datum, a_priznak, true, newTransaction);
		}

		/// <summary>
		/// Whether the competition kind blocks the form's address and signing-date requirements: a kind the code list
		/// (vas.evzcsvz) does not hold, so NastavNadTypSou gives 0.
		/// </summary>
		public bool NastavNadtypSouBlokForm(GString a_soutez, bool newTransaction = false)
		{
			return NastavNadTypSou(a_soutez == null ? "" : (string)a_soutez.Trim(), newTransaction) == 0;
		}

		/// <summary>The constants of the detail's tab 03: its text (parameter xxx_txt_03) and whether calls for offers are
		/// kept (xxx_priz_vyz 1).</summary>
		public void VratKonst03(ref string text03, ref bool priz_vyz)
		{
			text03 = (NactiParam("xxx_txt_03") ?? "").Trim();
			priz_vyz = (NactiParam("xxx_priz_vyz") ?? "").Trim() == "1";
		}

		/// <summary>
		/// The condition on the agenda's bid states (&lt;agenda&gt;cess) that GPapXxxcess adds to its list: the one the caller
		/// set in PodminkaEss (019 GDetailVZService.set_mod_05 sets it from NastavNadTypSp just before), none when unset.
		/// </summary>
		public GString NastavPodminkuEss(GInt16 a_nadTyp2, GString a_agendaRoz)
		{
			return PodminkaEss ?? new GString("");
		}

		/// <summary>
		/// Checks a bidder of an offer: the bidder's payment data and legal form (as NaplnParamIxsEsu), and whether it
		/// already bids in the round under another offer number (navrat.ok false with the text of 26600252).
		/// </summary>
		public GEsuKontrolaDto KontrolaEsu(GString ixs_pri, GString ixs_esu, GInt16 por_cis_nab, GInt32 cis_por, GInt16 ktg_typ, GString soutez, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GEsuKontrolaDto dto = new GEsuKontrolaDto { esu = new GEsuParametryDto(), navrat = new GCommonReturnDto() };
				GString pr_forma = new GString(), sk_ci = new GString(), bu_ci = new GString(), bu_ci_txt = new GString();
				GInt16 por = new GInt16();
				NaplnParamIxsEsu(ixs_esu, ixs_pri, ref pr_forma, ref sk_ci, ref bu_ci, ref bu_ci_txt, ref por);
				dto.esu.pr_forma = pr_forma;
				dto.esu.sk_ci = sk_ci;
				dto.esu.bu_ci = bu_ci;
				GInt32 jinde = I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND ixs_esu = ? AND por_cis_nab <> ?", ixs_pri, cis_por, ixs_esu, por_cis_nab ?? new GInt16(0));
				dto.navrat.ok = jinde == 0;
				if (!dto.navrat.ok)
					dto.navrat.hlas = GResources.GetResourceText(26600252);
				return dto;
			});
		}
	}
}
