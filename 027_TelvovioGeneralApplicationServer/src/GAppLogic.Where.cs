using System;

namespace Telvovio.General.ApplicationServer
{
	public partial class GAppLogic
	{
		/// <summary>
		/// Podmínky z filtrů klienta, každý filtr na sloupec svého FilterId (bez tabulky).
		/// </summary>
		public GWhereBuilder VytvorWhere<T>(params GFilter<T>[] filters)
		{
			return GWhereBuilder.VytvorWhere<T>(null, filters);
		}

		/// <summary>
		/// Text for the cs_* search columns (see ELDENIAServerUtils.MakeCs).
		/// </summary>
		public GString MakeCs(GString text)
		{
			return ELDENIAServerUtils.MakeCs(text);
		}

		/// <summary>Podmínka na sloupec cs_* (see ELDENIAServerUtils.FilterToCs).</summary>
		public void FilterToCs(GWhere column)
		{
			ELDENIAServerUtils.FilterToCs(column);
		}

		/// <summary>Text jako SQL literál (see ELDENIAServerUtils.Quote).</summary>
		public GString Quote(GString text)
		{
			return ELDENIAServerUtils.Quote(text);
		}
	}
}
