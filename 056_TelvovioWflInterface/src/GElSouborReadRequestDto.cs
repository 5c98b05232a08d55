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
    public class GElSouborReadRequestDto : IGDto

    {
		/// <summary>
		/// GRequired here has no number argument, unlike the workflow requests.
		/// </summary>
		[GRequired]
		public GString ixb { get; set; }
	}
}
