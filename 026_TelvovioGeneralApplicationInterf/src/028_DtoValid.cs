using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using NLog.Fluent;

namespace Telvovio.General.ApplicationInterface {
	#region Dic

	/// <summary>
	/// This metadata is use to allow validate string attribute that contains DIC - tax identification number.
	/// </summary>
	public class GDicAttribute : GValidationAttribute {
		private string[] _Countries;

		/// <summary>
		/// Type of validation.
		/// </summary>
		public override string Type { get { return "Dic"; } }
		/// <summary>
		/// List of country codes and separated with '|'. For property only.
		/// </summary>
		public string Country {
			get { return _Country; }
			set {
				_Country = value;
				if (value != null && value.Length > 0) {
					m_oValidatorArgs["countries"] = _Countries = value.ToUpper().Split('|');
				}
			}
		}
		private string _Country;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="resourceCode">custom validation message</param>
		public GDicAttribute(int resourceCode = 0) : base(resourceCode) {
			if (resourceCode == 0) {
				base.DefaultMessage = this.GetResourceText(31120009);
			}

			// Runs in the constructor, before any property initializer in the attribute usage is
			// applied, so Country set that way is handled by its setter instead.
			if (Country != null && Country.Length > 0) {
				m_oValidatorArgs["countries"] = _Countries = Country.ToUpper().Split('|');
			}
		}
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="value">checked value</param>
		/// <returns>Returns false if the value is not valid.</returns>
		public override bool IsValid(object value) {
			//convert value from object to string
			string dic = value as string;
			// Plain strings and GString are accepted; any other type leaves dic null and counts as
			// valid.
			if (dic != null) {
				dic = dic.Trim();
			}
			else if (value is GString) {
				dic = ((GString)value).BaseValueTrimmed;
			}

			//empty values are valid
			if (string.IsNullOrEmpty(dic)) {
				return true;
			}

			//value is not valid if length of the DIC is less than 4
			if (dic.Length <= 3) {
				return false;
			}

			//first two character should be country code (ISO 3166-1 alpha-2) 
			string countryCode = dic.Substring(0, 2).ToUpper();
			// When _Countries is set, only the listed codes pass.
			if (!countryCode.ToCharArray().All(Char.IsLetter) || (_Countries != null && !_Countries.Contains(countryCode))) {
				return false;
			}

			// Separators such as spaces, dots and dashes are dropped, so "CZ 12.34" checks the id
			// "1234".
			char[] id = Regex.Replace(dic.Substring(2), @"[\W_]", string.Empty).ToUpper().ToCharArray();// convert string to chat array and remove not letter or number characters

			return _isValidDic(countryCode, id);
		}
		/// <summary>
		/// Only length and character class are checked per country, with no checksum except where
		/// CZ delegates to other validators.
		/// </summary>
		private bool _isValidDic(string countryCode, char[] id) {
			switch (countryCode) {
				case "AT": return id.Length == 9 && id[0] == 'U';

				case "BE": return (id.Length == 9
						|| (id.Length == 10 && (id[0] == '0' || id[0] == '1')))
						&& id.All(Char.IsDigit);

				case "BG": return (id.Length == 9 || id.Length == 10) && id.All(Char.IsDigit);

				case "CY": return id.Length == 9;

				case "CZ": {
						string czid = new string(id);
						// Ids starting with 699 need nine digits; otherwise eight characters go to
						// the IČO check and any other length to the birth number check.
						if (czid.StartsWith("699")) {
							return id.Length == 9 && id.All(Char.IsDigit);
						}
						else {
							return id.Length == 8 ? new GIcoAttribute().IsValid(czid) : new GRodneCisloAttribute().IsValid(czid);
						}
					}

				case "DK": return id.Length == 8 && id.All(Char.IsDigit);

				case "EE": return id.Length == 9 && id.All(Char.IsDigit);
				case "EL": return id.Length == 9 && id.All(Char.IsDigit);
				case "ES": return id.Length == 9 && id.Skip(1).Take(7).All(Char.IsDigit);
				case "FI": return id.Length == 8 && id.All(Char.IsDigit);

				case "FR": return id.Length == 11 && id.Skip(2).All(Char.IsDigit);

				case "GB": {
						switch (id.Length) {
							// Five characters: the numeric tail decides the prefix, e.g. "GD123"
							// passes and "GD600" fails because 600 requires "HA".
							case 5:
								int value;
								return int.TryParse(new string(id.Skip(2).ToArray()), out value)
										? new string(id).StartsWith(value > 499 ? "HA" : "GD")
										: false;
							case 9:
							case 12:
								return id.All(Char.IsDigit);
							default:
								return false;
						}
					}

				// Eight characters, at least five leading digits and a final letter, e.g.
				// "1234567T".
				case "IE": return id.Length == 8 && id.TakeWhile(Char.IsDigit).Count() >= 5 && Char.IsLetter(id.Last());

				case "IT": return id.Length == 11 && id.All(Char.IsDigit);
				case "LT": return (id.Length == 9 || id.Length == 12) && id.All(Char.IsDigit);
				case "LV": return id.Length == 11 && id.All(Char.IsDigit);
				case "LU": return id.Length == 8 && id.All(Char.IsDigit);
				case "HR": return id.Length == 11 && id.All(Char.IsDigit);
				case "HU": return id.Length == 8 && id.All(Char.IsDigit);
				case "MT": return id.Length == 8 && id.All(Char.IsDigit);
				case "DE": return id.Length == 9 && id.All(Char.IsDigit);

				// Twelve characters with 'B' at position 10, e.g. "123456789B01".
				case "NL": return id.Length == 12 && id[9] == 'B' && id.Take(9).All(Char.IsDigit) && id.Skip(10).All(Char.IsDigit);

				case "PL": return id.Length == 10 && id.All(Char.IsDigit);
				case "PT": return id.Length == 9 && id.All(Char.IsDigit);
				case "RO": return id.Length >= 2 && id.Length <= 10 && id.All(Char.IsDigit);
				case "SE": return id.Length == 12 && id.All(Char.IsDigit);
				case "SK": return id.Length == 10 && id.All(Char.IsDigit);
				case "SL": return id.Length == 8 && id.All(Char.IsDigit);

				case "SW": return id.Length == 12 && id.All(Char.IsDigit);

				//unknown country do not validated
				default:
					// Codes not listed are accepted once the letter and length checks above pass.
					return true;
			}
		}
	}

	#endregion

	#region Rodne cislo

	/// <summary>
	/// This metadata is use to allow validate string attribute that contains Rodne Cislo.
	/// </summary>
	public class GRodneCisloAttribute : GValidationAttribute {
		/// <summary>
		/// Type of validation.
		/// </summary>
		public override string Type { get { return "RodneCislo"; } }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="resourceCode">custom validation message</param>
		public GRodneCisloAttribute(int resourceCode = 0) : base(resourceCode) {
			if (resourceCode == 0) {
				base.DefaultMessage = this.GetResourceText(31120009);
			}
		}
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="value">checked value</param>
		/// <returns>Returns false if the value is not valid.</returns>
		public override bool IsValid(object value) {
			//convert value from object to string
			string rc = (value as string)?.Trim();
			if (rc == null && value is GString) {
				rc = ((GString)value).BaseValueTrimmed;
			}

			//empty values are valid
			if (string.IsNullOrEmpty(rc)) {
				return true;
			}
			//remove all non-digit character
			rc = Regex.Replace(rc, "[^0-9]", string.Empty);

			bool isRc = rc.Length == 10;
			//lenght should be 9 or 10 character
			if (!isRc && rc.Length != 9) {
				return false;
			}

			//year
			int year = int.Parse(rc.Substring(0, 2));
			//month
			int month = int.Parse(rc.Substring(2, 2));
			//day
			int day = int.Parse(rc.Substring(4, 2));

			//rodne cislo has 10 characters and ends with checksum
			if (isRc) {
				//check the checksum is correct
				int checksum = int.Parse(rc.Substring(0, 9)) % 11;
				if (checksum == 10) {
					checksum = 0;
				}
				if (checksum != int.Parse(rc.Substring(9, 1))) {
					return false;
				}

				//Rodné číslo se vydávají od roku 1954
				year += year > 53 ? 1900 : 2000;
				bool isNew = year > 2003;
				// Month offsets: +50 is always removed, while +20 and +70 are removed only for
				// years after 2003; otherwise the month stays out of range and the date check
				// fails.
				if (month > 70) {
					if (isNew) {
						month = month - 70;
					}
				}
				else if (month > 50) {
					month = month - 50;
				}
				else {
					if (month > 20 && isNew) {
						month = month - 20;
					}
				}
			}
			else {
				// Nine-digit numbers map years above 53 to the 1800s and the rest to the 1900s,
				// with only the +50 offset removed.
				year += year > 53 ? 1800 : 1900;

				if (month > 50) {
					month = month - 50;
				}
			}

			// Impossible dates throw and are rejected; the date must also lie before the current
			// moment.
			try {
				return new DateTime(year, month, day) < DateTime.Now;
			}
			catch {
				return false;
			}
		}
	}
	#endregion


	#region object properties
	public class GValidateInnerArrayAttribute : Attribute, IGDtoPropertyValidator {
		/// <summary>
		/// Only items that are non-null DTOs are validated, but the index counts every item, so
		/// result names like "items[2]" match positions in the original list.
		/// </summary>
		public IEnumerable<GValidationResult> Validate(object dto, List<object> validatedDtos, string parentName, string[] groups) {
			var results = new List<GValidationResult>();
			if (dto != null && dto is IEnumerable<object>) {
				int i = 0;
				foreach (var dtop in (dto as IEnumerable<object>)) {
					if (dtop == null || !GDtoPropertyValidator.IsDto(dtop)) {
						i++;
						continue;
					}
					var rslt = GDtoPropertyValidator.ValidateDto(dtop, validatedDtos, string.Format("{0}[{1}]", parentName, i), groups);
					results.AddRange(rslt);
					i++;
				}
			}
			return results;
		}
	}

	public class GValidateInnerAttribute : Attribute, IGDtoPropertyValidator {
		public IEnumerable<GValidationResult> Validate(object dto, List<object> validatedDtos, string parentName, string[] groups) {
			return GDtoPropertyValidator.ValidateDto(dto, validatedDtos, parentName, groups);
		}
	}

	public class GValidateInnerDictionaryAttribute : Attribute, IGDtoPropertyValidator {
		public IEnumerable<GValidationResult> Validate(object dto, List<object> validatedDtos, string parentName, string[] groups) {
			// Only Dictionary<,> instances are walked; other dictionary types return no results.
			var results = new List<GValidationResult>();
			if (dto == null)
				return results;
			var type = dto.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>)) {
				foreach (DictionaryEntry dtop in ((IDictionary)dto)) {
					if (dtop.Value != null && GDtoPropertyValidator.IsDto(dtop.Value)) {
						// Each result name is the parent name, a dot and the key's text, e.g.
						// "map.abc".
						var rslt = GDtoPropertyValidator.ValidateDto(dtop.Value, validatedDtos, parentName + "." + dtop.Key.ToString(), groups);
						results.AddRange(rslt);
					}
				}
			}
			return results;
		}
	}
	#endregion
}
