/*
 * Request in which all four fields are GRequired: a GIisspZpusobVolaniEnum, ico and ucs of length
 * 10, and psk as a raw System.Xml XmlNode.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System.Xml;

namespace Telvovio.Iissp.Interface
{
  public class GIisspEkisSpPskRequestDto : IGDto
  {
    [GRequired(0)]
    public GIisspZpusobVolaniEnum zpusob_volani;
    [GLength(10), GRequired(0)]
    public GString ico;
    [GLength(10), GRequired(0)]
    public GString ucs;
    [GRequired(0)]
    public XmlNode psk;
  }
}
