/*
 * Holds a value and a display text as a pair of GString fields. A pair can be built empty, from
 * GString or string arguments, or copied from another pair. Properties expose each half either as
 * GString or as plain string, and the static checks look at both halves together.
 */
namespace Telvovio.Eko.Interface
{
	using General;
	using System;

	[Obsolete("TEST GStringPair")]
	public class GStringPair : IGObject
	{
		private GString text = "";
		private GString value = "";

		[Obsolete("TEST GStringPair")]
		public GStringPair()
		{
		}

		[Obsolete("TEST GStringPair")]
		public GStringPair(GString value, GString text)
		{
			this.value = value;
			this.text = text;
		}

		[Obsolete("TEST GStringPair")]
		public GStringPair(string value, string text)
		{
			this.text = text;
			this.value = value;
		}

		[Obsolete("TEST GStringPair")]
		public GStringPair(GStringPair clone)
		{
			if (clone == null)
			{
				// A null source sets both fields to null rather than to the empty defaults.
				this.value = null;
				this.text = null;
			}
			else
			{
				this.value = clone.value;
				this.text = clone.text;
			}

		}

		public GString Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public GString Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}

		public string StringText
		{
			get
			{
				return text.Value;
			}
			set
			{
				text = value;
			}
		}

		public string StringValue
		{
			get
			{
				return value.Value;
			}
			set
			{
				this.value = value;
			}
		}

		public static bool IsNull(GStringPair sp)
		{
			if (sp == null)
				return true;
			// A pair counts as null only when both halves are null, so a single set half makes it
			// non-null.
			return ((GDbType)sp.text).IsNull && ((GDbType)sp.value).IsNull;
		}

		public static bool IsNullOrEmpty(GStringPair sp)
		{
			if (sp == null)
				return true;
			return sp.text.IsNullOrEmpty && sp.value.IsNullOrEmpty;
		}

		public void Set(string value, string text)
		{
			this.value = value;
			this.text = text;
		}

		public void Set(GString value, GString text)
		{
			this.text = text;
			this.value = value;
		}

		public override string ToString()
		{
			// Gives only the text; GetCompleteString also includes the value.
			return text;
		}

		public string GetCompleteString()
		{
			// The value comes first, so value "7" and text "Red" give "7 : Red".
			return value + " : " + text;
		}
	}
}
