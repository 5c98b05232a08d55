using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;


namespace Telvovio.Wfl.Interface
{
	/// <gboCons addCons="" addConsClient="">
	    /// <gboDto reqAdd="" reqEdit="" reqDelete="" reqGet="" reqUnderCons="" reqUnderConsClient="" reqNotCons="" reqValid="" reqTestAccess= "" dtoDes="" />
	    /// </gboCons>
        /// </summary>
    public class GWflstysReadRequestDto : IGDto

    {
		/// <summary>
		/// typ_soub is the only key and is required.
		/// </summary>
		[GRequired]
		public GString typ_soub { get; set; }
	}
}
