/*
 * Defines an exception that adds only constructors passing a message and an optional inner
 * exception.
 */
using System;


namespace Telvovio.DocConv.Common
{

  public class GModuleEngineOperationCancelledException : Exception
  {
    public GModuleEngineOperationCancelledException(string message) : base(message) { }
    public GModuleEngineOperationCancelledException(string message, Exception ex) : base(message, ex) { }
  }

}
