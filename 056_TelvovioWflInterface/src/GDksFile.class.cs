/*
 * Pairs an identifier fixed at construction, which only subclasses can set later, with a freely
 * replaceable byte array.
 */
using System;

namespace Telvovio.Wfl.Interface
{
  public class GDksFile
  {
    public GDksFile(String fileId)
    {
      FileId = fileId;
    }

    public String FileId
    {
      get;
      protected set;
    }

    public Byte[] Data
    {
      get;
      set;
    }
  }
}
