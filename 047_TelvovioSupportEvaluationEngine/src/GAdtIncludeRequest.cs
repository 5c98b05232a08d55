using System;
using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// A request to the host to run another script (include, try_include, macro, error script) in
  /// the given engine with the named parameters.
  /// </summary>
  public class GAdtIncludeRequest
  {
    public GAdtIncludeRequest(GEvaluationEngine a_engine, VTYPEINCLUDE a_type, string a_file_name, Dictionary<string, object> a_params)
    {
      engine = a_engine;
      type = a_type;
      file_name = a_file_name;
      parameters = a_params ?? new Dictionary<string, object>();
    }

    public GEvaluationEngine engine { get; private set; }
    public VTYPEINCLUDE type { get; private set; }
    public string file_name { get; private set; }
    public Dictionary<string, object> parameters { get; private set; }
  }

  /// <summary>
  /// What the included script returned, and whether it halted the run.
  /// </summary>
  public class GAdtIncludeResponse
  {
    public GAdtIncludeResponse(object a_returnValues, bool a_is_halt)
    {
      returnValues = a_returnValues;
      IsHalt = a_is_halt;
    }

    public object returnValues { get; set; }
    public bool IsHalt { get; set; }
  }

  /// <summary>
  /// A request to the host to bring a file to the local disk.
  /// </summary>
  public class GAdtGetFileRequredRequest
  {
    public GAdtGetFileRequredRequest(string a_file_name)
    {
      file_name = a_file_name;
    }

    public string file_name { get; private set; }
  }
}
