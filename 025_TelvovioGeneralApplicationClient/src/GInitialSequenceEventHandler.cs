using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.ComponentModel.Composition;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Event handler for initial sequence completion event
    /// </summary>
    public delegate void GInitialSequenceEventHandler(object sender, GInitialSequenceEventArgs eventArgs);

    /// <summary>
    /// Event handler for prepared session completion event
    /// </summary>
    public delegate void GPreparedSessionEventHandler(object sender, GPreparedSessionEventArgs eventArgs);
}
