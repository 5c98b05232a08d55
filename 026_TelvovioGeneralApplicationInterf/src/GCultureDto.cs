/*
 * Builds a culture's name, native name and lowercase two-letter region code, rejecting blank names
 * and wrapping any lookup failure with the culture name.
 */
using System;
using System.Globalization;

namespace Telvovio.General.ApplicationInterface {
	public class GCultureDto {
		public GString Name { get; set; }
		public GString NativeName { get; set; }
		public GString Flag { get; set; }

		public GCultureDto(string cultureName) {
			if (String.IsNullOrWhiteSpace(cultureName)) {
				throw new GArgumentNullException(32155001, 32155001);
			}
			try {
				var cult = CultureInfo.GetCultureInfo(cultureName);
				this.Name = cult.Name;
				this.NativeName = cult.NativeName;
				var region = new RegionInfo(cult.Name);
				this.Flag = region.TwoLetterISORegionName.ToLower();
			} catch (Exception e) {
				throw new GException(32155002, 32155002, cultureName, e);
			}
		}

	}

}
