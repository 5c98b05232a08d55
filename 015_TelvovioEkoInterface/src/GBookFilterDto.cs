using Telvovio.General;
using System;
using System.Xml.Serialization;

namespace Telvovio.Eko.Interface
{
	/// <summary>Filtr pro agendy LH, ID, PA (materiál).</summary>
	/// <typeparam name="TFilterId">Enum filtrů.</typeparam>
	/// <seealso cref="IGFilterDto{TFilterId}" />
	public class GBookFilterDto<TFilterId> : IGFilterDto<TFilterId> where TFilterId : Enum
	{
		/// <summary>Řada</summary>
		[GFilter]
		public GBaseFilter<GString> ixp_den;

		/// <summary>Rok</summary>
		[GFilter]
		public GBaseFilter<GInt16> rok;

		/// <summary>Účtovací stupeň deníku</summary>
		[GFilter]
		public GBaseFilter<GInt16> ktg_den;

		/// <summary>Typ agendy</summary>
		[GFilter]
		public GInt16 typ_ag;
	}
}
