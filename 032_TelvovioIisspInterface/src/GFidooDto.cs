/*
 * Flat set of parameters implementing IGDto. No field carries GLength or GRequired, so none of
 * them is length-limited or marked required here.
 */
using Telvovio.General;
namespace Telvovio.Iissp.Interface
{


  public class GFidooDto : IGDto
  {
    public GString param1;
    public GString param2BezApiKey;
    public GInt32 oper_id;
    public GString ico;
    public GString ucs;
    public GInt16 rok;
    public GInt32 lpc;
    public GInt64 ikc;
    public GString log_dir;
    public GString api_key;
    public GString url_api;
    public GString path;
    public GString owner_id;
    public GString from;
    public GString to;
    /// <summary>
    /// from, to and last_modify_from are GString rather than GDate, and limit is a GString as well.
    /// </summary>
    public GString last_modify_from;
    public GString closed;
    public GString state;
    public GString limit;
    public GString log_text;

  }
}
