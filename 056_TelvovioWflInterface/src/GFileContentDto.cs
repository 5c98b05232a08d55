/*
 * Unlike its neighbours, it does not implement IGDto and uses plain byte[] and string members.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GFileContentDto
{
    [GTypeScript(Type = "string")]
    public byte[] fileContent { get; set; }

    public string fileName { get; set; }
}
