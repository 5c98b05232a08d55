using System;

namespace Telvovio.Security.Service
{
  public class OriginalSignedData 
  {
    /// <summary>
    /// File name
    /// </summary>
    public String Filename;
    /// <summary>
    /// Data itself
    /// </summary>
    public Byte[] Data;
    /// <summary>
    /// Free-text description of the data.
    /// </summary>
    public String Description;
    /// <summary>
    /// Object identifier string for the data.
    /// </summary>
    public String ObjectIdentifier;
    public string Mimetype;
  }
}
