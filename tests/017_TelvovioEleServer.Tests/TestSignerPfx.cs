/// <summary>A self-signed test certificate with its key (PKCS#12, empty password), made with openssl for the tests
/// (017's data messages, 023's licence packages link this file).</summary>
internal static class TestSignerPfx
{
	/// <summary>
	/// Base64 of a PKCS#12 file. DataMessageTests decodes it with Convert.FromBase64String and
	/// loads it into an X509Certificate2 with an empty password to sign its CMS messages. As a
	/// const, the string is compiled into each assembly that includes this file, and the internal
	/// class keeps it out of those assemblies' public surface. Any replacement must be a PKCS#12
	/// that opens with an empty password and holds a key able to sign; otherwise Zfo fails when
	/// loading or signing.
	/// </summary>
	public const string Base64 =
		"MIIGAQIBAzCCBccGCSqGSIb3DQEHAaCCBbgEggW0MIIFsDCCAq8GCSqGSIb3DQEHBqCCAqAwggKcAgEAMIIClQYJKoZIhvcNAQcB" +
		"MBwGCiqGSIb3DQEMAQMwDgQIBzUEU19QbfICAggAgIICaI2DMz8L8zJJ/r9piXidQiUuROVu4LJwf4qmQ8MEA1wQAaES2B98NCti" +
		"p+YQgteseu7gOFCk/hzappqUGyqhkoZ+cQcj5gCBDd7egoMWc2gihu+TC+FPJjKFIoy2Ji1xNIx96dq2NEMCxjoHFBTg9FIhvbY1" +
		"uzC53/LQ3FofnntIv115pkXA1ryxbT3BL/9GaJb8qILP53jvSpfQSusLWc1nIB2PL3M52rwHkJqroVky/RL7KOqL1Z6599IpNk2a" +
		"U2UPdx2QYW0Rn61Xwyi7hHvaYCQOI4PbxcqJSqgV1hnOnuPSBBI1jaCL3myNH8U1peNWNmKd0MBPmartcGOzsIUGX+x/CdrHllGe" +
		"oOU8fsOAJRUX0KZspPpzipiU+L9C6F9Oqxub4pjzsfdfD013tQmhU8FBC+cTY3i3o/913JgL2ohXQ+o+OqhaP4bvX1pNSIuuaLGZ" +
		"/sZrxML2YCVJZI5NfbHAm0WanpdbG7f3b81Vd9L+tP5YxTkMdJde+GAqPiS/pys2cJuHufDOpcDY7Bdq6rwvNkGdSZzi4FTslkNB" +
		"vo+14CcZ7CxVq+YXh2jExq5n/QNZG2QQhOttRryaCzEnm3SoqjlmwTUgQL96tq8DMPgv57dy3uDQwVy/odxJSUGLUaZFe1gp2UsO" +
		"U0daXSeiF2kC+8E8Yi9rDxkIovXjp9EB+/AZ0ZaTu7H4H71Oc6ULa6UpR2D+KjouQJoflZvdmnMDF2yxu9IrCFs0swcNKAz5LdXo" +
		"naJ5wgNtdtrgSnTZwm1bw1HT3qrRUKfdiJgMQezu0fhXL5YP2iNqTz5WIeyzSKNHYpkwggL5BgkqhkiG9w0BBwGgggLqBIIC5jCC" +
		"AuIwggLeBgsqhkiG9w0BDAoBAqCCAqYwggKiMBwGCiqGSIb3DQEMAQMwDgQIAAYXQkKemlYCAggABIICgMuFXS19FvZQAkRc9GKj" +
		"HiWFFUDFIzgm/9kXdJb2b2fDd5rmvt0PbJC953zU4EB/ZklrDqvVyvuItOqpyNk7CDdXeBnqj2uDZeX4PCJQ09DCwZPRSU5iwedM" +
		"+Gu7+9fPJHYvW2gVckwkvTr2I1t+7z0mv8UgFo4kI7cyNRQQAszduFUJvVfAH5X7tXbYp93qE8ooWEkkDBeSXD5dbVH1GqWka+Hc" +
		"P3m4O303COHSJlIqxnwzQPbfdsoMIgv3JRxzigwCGK0M+IExmawxk1i5O3qRT9BC+iCoEOI0ql7WlWkVVVJ2Yy7E+kskN6SCliqz" +
		"YvnEGktVjinrbVLkCOcxZ1wH2sXay7/iIRfHpbrh0qpJxDlMjbQK/8mLEOBQwOga+Bp3CXRGrFgVgwumKMeFp/dry7Ej7FWDCXaq" +
		"5rKQGN6rg482DL8pmVbyXeY+HhkaE5YNupCGKE87/XseNpCTy82K+es86Uejgywcl72OBowrkAJ7AbSiaAjaKBsh7gOPMUpq4Eg0" +
		"MltbtmbVTCQk5bjtKFDp7J0lj+9hH+ghtFMngafOSOzg2qVPtuYJ9g1Z+lmfSCA0ohY0K/0L2VvdIEVkL8p4psapCg8J1FpRiBFJ" +
		"oVyvDKZhpBm0RMiCdI/uTaLEcLbMr4VbyN+++PYjfBfyRgF28Li7T4XNUTrR+Oc6YrlqaMlBX+0B0cIShkXFseve408YC1GnRbvj" +
		"gmi/+RlFwvQGL5ZSdVg9SIsr8L7n8mzH8wgvkcVXBS4vyea+YcYHt5yOY262fsbyeomtrpDS3OVwtgfqBhoXLwu9fum/EgluF4TS" +
		"e5DZXuxme4KdpwjSlwcyUb45wcFjbhC9EoMxJTAjBgkqhkiG9w0BCRUxFgQUnxLIHcIIy3BUNaiJBqU6wV1TXTkwMTAhMAkGBSsO" +
		"AwIaBQAEFGT4S53HIsTEibBKbwfrC0XUl9gGBAhLelaMZ0vRogICCAA=";
}
