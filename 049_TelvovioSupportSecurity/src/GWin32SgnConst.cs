/*
 * Holds the option flags, parameter enumeration and parameter text keys for a signing component,
 * plus helpers that move byte data into unmanaged memory and encode a pointer and length as hex
 * text. DataToPointer copies a managed array into unmanaged heap memory and reports its length
 * through a ref argument. The resulting pointer and size can be given to
 * SgnSourceMemoryPointerAsString or DocSourceMemoryPointerAsString to build the string form, and
 * FreePointer must then be called to release the block. GetParamNameString turns a ParamNames
 * value into its text key. All members are constants, nested enums or static methods, so the class
 * keeps no state between calls.
 */
using System;
using System.Xml.Linq;

namespace Telvovio.Support.Security
{
	/// <summary>
	/// Every member is a constant, nested enum or static method, so callers use it without creating
	/// an instance.
	/// </summary>
	public class GWin32SgnConst

	{
		//Sign options
		public const int no_time_validity = 0x0001;
		/// <summary>
		/// The flags in this group each occupy one distinct bit from 0x0001 to 0x2000, so they can
		/// be OR-ed together and tested with a bitwise AND; for example no_time_validity |
		/// no_trust_check gives 0x0005.
		/// </summary>
		public const int no_online_revocation = 0x0002;
		public const int no_trust_check = 0x0004;
		/// <summary>
		/// The four memory flags use bits 0x0100 to 0x0800, clear of the check flags at 0x0001 to
		/// 0x0004, so both groups can be combined in one options value.
		/// </summary>
		public const int document_source_memory = 0x0100;
		public const int document_signature_memory = 0x0200;
		public const int document_destination_memory_output = 0x0400;
		public const int document_signature_memory_output = 0x0800;
		public const int crl_distribution_points = 0x1000;   			// enable usage of certificate's CRL distribution points
		/// <summary>
		/// time_utc is bit 13, the highest single-bit flag; the hash field starts above it at bit
		/// 16, so the flags and the selectors below never overlap.
		/// </summary>
		public const int time_utc = 0x2000;                  			// time output in UTC

		/// <summary>
		/// The hash algorithm is a multi-bit field in bits 16 to 19 rather than a set of
		/// independent flags. Mask the options with 0xF0000 and compare the result to one of the
		/// values below. Because sha1 is 0x00000, an options value with none of these bits set
		/// selects it.
		/// </summary>
		public const int tsa_hashalg_mask = 0xF0000;          		// bitmask which select hash algorithm
		public const int tsa_hashalg_sha1 = 0x00000;
		/// <summary>
		/// Example: 0x40005 &amp; 0xF0000 = 0x40000, which matches md5, while the low bits of
		/// 0x40005 still carry no_time_validity and no_trust_check.
		/// </summary>
		public const int tsa_hashalg_md5 = 0x40000;
		public const int tsa_hashalg_ripemd160 = 0x80000;

		/// <summary>
		/// The protocol selector occupies bits 20 and 21, clear of the hash field. HTTP/TCP is 0,
		/// so it is chosen whenever neither bit is set; for example 0x140004 &amp; 0x300000 =
		/// 0x100000 selects RAW/TCP.
		/// </summary>
		public const int tsa_protocol_mask = 0x300000;         		// bitmask which selects protocol
		public const int tsa_protocol_tcp_http = 0x000000;     	// time stamp service - HTTP/TCP
		public const int tsa_protocol_tcp_raw = 0x100000;      		// time stamp service - RAW/TCP

		//DiscernResult
		public enum DiscernResult { Unknown = 0, Signature_detached = 1, Signature_with_data=2, Envelope=3, Signed_time_stamp=4 };
		
		/// <summary>
		/// Members carry implicit values from 0 upward in declared order, so retcode is 0 and
		/// retsubcode is 1. GetParamNameString pairs each member with a text constant below, so a
		/// member added here needs a matching constant and branch there, or it maps to an empty
		/// string.
		/// </summary>
		public enum  ParamNames {retcode, retsubcode, rettext, servicecode, servicetext,
			key_source, document_source, document_destination, document_signature, document_description, 
			signature_created, signature_verified, 
			signer_certificate, signer_fingerprint, signer_keyid, signer_email, signer_name, 
			signer_valid_from, signer_valid_to, 
			signer_country_code, signer_street, signer_locality, signer_organisation, 
			signer_organisation_unit, signer_postal_address, signer_telephone_number, 
			signer_alternative_names, 
			certifier_certificate, certifier_fingerprint, certifier_keyid, certifier_email, certifier_name, 
			certifier_valid_from, certifier_valid_to, 
			certifier_country_code, certifier_street, certifier_locality, certifier_organisation, 
			certifier_organisation_unit, certifier_postal_address, certifier_telephone_number, 
			certifier_alternative_names, 
			secret_passphrase, options, discern_result, store, recipients, title, distribution_points,
			ginis_retcode, server_address, server_port, proxy_address, proxy_port, service_path,
			time_stamp_policy, time_stamp_created, time_stamp_accuracy, 
			time_stamp_serial_number, time_stamp_nonce};

		/// <summary>
		/// These are the text keys that GetParamNameString returns for the matching ParamNames
		/// members. The prefixes differ between groups, but the method treats every constant the
		/// same way.
		/// </summary>
		public const string SParam_retcode = "RetCode";
		public const string SParam_retsubcode = "RetSubCode";
		public const string SParam_rettext = "RetText";
		public const string SParam_servicecode = "ServiceCode";
		public const string SParam_servicetext = "ServiceText";
		
		public const string SLParam_key_source = "Key Source";
		public const string SLParam_document_source = "Document Source";
		public const string SLParam_document_destination = "Document Destination";
		public const string SLParam_document_signature = "Document Signature";
		public const string SLParam_document_description = "Document Description";
		
		public const string SLParam_signature_created = "Signature Created";
		public const string SLParam_signature_verified = "Signature Verified";
		
		public const string SLParam_signer_certificate = "Signer Certificate";
		public const string SLParam_signer_fingerprint = "Signer Fingerprint";
		public const string SLParam_signer_keyid = "Signer KeyID";
		public const string SLParam_signer_email = "Signer E-mail";
		public const string SLParam_signer_name = "Signer Name";
		public const string SLParam_signer_valid_from = "Signer Valid From";
		public const string SLParam_signer_valid_to = "Signer Valid To";
		
		public const string CSLParam_signer_country_code = "Signer Country Code";
		public const string CSLParam_signer_street = "Signer Street";
		public const string CSLParam_signer_locality = "Signer Locality";
		public const string CSLParam_signer_organisation = "Signer Organisation";
		public const string CSLParam_signer_organisation_unit = "Signer Organisation Unit";
		public const string CSLParam_signer_postal_address = "Signer Postal Address";
		public const string CSLParam_signer_telephone_number = "Signer Telephone Number";
		public const string CSLParam_signer_alternative_names = "Signer Alternative Names";
		
		public const string SLParam_certifier_certificate = "Certifier Certificate";
		public const string SLParam_certifier_fingerprint = "Certifier Fingerprint";
		public const string SLParam_certifier_keyid = "Certifier KeyID";
		public const string SLParam_certifier_email = "Certifier E-mail";
		public const string SLParam_certifier_name = "Certifier Name";
		public const string SLParam_certifier_valid_from = "Certifier Valid From";
		public const string SLParam_certifier_valid_to = "Certifier Valid To";
		
		public const string CSLParam_certifier_country_code = "Certifier Country Code";
		public const string CSLParam_certifier_street = "Certifier Street";
		public const string CSLParam_certifier_locality = "Certifier Locality";
		public const string CSLParam_certifier_organisation = "Certifier Organisation";
		public const string CSLParam_certifier_organisation_unit = "Certifier Organisation Unit";
		public const string CSLParam_certifier_postal_address = "Certifier Postal Address";
		public const string CSLParam_certifier_telephone_number = "Certifier Telephone Number";
		public const string CSLParam_certifier_alternative_names = "Certifier Alternative Names";
		
		public const string SLParam_secret_passphrase = "Secret Passphrase";
		public const string SLParam_options = "Options";                                            
		public const string CSLParam_discern_result = "Discern Result";
		public const string CSLParam_store = "Store";
		public const string CSLParam_recipients = "Recipients";
		public const string CSLParam_title = "Title";
		public const string CSLParam_distribution_points = "Distribution Points";
			
		public const string SLParam_ginis_retcode = "GINIS RetCode";
		public const string SLParam_server_address = "Server Address";
		public const string SLParam_server_port = "Server Port";
		public const string SLParam_proxy_address = "Proxy Address";
		public const string SLParam_proxy_port = "Proxy Port";
		public const string SLParam_service_path = "Service Path";
		public const string SLParam_time_stamp_policy = "Time Stamp Policy";
		public const string SLParam_time_stamp_created = "Time Stamp Created";
		public const string SLParam_time_stamp_accuracy = "Time Stamp Accuracy";
		public const string SLParam_time_stamp_serial_number = "Time Stamp Serial Number";
		public const string SLParam_time_stamp_nonce = "Time Stamp Nonce";



		/// <summary>
		/// Walks a chain of equality tests in enum order and returns the first matching constant;
		/// for example ParamNames.signer_email gives "Signer E-mail". A value outside the declared
		/// members, such as one cast from an out-of-range integer, fails every test and yields an
		/// empty string rather than throwing.
		/// </summary>
		public static string GetParamNameString(ParamNames prmNames)
		{
			return	prmNames == ParamNames.retcode ? SParam_retcode:
					prmNames == ParamNames.retsubcode ? SParam_retsubcode:
					prmNames == ParamNames.rettext ? SParam_rettext:
					prmNames == ParamNames.servicecode ? SParam_servicecode:
					prmNames == ParamNames.servicetext ? SParam_servicetext:

					prmNames == ParamNames.key_source ? SLParam_key_source:
					prmNames == ParamNames.document_source ? SLParam_document_source:
					prmNames == ParamNames.document_destination ? SLParam_document_destination:
					prmNames == ParamNames.document_signature ? SLParam_document_signature:
					prmNames == ParamNames.document_description ? SLParam_document_description:

					prmNames == ParamNames.signature_created ? SLParam_signature_created:
					prmNames == ParamNames.signature_verified ? SLParam_signature_verified:

					prmNames == ParamNames.signer_certificate ? SLParam_signer_certificate:
					prmNames == ParamNames.signer_fingerprint ? SLParam_signer_fingerprint:
					prmNames == ParamNames.signer_keyid ? SLParam_signer_keyid:
					prmNames == ParamNames.signer_email ? SLParam_signer_email:
					prmNames == ParamNames.signer_name ? SLParam_signer_name:
					prmNames == ParamNames.signer_valid_from ? SLParam_signer_valid_from:
					prmNames == ParamNames.signer_valid_to ? SLParam_signer_valid_to:

					prmNames == ParamNames.signer_country_code ? CSLParam_signer_country_code:
					prmNames == ParamNames.signer_street ? CSLParam_signer_street:
					prmNames == ParamNames.signer_locality ? CSLParam_signer_locality:
					prmNames == ParamNames.signer_organisation ? CSLParam_signer_organisation:
					prmNames == ParamNames.signer_organisation_unit ? CSLParam_signer_organisation_unit:
					prmNames == ParamNames.signer_postal_address ? CSLParam_signer_postal_address:
					prmNames == ParamNames.signer_telephone_number ? CSLParam_signer_telephone_number:
					prmNames == ParamNames.signer_alternative_names ? CSLParam_signer_alternative_names:

					prmNames == ParamNames.certifier_certificate ? SLParam_certifier_certificate:
					prmNames == ParamNames.certifier_fingerprint ? SLParam_certifier_fingerprint:
					prmNames == ParamNames.certifier_keyid ? SLParam_certifier_keyid:
					prmNames == ParamNames.certifier_email ? SLParam_certifier_email:
					prmNames == ParamNames.certifier_name ? SLParam_certifier_name:
					prmNames == ParamNames.certifier_valid_from ? SLParam_certifier_valid_from:
					prmNames == ParamNames.certifier_valid_to ? SLParam_certifier_valid_to:

					prmNames == ParamNames.certifier_country_code ? CSLParam_certifier_country_code:
					prmNames == ParamNames.certifier_street ? CSLParam_certifier_street:
					prmNames == ParamNames.certifier_locality ? CSLParam_certifier_locality:
					prmNames == ParamNames.certifier_organisation ? CSLParam_certifier_organisation:
					prmNames == ParamNames.certifier_organisation_unit ? CSLParam_certifier_organisation_unit:
					prmNames == ParamNames.certifier_postal_address ? CSLParam_certifier_postal_address:
					prmNames == ParamNames.certifier_telephone_number ? CSLParam_certifier_telephone_number:
					prmNames == ParamNames.certifier_alternative_names ? CSLParam_certifier_alternative_names:

					prmNames == ParamNames.secret_passphrase ? SLParam_secret_passphrase:
					prmNames == ParamNames.options ? SLParam_options:
					prmNames == ParamNames.discern_result ? CSLParam_discern_result:
					prmNames == ParamNames.store ? CSLParam_store:
					prmNames == ParamNames.recipients ? CSLParam_recipients:
					prmNames == ParamNames.title ? CSLParam_title:
					prmNames == ParamNames.distribution_points ? CSLParam_distribution_points:

					prmNames == ParamNames.ginis_retcode ? SLParam_ginis_retcode:
					prmNames == ParamNames.server_address ? SLParam_server_address:
					prmNames == ParamNames.server_port ? SLParam_server_port:
					prmNames == ParamNames.proxy_address ? SLParam_proxy_address:
					prmNames == ParamNames.proxy_port ? SLParam_proxy_port:
					prmNames == ParamNames.service_path ? SLParam_service_path:
					prmNames == ParamNames.time_stamp_policy ? SLParam_time_stamp_policy:
					prmNames == ParamNames.time_stamp_created ? SLParam_time_stamp_created:
					prmNames == ParamNames.time_stamp_accuracy ? SLParam_time_stamp_accuracy:
					prmNames == ParamNames.time_stamp_serial_number ? SLParam_time_stamp_serial_number:
					prmNames == ParamNames.time_stamp_nonce ? SLParam_time_stamp_nonce: "";
		}

		/// <summary>
		/// Encodes a 32-bit address and a length as 16 hex digits, writing each 32-bit value byte
		/// by byte in the reverse order of its printed digits, which is little-endian. Example: Ptr
		/// 0x0012AB34 and size 256 print as "0012AB34" and "00000100". These become "34AB1200" and
		/// "00010000", and the method returns "34AB120000010000".
		/// </summary>
		public static String SgnSourceMemoryPointerAsString(IntPtr Ptr, Int32 size)
		{
			// Prints uppercase hex with no leading zeros. The pointer is narrowed to Int32 first,
			// so the text is at most 8 digits.
			String PtrStr = ((Int32)Ptr).ToString("X");
			// Left-pads to exactly 8 digits so the fixed two-character slices below always fall on
			// byte boundaries. A negative value already prints as 8 digits in two's complement, so
			// the loop does not run for it.
			while (PtrStr.Length < 8)
				PtrStr = "0" + PtrStr;
			
			String sizeStr = sizeStr = size.ToString("X");
			while (sizeStr.Length < 8)
				sizeStr = "0" + sizeStr;

			// Splits the text into four two-digit byte pairs, most significant first.
			String[] PtrBytes = new String[4];
			for (int i = 0; i < 4; i++)
				PtrBytes[i] = PtrStr.Substring(i*2, 2);
			
			String[] sizeBytes = new String[4];
			for (int i = 0; i < 4; i++)
				sizeBytes[i] = sizeStr.Substring(i*2, 2);

			// Clears both strings for reuse as accumulators; the pairs are appended from index 3
			// down to 0, which reverses the byte order.
			PtrStr = "";
			sizeStr = "";
			for (int i = 0; i < 4; i++)
				PtrStr += PtrBytes[4-i-1];

			for (int i = 0; i < 4; i++)
				sizeStr += sizeBytes[4-i-1];

			// The result is always 16 characters: the pointer bytes first, then the size bytes.
			return PtrStr + sizeStr;
			
		}

		/// <summary>
		/// Applies the same encoding and appends eight zero digits, giving a 24-character string
		/// whose last 4-byte field is zero; Ptr 0x0012AB34 with size 256 becomes
		/// "34AB12000001000000000000".
		/// </summary>
		public static String DocSourceMemoryPointerAsString(IntPtr Ptr, Int32 size)
		{
			String str = SgnSourceMemoryPointerAsString(Ptr, size);
			return str + "00000000";
		
		}

		/// <summary>
		/// Copies the array into newly allocated unmanaged memory and reports its byte count
		/// through size, so the pointer and size can go straight into the string encoders above.
		/// The caller owns the block and must release it with FreePointer. An empty array allocates
		/// nothing, sets size to 0 and returns IntPtr.Zero. A null array throws when its Length is
		/// read.
		/// </summary>
		public static IntPtr DataToPointer(byte[] SourceData, ref int size)
		{
			// size is written before any allocation, so it holds the right value on the empty path
			// too.
			size = SourceData.Length;
			if (size > 0)
			{
				IntPtr iPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
				// After this copy, later changes to the managed array do not reach the unmanaged
				// block.
				System.Runtime.InteropServices.Marshal.Copy(SourceData, 0, iPtr, size);
				return iPtr;
			}
			else
				return System.IntPtr.Zero;
		}

		/// <summary>
		/// Releases a block that DataToPointer allocated. The zero check lets the IntPtr.Zero
		/// returned for an empty array be passed back without a special case. Each non-zero block
		/// should be passed here exactly once, because freeing the same block twice is undefined.
		/// </summary>
		public static void FreePointer(IntPtr pointer)
		{
			if (pointer != System.IntPtr.Zero)
				System.Runtime.InteropServices.Marshal.FreeHGlobal(pointer);
		}
	}
}
