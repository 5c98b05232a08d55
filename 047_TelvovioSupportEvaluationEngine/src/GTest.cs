/*
 * Holds a single settable text value, poznamka, with no behavior.
 */
namespace Telvovio.Support.EvaluationEngine
{
  public class GTest
  {
    public string poznamka { get; set; }
  }
}
