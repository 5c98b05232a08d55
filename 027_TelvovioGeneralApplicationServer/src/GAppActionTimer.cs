/*
 * Measures how long a block of work takes: construction records the start time and writes a START
 * trace line, and Dispose computes the elapsed time, writes a STOP trace line and, if a
 * GAppActionDuration was passed in, stores the elapsed time in it. Use it in a using block so that
 * Dispose runs when the work ends.
 */
using System;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Support.Logger;

namespace Telvovio.General.ApplicationServer
{
	public class GAppActionTimer : IDisposable
	{
		private static readonly IGLogger Log = GLogManager.GetLogger("Telvovio.Timers.Server");

    private IGLogEngine _logEngine;
    private  DateTime _cas_startu;
    private  TimeSpan _rozdil;
    private GAppActionDuration _actionDuration;
    private string _action_name = "";
    private string _action_id = "";

    [Obsolete("Volejte variantu bez prvního argummentu logEngine.")]
		public GAppActionTimer(IGLogEngine logEngine, string a_action_name, ref GAppActionDuration a_span) : this(a_action_name, a_action_name)
		{
      _actionDuration = a_span;
      if (_actionDuration != null)
        _actionDuration.ActionName = _action_name;
		}

    /// <summary>
    /// The action name doubles as the id; the passed duration object gets the name now and its
    /// Duration only when the timer is disposed.
    /// </summary>
    public GAppActionTimer(string a_action_name, ref GAppActionDuration a_span) : this(a_action_name, a_action_name)
    {
      _actionDuration = a_span;
      if (_actionDuration != null)
        _actionDuration.ActionName = _action_name;
    }

    [Obsolete("Volejte variantu bez prvního argummentu logEngine.")]
    public GAppActionTimer(IGLogEngine logEngine, string a_action_name) : this(a_action_name, a_action_name)
    {
      
    }

    public GAppActionTimer(string a_action_name) : this(a_action_name, a_action_name)
    {
      
    }

    [Obsolete("Volejte variantu bez prvního argummentu logEngine.")]
		public GAppActionTimer(IGLogEngine logEngine, string a_action_id, string a_action_name)
		{
			_logEngine = logEngine;

      _action_name = a_action_name;
      _action_id = a_action_id;
      _cas_startu = DateTime.Now;
			_rozdil = new TimeSpan();

      Log.Trace("START Action: {0} From: {1}", _action_name, _cas_startu.ToLocalTime());
		}

    public GAppActionTimer(string a_action_id, string a_action_name)
    {
      _action_name = a_action_name;
      _action_id = a_action_id;
      _cas_startu = DateTime.Now;
      _rozdil = new TimeSpan();

      Log.Trace("START Action: {0} From: {1}", _action_name, _cas_startu.ToLocalTime());
    }

		#region DisposePattern

		private bool disposedValue; // To detect redundant calls

		/// <summary>
		/// Does its work once; a second Dispose does nothing. If the timer is never disposed, no
		/// STOP line is written and the duration object keeps its old value.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
					_rozdil = DateTime.Now - _cas_startu;

          // Pokud propagujeme vysledky timeru do instance
          if (_actionDuration != null)
            _actionDuration.Duration = _rozdil;

          // G3 keeps three significant digits, so 1.23456 seconds is logged as 1.23.
          Log.Trace("STOP  Action: {0} From: {1} Time: {2}s", _action_name, _cas_startu.ToLocalTime(), _rozdil.TotalSeconds.ToString("G3"));
				}
				disposedValue = true;
			}
		}

	  public void Dispose()
		{
			Dispose(true);
		}

		#endregion
	}
}
