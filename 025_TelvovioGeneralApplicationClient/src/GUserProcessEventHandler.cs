/*
 * Event signature with a sender and plain EventArgs, carrying no payload.
 */
using System;

namespace Telvovio.General.ApplicationClient
{
    public delegate void GUserProcessEventHandler(object sender, EventArgs eventArgs);
}
