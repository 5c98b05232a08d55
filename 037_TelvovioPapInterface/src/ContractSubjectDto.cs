/*
 * Holds one row under GTable("Seznam") as attributed wrapper-type fields. Its members from id_ext
 * to zmenu_prov reappear with the same lengths in ContractDetailDto, so a length changed here must
 * be changed there too to keep the two in step.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("Seznam")]
	public class ContractSubjectDto : IGDto
	{
		[GRequired]
		[GLength(12 )]
		public GString SubjectCode;

		[GLength(30)]
		public GString id_ext;

		[GRequired ]
		public GInt16 aktivita;

		[GLength(16)]
		public GString zkratka;

		[GLength(50)]
		public GString nazev;

		[GLength(254)]
		public GString poznamka;

		public GDate dat_od;

		public GDate dat_do;

		[GRequired ]
		public GInt16 TaxType;

		[GRequired ]
		public GInt16 s_opak;

		[GRequired ]
		public GInt16 AgType;

		[GLength(12)]
		public GString ixs_fun;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;
	}
}
