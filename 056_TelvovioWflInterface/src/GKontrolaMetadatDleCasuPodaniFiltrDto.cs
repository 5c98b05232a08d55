/*
 * Holds five filter values (`Rok`, `Mesic`, `Agenda` and two Ixs strings), each starting as its
 * type's Null value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GKontrolaMetadatDleCasuPodaniFiltrDto : IGDto
	{
		public GInt16 Rok { get; set; } = GInt16.Null;

		public GInt16 Mesic { get; set; } = GInt16.Null;

		public GInt16 Agenda { get; set; } = GInt16.Null;

		public GString IxsSuVlastnik { get; set; } = GString.Null;

		public GString IxsFunVlastnik { get; set; } = GString.Null;
	}
}
