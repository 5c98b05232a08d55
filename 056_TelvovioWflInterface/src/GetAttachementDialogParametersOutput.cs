/*
 * Holds eight GInt16 values as settable properties of an IGDto, each named after the parameter it
 * carries. One constructor fills all eight in a single call; the other leaves them unset.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GetAttachementDialogParametersOutput : IGDto
	{
		#region Properties

		#region gin_ele_priktza

		/// <summary>
		/// gin_ele_priktza
		/// </summary>
		public GInt16 gin_ele_priktza { get; set; }

		#endregion gin_ele_priktza
		#region gin_ele_okprepk

		/// <summary>
		/// gin_ele_okprepk
		/// </summary>
		public GInt16 gin_ele_okprepk { get; set; }

		#endregion gin_ele_okprepk
		#region gin_ele_infkofo

		/// <summary>
		/// gin_ele_infkofo
		/// </summary>
		public GInt16 gin_ele_infkofo { get; set; }

		#endregion gin_ele_infkofo
		#region gin_pdf_pictpos

		/// <summary>
		/// gin_pdf_pictpos
		/// </summary>
		public GInt16 gin_pdf_pictpos { get; set; }

		#endregion gin_pdf_pictpos
		#region epk_povumipod

		/// <summary>
		/// epk_povumipod
		/// </summary>
		public GInt16 epk_povumipod { get; set; }
		#endregion epk_povumipod

		#region gin_ele_prifp

		/// <summary>
		/// gin_ele_prifp
		/// </summary>
		public GInt16 gin_ele_prifp { get; set; }

		#endregion gin_ele_prifp

		#region gin_ele_prifc

		/// <summary>
		/// gin_ele_prifc
		/// </summary>
		public GInt16 gin_ele_prifc { get; set; }

		#endregion gin_ele_prifc

		#region gin_ele_dmsprev

		/// <summary>
		/// gin_ele_dmsprev
		/// </summary>
		public GInt16 gin_ele_dmsprev { get; set; }

		#endregion gin_ele_dmsprev

		#endregion Properties

		#region Class Life-cycle

		/// <summary>
		/// Leaves every property null; callers then set them one by one.
		/// </summary>
		public GetAttachementDialogParametersOutput()
		{
		}

		/// <summary>
		/// Copies arguments by position into the properties of the same name. All eight are GInt16,
		/// so swapped positional arguments still compile and land in the wrong property; named
		/// arguments avoid that.
		/// </summary>
		public GetAttachementDialogParametersOutput(GInt16 gin_ele_priktza, GInt16 gin_ele_okprepk, GInt16 gin_ele_infkofo, GInt16 gin_pdf_pictpos, GInt16 epk_povumipod, GInt16 gin_ele_prifp, GInt16 gin_ele_prifc, GInt16 gin_ele_dmsprev) : this()
		{
			//OutData
			this.gin_ele_priktza = gin_ele_priktza;
			this.gin_ele_okprepk = gin_ele_okprepk;
			this.gin_ele_infkofo = gin_ele_infkofo;
			this.gin_pdf_pictpos = gin_pdf_pictpos;
			this.epk_povumipod = epk_povumipod;
			this.gin_ele_prifp = gin_ele_prifp;
			this.gin_ele_prifc = gin_ele_prifc;
			// gin_ele_dmsprev comes last in both the parameter list and the property list, so the
			// two orders match throughout.
			this.gin_ele_dmsprev = gin_ele_dmsprev;
		}

		#endregion Class Life-cycle
	}
}
