/*
 * Two column choices: all is 0 and zprava_id_only is 1.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GInboxZpravyColumns
	{
		all,
		zprava_id_only
	}
}
