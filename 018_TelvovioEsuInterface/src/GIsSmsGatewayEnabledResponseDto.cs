/*
 * Response data object holding one GBoolean, IsSmsGatewayEnabled, set through the property or the
 * one-argument constructor.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface {
  public  class GIsSmsGatewayEnabledResponseDto : IGDto {
    public GBoolean IsSmsGatewayEnabled { get; set; }

    public GIsSmsGatewayEnabledResponseDto() { }
    public GIsSmsGatewayEnabledResponseDto(GBoolean isSmsGatewayEnabled) : this() {
      IsSmsGatewayEnabled = isSmsGatewayEnabled;
    }
  }
}
