namespace Telvovio.Pap.Server
{
	using System;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	/// The GPapCommon members the procurement register (019: GEvzMaska, GEvzsesuService, GEvzspriService,
	/// GEvzspidAll*) calls and no other piece holds, on the agenda's tables as GPapCommon.Trans.cs.
	/// </summary>
	public partial class GPapCommon
	{
		/// <summary>The fragments of the row icons that GWflCommon.AddIkona* fill (as GWflspidDto names them).</summary>
		private static readonly string[] s_IkonyFragmenty = { "TYP_ENTITY_ICON", "TECHNICKE_VLASTNOSTI_ICON", "STAV_ZPRACOVANI_ICON" };

		/// <summary>Whether the list's icons are to be set: the request asks for one of the icon fragments.</summary>
		public bool NastavIkony(string[] fragments)
		{
			return fragments != null && fragments.Any(f => s_IkonyFragmenty.Contains(f));
		}

		/// <summary>
		/// A text condition on table.column (the table name is the alias) for the filter's operator: Equals
		/// compares, BeginWith matches the start, Like takes the value as its pattern, the others (Contains …)
		/// match it anywhere; LikeCaseInsensitive and LikePatUpper compare in upper case. An empty value gives "".
		/// </summary>
		public string PodmContLike(string table, string column, string op, string value)
		{
			if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
				return "";
			string col = table + "." + column, v = value.Trim().Replace("'", "''");
			switch (op)
			{
				case nameof(OperatorEnum.Equals):
					return col + " = '" + v + "'";
				case nameof(OperatorEnum.BeginWith):
					return col + " LIKE '" + v + "%'";
				case nameof(OperatorEnum.Like):
					return col + " LIKE '" + v + "'";
				case nameof(OperatorEnum.LikeCaseInsensitive):
				case nameof(OperatorEnum.LikePatUpper):
					return "UPPER(" + col + ") LIKE '%" + v.ToUpperInvariant() + "%'";
				default:
					return col + " LIKE '%" + v + "%'";
			}
		}

		/// <summary>PripojPodminku for number and date bounds (GInt16, GDecimal, GDate, GDateTime).</summary>
		public string PripojPodminku(GWhereBuilder where, string column, IGDbType od, IGDbType @do)
		{
			bool maOd = od != null && !od.IsNull, maDo = @do != null && !@do.IsNull;
			if (!maOd && !maDo)
				return "";
			if (maOd && maDo)
				where.Add(column + " >= ? AND " + column + " <= ?", od, @do);
			else
				where.Add(column + (maOd ? " >= ?" : " <= ?"), maOd ? od : @do);
			return "";
		}

		/// <summary>The highest bid number (por_cis_nab) of the request's bidders (&lt;agenda&gt;sesu) in the round cis_por; 0 without one.</summary>
		public GInt16 VratMaxPorCisNabEsu(GString ixs_pri, GInt32 cis_por, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => I16("SELECT MAX(por_cis_nab) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ?", ixs_pri, cis_por));
		}

		/// <summary>The date the request's contract was closed (dat_uza_p of &lt;agenda&gt;spri).</summary>
		public GDate VratIxsPriDatUzaP(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => Dt("SELECT dat_uza_p FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri));
		}

		/// <summary>The document type of the request's own document (its wflspid row has ixp = ixs_pri).</summary>
		public GString VratIxsTypPid(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => S("SELECT ixs_typ FROM vas.wflspid WHERE ixp = ?", ixs_pri));
		}

		/// <summary>1 when the request has financing lines (&lt;agenda&gt;spol) not cancelled (up_stav 900), else 0.</summary>
		public GInt16 NaplnFinancovani(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
				new GInt16((short)(I32("SELECT COUNT(*) FROM " + T("spol") + " WHERE ixs_pri = ? AND up_stav <> 900", ixs_pri) > 0 ? 1 : 0)));
		}

		/// <summary>
		/// The financing and contract marks of a register document (019 GEvzspidAll* lists): je_fin "A" when its contract has
		/// financing lines not cancelled (as NaplnFinancovani), else "N"; zda_sml "A" when a contract is linked to its
		/// procurement (VratSmlouvuK of the document ixp), else "N". ident_zpo, po_case and po_filuta keep the DTO's
		/// defaults (0): no file tells what they count.
		/// </summary>
		public Telvovio.Pap.Interface.GDoplnParamDto Trans_DoplnitEkoParams(GString ixs_pri, GInt16 por_cis_nab, GString ixp, GString ixs_esu, GDate dat_uza_p, GDateTime dat_pis, GString rezim)
		{
			Telvovio.Pap.Interface.GDoplnParamDto param = new Telvovio.Pap.Interface.GDoplnParamDto();
			param.je_fin = NaplnFinancovani(ixs_pri) == 1 ? "A" : "N";
			GString sml = Trans_VratSmlouvuK(ixp);
			param.zda_sml = sml == null || sml.IsNullOrEmpty ? "N" : "A";
			return param;
		}
	}
}
