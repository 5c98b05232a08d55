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

    /// <summary>
    /// The request as a host without a window sorts it: an error (on_error, on_hard_error), one of
    /// the three kinds of printing, or an interaction that needs a user.
    /// </summary>
    public GRequrementEnum type
    {
      get
      {
        switch (_requrement)
        {
          case GRequrementEnum.on_error:
          case GRequrementEnum.on_hard_error:
            return GRequrementEnum.Error;
          case GRequrementEnum.print:
          case GRequrementEnum.print_ln:
          case GRequrementEnum.print_cr:
            return _requrement;
          default:
            return GRequrementEnum.Interaction;
        }
      }
    }

    /// <summary>
    /// The text the request shows: for an error or an info box the message after its title, else
    /// the first text argument.
    /// </summary>
    public string messagetext
    {
      get
      {
        int index = (_requrement == GRequrementEnum.on_error || _requrement == GRequrementEnum.on_hard_error || _requrement == GRequrementEnum.info) ? 1 : 0;
        for (int i = index; i < _parameters.Length; i++)
        {
          if (_parameters[i] is string)
            return (string)_parameters[i];
        }
        return null;
      }
    }

    /// <summary>
    /// The script command the request comes from (error and SELECT requests pass it last).
    /// </summary>
    public GAdtCommand adt_command
    {
      get
      {
        for (int i = _parameters.Length - 1; i >= 0; i--)
        {
          if (_parameters[i] is GAdtCommand)
            return (GAdtCommand)_parameters[i];
        }
        return null;
      }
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

    public GAdtDisplayResponse(GErrorUserResponseEnum a_error_user_response)
    {
      ErrorUserResponse = a_error_user_response;
    }

    public string input_value { get; set; }

    /// <summary>
    /// The user's choice after an error was shown (on_error, on_hard_error).
    /// </summary>
    public GErrorUserResponseEnum ErrorUserResponse { get; set; }

    public override string ToString()
    {
      return input_value ?? ErrorUserResponse.ToString();
    }
  }
}
