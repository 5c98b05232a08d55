/*
 * Adds the text field ixs_su_txt to the ginsref row.
 */
using Telvovio.General;
namespace Telvovio.Adm.Interface;

public class GGinsrefExtDto : GGinsrefDto
{
    public GString ixs_su_txt;
}
