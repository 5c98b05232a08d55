/*
 * Wraps one IxsEntity value as a serializable IGDto.
 */
using Telvovio.General;
using System;


namespace Telvovio.Gin.Interface {
  [Serializable]
  public class GEntityDto : IGDto {
    public GString IxsEntity;
  }
}
