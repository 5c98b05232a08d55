/*
 * Holds one row as a set of public typed fields. The attributes on the fields mark which fields
 * are required and the largest length allowed for string fields, under the table name given on the
 * class.
 */
namespace Telvovio.Eko.Interface
{
    using Newtonsoft.Json;
	using Telvovio.General;

	[GTable("Seznam")]
	public class GEkovrccDto : IGDto
	{
		[GRequired,GLength(12)]
		public GString ixs_rci;
		[GRequired]
		public GInt16 radek_sc;
		[GRequired]
		public GInt16 id_sci;
		[GLength(100)]
		public GString hodnota_o1;
		[GLength(100)]
		public GString hodnota_o2;
		[GLength(100)]
		public GString hodnota_o3;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired,GLength(12)]
		public GString zmenu_prov;

		/// <summary>
		/// From here on, fields have no required or length attributes.
		/// </summary>
		public GString nazev_o1;
		public GString nazev_o2;
		public GString nazev_o3;
		public GString poznamka_o1;
		public GString poznamka_o2;
		public GString poznamka_o3;
		public GInt16 rok_od;
		public GInt16 rok_do;
		public GString nazev_sci;
		public GString popis;
	}

}
