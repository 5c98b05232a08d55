using System;
using System.CodeDom;

namespace Telvovio.WinForms.Controls
{
	/// <summary>
	/// Way a multiline text box breaks its lines: not at all, at any character, or between words.
	/// A bool converts to it (true = chars, false = off), as the old bool WordWrap property did.
	/// </summary>
	[Serializable]
	public struct GTextWordWrap
	{
		readonly int m_value;

		GTextWordWrap(int value) { m_value = value; }

		public static readonly GTextWordWrap off = new GTextWordWrap(0);
		public static readonly GTextWordWrap chars = new GTextWordWrap(1);
		public static readonly GTextWordWrap words = new GTextWordWrap(2);

		public static implicit operator GTextWordWrap(bool value) { return value ? chars : off; }

		public static bool operator ==(GTextWordWrap a, GTextWordWrap b) { return a.m_value == b.m_value; }
		public static bool operator !=(GTextWordWrap a, GTextWordWrap b) { return a.m_value != b.m_value; }
		public override bool Equals(object obj) { return obj is GTextWordWrap && ((GTextWordWrap)obj).m_value == m_value; }
		public override int GetHashCode() { return m_value; }

		public override string ToString()
		{
			return m_value == 0 ? "off" : m_value == 1 ? "chars" : "words";
		}

		/// <summary>
		/// Designer code for this value: a reference to the matching static field.
		/// </summary>
		public CodeExpression StateCodedom()
		{
			return new CodeFieldReferenceExpression(new CodeTypeReferenceExpression(typeof(GTextWordWrap)), ToString());
		}
	}
}
