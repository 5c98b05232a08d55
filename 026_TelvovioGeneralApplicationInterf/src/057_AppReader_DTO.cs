/*
 * Describes a prepared session and the two requests that create or fetch one. Both request types
 * check their own fields, and their Validate methods yield one result per broken rule, so a caller
 * gets every violation at once rather than only the first.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.General.ApplicationInterface {
	public class GPreparedSessionDto : IGDto {
		public GString ixx1;
		public GString ixx2;
		public GString ixx3;
		public GInt16 typAg;
		public GString faze;
		public GString cloneToken;
		public GString ticket;
		public GString sessionId;
		public Dictionary<string, string> parameters;
		public GBoolean useCurrentApp;
	}

	public class GObtainPreparedSessionRequestDto : IGDto, IGCustomValidation {
		/// <summary>
		/// Resource texts are looked up in the assembly that holds this DTO.
		/// </summary>
		private static Assembly ThisAssembly => typeof(GObtainPreparedSessionRequestDto).Assembly;

		public GString cloneToken;
		public GString ticket;
		public GString sessionId;

		/// <summary>
		/// At least one identifier must be given, and cloneToken and ticket exclude each other,
		/// while sessionId may accompany either; e.g. cloneToken with sessionId passes both checks.
		/// </summary>
		public IEnumerable<GValidationResult> Validate(string[] groups) {
			if(cloneToken.IsBlank() && ticket.IsBlank() && sessionId.IsBlank()) {
				yield return new GValidationResult("test1", GResources.GetResourceText(ThisAssembly, 23230079));
			}
			if (!cloneToken.IsBlank() && !ticket.IsBlank()) {
				yield return new GValidationResult("test2", GResources.GetResourceText(ThisAssembly, 23230080));
			}
		}
	}

	public class GPrepareSessionRequestDto : IGDto, IGCustomValidation {
		private static Assembly ThisAssembly => typeof(GPrepareSessionRequestDto).Assembly;

		public GString ixx1;
		public GString ixx2;
		public GString ixx3;
		public GInt16 typAg;
		public GString faze;
		public GBoolean banCurrentApp;
		public GBoolean noAppFail;

		public IEnumerable<GValidationResult> Validate(string[] groups) {
			if (ixx1.IsBlank() && ixx2.IsBlank() && ixx3.IsBlank() && typAg.IsBlank() && faze.IsBlank()) {
				yield return new GValidationResult("test1", GResources.GetResourceText(ThisAssembly, 23230079));
			}

			// The ixx fields form a chain: ixx2 or ixx3 needs ixx1, and ixx3 needs ixx2. With only
			// ixx3 set, test1 does not fire but test2 and test3 both do.
			if (ixx1.IsBlank()) {
				if (!ixx2.IsBlank() || !ixx3.IsBlank()) {
					yield return new GValidationResult("test2", GResources.GetResourceText(ThisAssembly, 23230077, 1));
				}
			}

			if (ixx2.IsBlank() && !ixx3.IsBlank()) {
				yield return new GValidationResult("test3", GResources.GetResourceText(ThisAssembly, 23230077, 2));
			}

			// typAg and faze exclude each other.
			if (!typAg.IsBlank() && !faze.IsBlank()) {
				yield return new GValidationResult("test4", GResources.GetResourceText(ThisAssembly, 23230078));
			}
		}
	}
}
