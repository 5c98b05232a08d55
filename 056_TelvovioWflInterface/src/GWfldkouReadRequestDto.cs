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
    public class GWfldkouReadRequestDto : IGDto

    {
		/// <summary>
		/// ixb is required and has no number argument.
		/// </summary>
		[GRequired]
		public GString ixb { get; set; }
	}
}
