/*
 * Decides whether a certificate revocation list may be used to check a certificate's status at a
 * given signing ("crucial") time. It returns true or false, plus a localized error text and a
 * step-by-step debug trace. The constructor fixes the verification moment and two switches.
 * CheckCRLDate then tests the dates in a fixed order, and the first matching case returns. The
 * publishing interval defaults to 24 hours and can be changed through its property before the
 * check.
 */
using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
	public class GCrlDateValidator : IGCRLDateValidator
	{
		public DateTime VerificationTime { get; set; }
		public bool DoVerifCrlTime { get; set; }
		public bool UseXHourOldCrl { get; set; }
		/// <summary>
		/// Threshold in hours for both the CRL's age and the delay between signing and
		/// verification.
		/// </summary>
		public int CRLPublishingIntervalHours { get; set; }

		public GCrlDateValidator(bool doVerifCrlTime, bool useXHourOldCrl, DateTime verificationTime)
		{
			VerificationTime = verificationTime;
			DoVerifCrlTime = doVerifCrlTime;
			UseXHourOldCrl = useXHourOldCrl;
			CRLPublishingIntervalHours = 24;
		}

		/// <summary>
		/// CRLToDate is read only when an old CRL is allowed; CRLExpiredCerts may be null.
		/// </summary>
		public bool CheckCRLDate(DateTime SigningDate, DateTime CertFromDate, DateTime CertToDate, DateTime CRLFromDate, DateTime CRLToDate, DateTime? CRLExpiredCerts, out string ErrorReason, out string DebugString)
		{
			String sTimeFormat = "dd.MM.yyyy HH:mm:ss";
			ErrorReason = String.Empty;
			DebugString = "Crucial time: " + SigningDate.ToString(sTimeFormat) + Environment.NewLine;

			// Best case: a CRL issued after signing, while the certificate was still valid, covers
			// the signing time.
			if (SigningDate < CRLFromDate && CRLFromDate < CertToDate && CRLFromDate > CertFromDate)
			{
				DebugString += "CRL is published between certificate crucial time and certificate validity expiration date." + Environment.NewLine;
				return true;
			}

			// A CRL issued after the certificate expired passes only if its expired-certificates
			// cutoff is at or before the certificate's end date. A null cutoff fails.
			if (CRLFromDate > CertToDate)
			{
				DebugString += "CRL is published after the certificate is valid." + Environment.NewLine;
				if (CRLExpiredCerts != null) if (CertToDate >= CRLExpiredCerts) //Kdyz je v CRL nastaveno ze certifikaty jsou vyprsale, tak muyzeme overovat pres nej i vyprsale certifikaty
				{
					DebugString += string.Format("CRL contains ExpiredCertsOnCRL extension set to {0}. Certificate can be validated with this CRL.", CRLExpiredCerts.Value.ToString("u")) + Environment.NewLine;
					return true;
				}

				ErrorReason = GResources.GetResourceText(29550029);
				return false;
			}

			// With time checking off, the remaining checks are skipped and the debug text is
			// replaced, not appended.
			if (!DoVerifCrlTime)
			{
				DebugString = "CRL time is not verified." + Environment.NewLine;
				return true;
			}

			if (SigningDate > CertToDate || SigningDate < CertFromDate)
			{
				DebugString = "Certificate is not valid in crucial time." + Environment.NewLine;
				ErrorReason = GResources.GetResourceText(29550030);
				return false;
			}
			else
			{
				if (CRLFromDate <= CertFromDate)
					DebugString += String.Format("CRL is published ({0}) before the certificate is valid ({1}).", CRLFromDate.ToString(sTimeFormat), CertFromDate.ToString(sTimeFormat)) + Environment.NewLine;

				// Age runs from CRL publication to VerificationTime. For example, published day 1
				// 08:00 and verified day 2 10:00 gives 26 hours, which is at least 24, so the
				// old-CRL branch runs.
				var currentCRLAge = VerificationTime.Subtract(CRLFromDate);

				if (currentCRLAge.TotalHours >= CRLPublishingIntervalHours)
				{
					DebugString += String.Format("CRL is older than {0} hours - {1:%h} hours {1:%m} minutes", CRLPublishingIntervalHours, currentCRLAge) + Environment.NewLine;

					if (UseXHourOldCrl)
					{
						DebugString += String.Format("Usage of X hour old CRL is enabled.") + Environment.NewLine;

						// An old CRL is accepted only when more than the interval has passed since
						// signing and the CRL is still valid at the signing time.
						if (VerificationTime.Subtract(SigningDate).TotalHours > CRLPublishingIntervalHours)
						{
							DebugString += String.Format("Verification is performed more than {0} hours after crucial time ({1})", CRLPublishingIntervalHours, SigningDate.ToString(sTimeFormat)) + Environment.NewLine;
							if (CRLToDate > SigningDate)
							{
								DebugString += "CRL is still valid for crucial time." + Environment.NewLine;
								return true;
							}
							else
							{
								ErrorReason = GResources.GetResourceText(29550031, CRLPublishingIntervalHours, (int)currentCRLAge.TotalHours, currentCRLAge.Minutes, SigningDate.ToString(sTimeFormat));
								DebugString += "CRL is not valid." + Environment.NewLine;
								return false;
							}
						}
						else
						{
							DebugString += String.Format("Verification IS NOT performed more than {0} hours after crucial time", CRLPublishingIntervalHours) + Environment.NewLine;
							ErrorReason = GResources.GetResourceText(29550032, (int)currentCRLAge.TotalHours, CRLPublishingIntervalHours, SigningDate.ToString(sTimeFormat));
							return false;
						}
					}
					else
					{
						DebugString += String.Format("CRL is published more than {0} hours before, but using such an old CRL is not enabled.", currentCRLAge.TotalHours) + Environment.NewLine;
						ErrorReason = GResources.GetResourceText(29550033, (int)currentCRLAge.TotalHours, currentCRLAge.Minutes);
						return false;
					}
				}
				else
				{
					// A fresh CRL issued at or before signing does not cover the signing time. For
					// example, with signing at 12:00, a CRL from 11:00 fails, while one from 13:00
					// reaches the block below and passes.
					if (CRLFromDate <= SigningDate)
					{
						DebugString += "CRL is published before crucial time and is not older than 24 hours." + Environment.NewLine;
						ErrorReason = GResources.GetResourceText(29550034, CRLPublishingIntervalHours, SigningDate.ToString(sTimeFormat));
						return false;
					}
				}
				{
					DebugString += "CRL is published after crucial time." + Environment.NewLine;
					return true;
				}
			}
		}
	}
}
