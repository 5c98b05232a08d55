/*
 * Declares delegate signatures: two public event-handler shapes taking a sender plus event args,
 * and two internal parameterless methods returning a DataTable.
 */
using System;
using System.Data;

namespace Telvovio.Support.Database
{
    public delegate void ConnectionStateChangeEvent(object sender, System.Data.StateChangeEventArgs e);
    public delegate void GDatabaseEventHandler(object sender, EventArgs eventArgs);

    internal delegate DataTable GetProcedureInputDelegate();
    internal delegate DataTable GetProcedureOutputDelegate();
}
