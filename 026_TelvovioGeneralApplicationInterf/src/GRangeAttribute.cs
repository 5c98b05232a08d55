using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General {
	/// <summary>
	/// A number member that must lie between Minimum and Maximum (both allowed); empty values are valid.
	/// Named in Telvovio.General, where the DTOs (015, 028, 042, 056) look for it.
	/// </summary>
	public class GRangeAttribute : GValidationAttribute {
		public override string Type { get { return "Range"; } }

		public decimal Minimum { get; private set; }

		public decimal Maximum { get; private set; }

		/// <param name="resourceCode">custom validation message</param>
		public GRangeAttribute(double minimum, double maximum, int resourceCode = 0) : base(resourceCode) {
			Minimum = (decimal)minimum;
			Maximum = (decimal)maximum;
			m_oValidatorArgs["min"] = minimum;
			m_oValidatorArgs["max"] = maximum;
			if (resourceCode == 0) {
				base.DefaultMessage = GResources.GetResourceText(typeof(GRangeAttribute).Assembly, 31120010, minimum, maximum);
			}
		}

		public override bool IsValid(object value) {
			decimal? number = ToNumber(value);
			return number == null || (number >= Minimum && number <= Maximum);
		}

		/// <summary>The value as a number; null for an empty value.</summary>
		internal static decimal? ToNumber(object value) {
			if (value == null) return null;
			IGDbType typed = value as IGDbType;
			if (typed != null) {
				if (typed.IsNull) return null;
				IGDbTypeNumber number = typed as IGDbTypeNumber;
				return number != null ? number.ToDecimal() : Convert.ToDecimal(typed.DbValue);
			}
			return Convert.ToDecimal(value);
		}
	}

	/// <summary>A number member that must not be lower than Minimum; empty values are valid.</summary>
	public class GMinValueAttribute : GValidationAttribute {
		public override string Type { get { return "MinValue"; } }

		public decimal Minimum { get; private set; }

		public GMinValueAttribute(double minimum, int resourceCode = 0) : base(resourceCode) {
			Minimum = (decimal)minimum;
			m_oValidatorArgs["min"] = minimum;
			if (resourceCode == 0) {
				base.DefaultMessage = GResources.GetResourceText(typeof(GRangeAttribute).Assembly, 31120011, minimum);
			}
		}

		public override bool IsValid(object value) {
			decimal? number = GRangeAttribute.ToNumber(value);
			return number == null || number >= Minimum;
		}
	}

	/// <summary>A number member that must not be higher than Maximum; empty values are valid.</summary>
	public class GMaxValueAttribute : GValidationAttribute {
		public override string Type { get { return "MaxValue"; } }

		public decimal Maximum { get; private set; }

		public GMaxValueAttribute(double maximum, int resourceCode = 0) : base(resourceCode) {
			Maximum = (decimal)maximum;
			m_oValidatorArgs["max"] = maximum;
			if (resourceCode == 0) {
				base.DefaultMessage = GResources.GetResourceText(typeof(GRangeAttribute).Assembly, 31120012, maximum);
			}
		}

		public override bool IsValid(object value) {
			decimal? number = GRangeAttribute.ToNumber(value);
			return number == null || number <= Maximum;
		}
	}
}
