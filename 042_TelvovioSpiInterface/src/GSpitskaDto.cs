using Telvovio.General;

namespace Telvovio.Spi.Interface;

/// <summary>
/// Row of the selection printed for a disposal proposal (spitska): a file by its ixp or a package by
/// ixs_zup, with its position flag (20: not submitted for selection).
/// </summary>
public class GSpitskaDto : IGDto
{
  [GLength(12)]
  public GString ixp;

  [GLength(12)]
  public GString ixs_zup;

  public GInt16 priz_pos_na;
}
