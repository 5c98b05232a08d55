using System;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// A function registered in the engine: its delegate, the allowed parameter counts (-1: no
  /// limit), whether it is deterministic (constant arguments → folded by Optimize), the plug-in
  /// that registered it and its description.
  /// </summary>
  public class FunctionDefinition
  {
    public string PluginName;
    public bool Deterministic;
    public int ParmMin;
    public int ParmMax;
    public AdtEngineFunction Function;
    public string Description;

    public FunctionDefinition(string pluginName, bool deterministic, int parmMin, int parmMax, AdtEngineFunction function, string description)
    {
      PluginName = pluginName;
      Deterministic = deterministic;
      ParmMin = parmMin;
      ParmMax = parmMax;
      Function = function;
      Description = description;
    }

    public FunctionDefinition(bool deterministic, int parmMin, int parmMax, AdtEngineFunction function, string description)
      : this(null, deterministic, parmMin, parmMax, function, description)
    {
    }

    public FunctionDefinition(bool deterministic, int parmMin, int parmMax, AdtEngineFunction function)
      : this(null, deterministic, parmMin, parmMax, function, "")
    {
    }

    public FunctionDefinition(int parmMin, int parmMax, AdtEngineFunction function, string description)
      : this(null, false, parmMin, parmMax, function, description)
    {
    }

    public FunctionDefinition(int parmMin, int parmMax, AdtEngineFunction function)
      : this(null, false, parmMin, parmMax, function, "")
    {
    }
  }
}
