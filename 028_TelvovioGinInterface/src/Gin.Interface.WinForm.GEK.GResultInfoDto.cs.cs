/*
 * Same fields as GResultInfo in IGGinCommon, minus dat_zmena.
 */
using Telvovio.General;
using System;

namespace Telvovio.Gin.Interface {
  [Serializable]
  public class GResultInfoDto : IGDto {
    public GString Ixs;
    public TypVysledkuOperace Vysledek;
    public string Info;
    public string ErrorText;
  }
}
