/*
 * GPermission is a three-state answer (permit, deny, or null for no decision) with an optional
 * message and visibility flag, and it converts to and from bool. Equality, hashing and the bool
 * conversion look only at Value. GPermissionSet is an empty abstract base for DTO types.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace Telvovio.General.ApplicationInterface
{
	[Serializable]
	[DebuggerDisplay("{ToString(),nq}")]
	public struct GPermission
	{
		public static GPermission Permit = new GPermission(true);
		public static GPermission Deny = new GPermission(false);
		public static GPermission Null = new GPermission((bool?)null);

		/// <summary>
		/// Null members are left out of the JSON, so a Null permission with no message is written
		/// as {}.
		/// </summary>
		[JsonProperty("value", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool? Value { get; }

		[JsonProperty("message", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Message { get; }

		[JsonProperty("visible", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public bool? Visible { get; set; }

		/// <summary>
		/// Permit, Deny, DenyWithReason and the conversion from bool use this overload. The
		/// nullable overload below is the one Json.NET calls when reading.
		/// </summary>
		private GPermission(bool value, string message = null, bool? visible = null)
		{
			Value = value;
			Message = message;
			Visible = visible;
		}
		
		[JsonConstructor]
		private GPermission(bool? value, string message = null, bool? visible = null)
		{
			Value = value;
			Message = message;
			Visible = visible;
		}

		public static GPermission DenyWithReason(string reason)
		{
			return new GPermission(false, reason);
		}

		public static implicit operator GPermission(bool a)
		{
			return new GPermission(a);
		}
		
		/// <summary>
		/// Both Deny and Null convert to false, so only Permit counts as granted.
		/// </summary>
		public static implicit operator bool(GPermission a)
		{
			return a.Value == true;
		}
		
		/// <summary>
		/// Message and Visible are ignored, so DenyWithReason("locked") == Deny is true.
		/// </summary>
		public static bool operator ==(GPermission a, GPermission b)
		{
			return a.Value == b.Value;
		}
		
		public static bool operator !=(GPermission a, GPermission b)
		{
			return a.Value != b.Value;
		}
		
		public static bool operator ==(GPermission a, bool? b)
		{
			return a.Value == b;
		}
		
		public static bool operator !=(GPermission a, bool? b)
		{
			return a.Value != b;
		}
		
		/// <summary>
		/// This compares through the bool conversion: Null == false is true, while Null ==
		/// (bool?)false is false.
		/// </summary>
		public static bool operator ==(GPermission a, bool b)
		{
			return (bool)a == b;
		}

		public static bool operator !=(GPermission a, bool b)
		{
			return (bool)a != b;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				// A null object equals only the Null permission.
				return Value == null;
			}
			if (obj is GPermission)
			{
				var other = (GPermission)obj;
				return this == other;
			}
			if (obj is bool)
			{
				var other = (bool)obj;
				return this == other;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Every permission with a null Value shares one fixed hash, which matches equality on
			// Value alone.
			if (Value == null)
			{
				return 354641034;	
			}
			return Value.Value.GetHashCode();
		}
		
		public override string ToString()
		{
			var valStr = ValueString();
			if (!string.IsNullOrWhiteSpace(Message))
			{
				// For example, DenyWithReason("locked") prints as "DENY locked".
				valStr += " " + Message;
			}
			return valStr;
		}

		private string ValueString()
		{
			if (Value == null)
			{
				return "NULL";
			}
			else if (Value.Value)
			{
				return "PERMIT";
			}
			else
			{
				return "DENY";
			}
		}
	}
	
	public abstract class GPermissionSet  : IGMetaDto, IGDto
	{
		protected GPermissionSet()
		{
		}
	}
}
