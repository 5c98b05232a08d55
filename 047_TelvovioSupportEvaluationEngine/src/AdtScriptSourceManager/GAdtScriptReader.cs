using System;
using System.Text;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtScriptSourceManager
{
  /// <summary>
  /// Reads the commands of an ADT script one by one. A command ends with ';' outside quotes ('…',
  /// "…", a doubled quote stands for itself); '--' comments to the end of the line and /* … */
  /// comments are dropped. Each command comes as a GAdtCommand with its first word upper-cased as
  /// command_type, the line it starts on (from 0) and how far into the script it stands (percent).
  /// </summary>
  public class GAdtScriptReader : IDisposable
  {
    private string _script_name;
    private string _text;
    private int _pos;
    private int _line;

    public GAdtScriptReader(string a_script_name, string a_text)
    {
      _script_name = a_script_name;
      _text = a_text ?? "";
    }

    public string script_name
    {
      get { return _script_name; }
    }

    /// <summary>
    /// The next command, or null at the end of the script.
    /// </summary>
    public GAdtCommand ReadCommand()
    {
      StringBuilder command = new StringBuilder();
      int from_line = -1;
      int from_pos = _pos;
      while (_pos < _text.Length)
      {
        char c = _text[_pos];
        if (c == '-' && Peek(1) == '-')
        {
          while (_pos < _text.Length && _text[_pos] != '\n')
            _pos++;
          continue;
        }
        if (c == '/' && Peek(1) == '*')
        {
          _pos += 2;
          while (_pos < _text.Length && !(_text[_pos] == '*' && Peek(1) == '/'))
          {
            if (_text[_pos] == '\n')
              _line++;
            _pos++;
          }
          _pos += 2;
          command.Append(' ');
          continue;
        }
        if (c == '\n')
          _line++;
        if (!char.IsWhiteSpace(c) && from_line < 0 && c != ';')
        {
          from_line = _line;
          from_pos = _pos;
        }
        if (c == '\'' || c == '"')
        {
          // a quoted text is copied whole, a doubled quote inside it included
          char quote = c;
          command.Append(c);
          _pos++;
          while (_pos < _text.Length)
          {
            char q = _text[_pos];
            command.Append(q);
            _pos++;
            if (q == '\n')
              _line++;
            if (q == quote)
            {
              if (_pos < _text.Length && _text[_pos] == quote)
              {
                command.Append(quote);
                _pos++;
              }
              else
                break;
            }
          }
          continue;
        }
        _pos++;
        if (c == ';')
        {
          if (command.ToString().Trim().Length > 0)
            return MakeCommand(command.ToString().Trim(), from_line, from_pos);
          command.Clear();
          continue;
        }
        command.Append(c);
      }
      string rest = command.ToString().Trim();
      return rest.Length > 0 ? MakeCommand(rest, from_line, from_pos) : null;
    }

    private char Peek(int a_offset)
    {
      int i = _pos + a_offset;
      return i < _text.Length ? _text[i] : '\0';
    }

    private GAdtCommand MakeCommand(string a_text, int a_from_line, int a_from_pos)
    {
      int end = 0;
      while (end < a_text.Length && (char.IsLetterOrDigit(a_text[end]) || a_text[end] == '_'))
        end++;
      string command_type = a_text.Substring(0, end).ToUpperInvariant();
      GAdtCommand command = new GAdtCommand(_script_name, a_from_line, command_type, a_text);
      command.percent_position = _text.Length == 0 ? "" : (a_from_pos * 100 / _text.Length).ToString();
      return command;
    }

    public void Dispose()
    {
      _text = null;
    }
  }
}
