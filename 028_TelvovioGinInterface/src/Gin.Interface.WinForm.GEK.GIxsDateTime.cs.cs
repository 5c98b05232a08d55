/*
 * Serializable pair of an Ixs value and a GDateTime Datum.
 */
using Telvovio.General;
using System;


namespace Telvovio.Gin.Interface {
  [Serializable]
  public class GIxsDateTime {
    public GString Ixs;
    public GDateTime Datum;
  }
}
