/*
 * Extends the book DTO with three wizard fields, which start unchecked, with a null error text and
 * wiz_kind 200.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Informace o vybraných knihách.
	/// </summary>
	[Serializable]
	public class GEkoVybraneKnihyDto : GEkoKnihaDto
	{
		public bool wiz_check { get; set; }

		public GString wiz_txt_err { get; set; } = GString.Null;

		public int wiz_kind { get; set; } = 200;
	}
}
