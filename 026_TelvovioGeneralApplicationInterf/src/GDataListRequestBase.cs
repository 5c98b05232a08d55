/*
 * A list request whose row bounds are optional; the strings start empty rather than null.
 */
using System;

namespace Telvovio.General.ApplicationInterface {
	[Serializable()]
	public class GDataListRequestBase : IGDto {
		public string request_id = "";
		public string request_path = "";
		public string list_name = "";
		public int? row_from;
		public int? row_to;
		public bool onlyMetadata = false;
		public bool onlyCount = false;
	}
}
