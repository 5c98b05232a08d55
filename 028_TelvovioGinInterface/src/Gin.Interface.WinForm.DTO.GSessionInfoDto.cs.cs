/*
 * Carries session settings as public fields: IsVyvoj, Faze, TypLokalizace and two GInt32 values.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface {
  public class GSessionInfoDto : IGDto {
    public bool IsVyvoj;
    public FazeGinisuEnum Faze;
    public TypLokalizace TypLokalizace;
    public GInt32 LogPorCislo;
    public GInt32 LogPorCisloKon;
  }
}
