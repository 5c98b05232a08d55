/*
 * Token pairing an arbitrary value with a TKID and a TKTYPE; all three are public, writable
 * fields.
 */
using System;

namespace Telvovio.Support.EvaluationEngine
{
	public class Token
	{
        public TKID ID;
        public TKTYPE Type;
        public object Value;
        public Token(object value, TKID id, TKTYPE type)
        {
            Value = value;
            ID = id;
            Type = type;
        }
	}
}
