using System;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// What the engine asks of the host's user interface: the kind of request and its arguments in
  /// the order the built-in function passes them (texts, list, headers, defaults …).
  /// </summary>
  public class GAdtDisplayRequest
  {
    private GRequrementEnum _requrement;
    private object[] _parameters;

    public GAdtDisplayRequest(GRequrementEnum a_requrement, params object[] a_parameters)
    {
      _requrement = a_requrement;
      _parameters = a_parameters ?? new object[0];
    }

    public GRequrementEnum requrement
    {
      get { return _requrement; }
    }

    public object[] parameters
    {
      get { return _parameters; }
    }
  }

  /// <summary>
  /// The host's answer: the value the user gave (input, chosen item or button).
  /// </summary>
  public class GAdtDisplayResponse
  {
    public GAdtDisplayResponse(string a_input_value)
    {
      input_value = a_input_value;
    }

    public string input_value { get; set; }

    /// <summary>
    /// The user's choice after an error was shown (on_error, on_hard_error).
    /// </summary>
    public GErrorUserResponseEnum ErrorUserResponse { get; set; }
  }
}
