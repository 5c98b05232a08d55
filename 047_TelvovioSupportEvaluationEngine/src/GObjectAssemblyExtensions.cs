using System.Reflection;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// The assembly of an object's class, whose resources give its error texts.
  /// </summary>
  public static class GObjectAssemblyExtensions
  {
    public static Assembly GetAssembly(this object a_object)
    {
      return a_object.GetType().Assembly;
    }
  }
}
