/*
 * Gives the containing assembly, which GFilterStorageUtils passes to resource text lookups.
 */
using System.Reflection;

namespace Telvovio.Gin.Interface {
  static class GThisAssembly {
    internal static Assembly Assembly => typeof(GThisAssembly).Assembly;
  }
}
