/*
 * Data object that extends GGinbchDto by adding a single Ixp field, built with the base
 * constructor.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
	public class GWflbchDto : GGinbchDto
	{

		      public GWflbchDto() : base()
		{
		}
		#region ===========================================================
		/// <summary>
		/// Ixp is marked as a required key of at most twelve characters.
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString Ixp { get; set; }
		#endregion	//========================================================
	}
}
