using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Telvovio.General.ApplicationInterface {
	/// <summary>
	/// This metadata is use to allow validate string attribute that contains IČO - identification number of an organisation.
	/// </summary>
	public class GIcoAttribute : GValidationAttribute {
		/// <summary>
		/// Type of validation.
		/// </summary>
		public override string Type { get { return "Ico"; } }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="resourceCode">custom validation message</param>
		public GIcoAttribute(int resourceCode = 0) : base(resourceCode) {
			if (resourceCode == 0) {
				base.DefaultMessage = this.GetResourceText(31120009);
			}
		}

		/// <summary>
		/// Validation: eight digits (shorter numbers are padded with leading zeros), the last one the
		/// check digit of the weighted sum (weights 8 to 2) modulo 11.
		/// </summary>
		/// <param name="value">checked value</param>
		/// <returns>Returns false if the value is not valid.</returns>
		public override bool IsValid(object value) {
			string ico = (value as string)?.Trim();
			if (ico == null && value is GString) {
				ico = ((GString)value).BaseValueTrimmed;
			}

			//empty values are valid
			if (string.IsNullOrEmpty(ico)) {
				return true;
			}
			ico = Regex.Replace(ico, @"\s", string.Empty);
			if (ico.Length > 8 || !ico.All(Char.IsDigit)) {
				return false;
			}
			ico = ico.PadLeft(8, '0');

			int sum = 0;
			for (int i = 0; i < 7; i++) {
				sum += (ico[i] - '0') * (8 - i);
			}
			int check = (11 - sum % 11) % 10;
			return ico[7] - '0' == check;
		}
	}
}
