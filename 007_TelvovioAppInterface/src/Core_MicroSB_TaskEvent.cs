/*
 * Extends the event with a method call: ticket, logic interface type, method name, an Args field
 * and a result slot.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class Core_MicroSB_TaskEvent : CoreMicroSB_Event
    {
        public string TicketID { get; set; }

        public Type AppLogicTypeInterface { get; set; }

        public string MethodName { get; set; }

        public object[] Args;

        public object Result { get; set; }
    }
}
