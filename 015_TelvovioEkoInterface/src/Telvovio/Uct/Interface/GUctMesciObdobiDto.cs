using System;
using Telvovio.General;

namespace Telvovio.Uct.Interface {
	///<summary>
	/// Dto, ktery drzi jednotlive mesice ucetniho obdobi
	///</summary>
	[Serializable]
	public class GUctMesciObdobiDto : IGDto {
		/// <summary>
		/// Číslo měsíce
		/// </summary>
		public GInt16 Mesic { get; set; }
	}
}
