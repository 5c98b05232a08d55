/*
 * Produces and checks salted string hashes stored as Base64 text, where the decoded bytes are the
 * digest followed by the salt. VerifyHash splits a stored value at the digest length implied by
 * the algorithm name, then recomputes through ComputeHash with the recovered salt. Both calls must
 * therefore use the same algorithm name, or the split point and digest will not match.
 */
namespace Telvovio.Support.Security
{
    using System;
    using System.Text;
    using System.Security.Cryptography;

    // Summary:
    //     Calculates SHA1, SHA256, SHA384 and SHA512 hashes
    public class Sha2
    {
        // Summary:
        //     Computes hash of the input plainText string using SHA1, SHA256, SHA384 or 
        //     SHA512 algorithm. Salt (random generated array of bytes) can be applied.
        //
        //     The plain text is encoded as UTF-8; the salt is appended to the hash and
        //     the result is returned Base64-encoded.
        //
        // Parameters:
        //  plainText (string):
        //      Plaintext value to be hashed. 
        //
        //  hashAlgorithm (string):
        //      Hashing algorithm: "SHA1", "SHA256", "SHA384" or "SHA512". All other cases do like MD5.
        //  
        //  saltBytes (byte[]): 
        //      Salt array of bytes can be null (random length salt is generated if salt is null)
        //
        // Returns:
        //     Base64-encoded hash value followed by the salt
        public static string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes)
        {
	        // If salt is not specified, generate it on the fly
            if (saltBytes == null)
            {
                // Define min and max salt sizes
                int MinSaltSize = 4;
                int MaxSaltSize = 8;  

                // Generate a random number for the size of the salt
                Random randomSalt = new Random();
                // The upper bound of Next is exclusive, so the generated salt is 4 to 7 bytes
                // long, and GetNonZeroBytes keeps every salt byte non-zero.
                int saltSize = randomSalt.Next(MinSaltSize, MaxSaltSize);

                // Allocate a byte array, which will hold the salt
                saltBytes = new byte[saltSize];

                // Initialize a random number generator
                RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

                // Fill the salt with cryptographically strong byte values
                rng.GetNonZeroBytes(saltBytes);
            }

            // Convert plain text into a byte array
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            // Allocate array, which will hold plain text and salt
            byte[] plainBytesWithSalt = new byte[plainBytes.Length + saltBytes.Length];

	        // Copy plain text bytes into resulting array
            for (int i = 0; i < plainBytes.Length; i++)
                plainBytesWithSalt[i] = plainBytes[i];

	        // Append salt bytes to the resulting array
            for (int i = 0; i < saltBytes.Length; i++)
                plainBytesWithSalt[plainBytes.Length + i] = saltBytes[i];

            // Variable will point to hash provider object.
            HashAlgorithm hash;

	        // A null name falls through to the default branch instead of throwing on ToUpper.
	        if (hashAlgorithm == null)
                hashAlgorithm = "";

	        // Declare variable which will hold the hash
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    hash = new SHA1Managed();
                    break;

                case "SHA256":
                    hash = new SHA256Managed();
                    break;

                case "SHA384":
                    hash = new SHA384Managed();
                    break;

                case "SHA512":
                    hash = new SHA512Managed();
                    break;
            
                default:
                    hash = new MD5CryptoServiceProvider();
                    break;
            }

            // Compute hash value of our plain text with appended salt.
            byte[] hashBytes = hash.ComputeHash(plainBytesWithSalt);

	        // Create array which will hold hash and original salt bytes.
            byte[] hashWithSaltBytes = new byte[hashBytes.Length + saltBytes.Length];

		        // Copy hash bytes into resulting array.
            for (int i = 0; i < hashBytes.Length; i++)
                hashWithSaltBytes[i] = hashBytes[i];

		        // Append salt bytes to the result.
            for (int i = 0; i < saltBytes.Length; i++)
                hashWithSaltBytes[hashBytes.Length + i] = saltBytes[i];

            // Convert result into a base64-encoded string.
            string result = Convert.ToBase64String(hashWithSaltBytes);

            // Return the result.
            return result;
        }

	    /// <summary>
	    /// Returns true when hashing plainText again with the salt stored in hashValue reproduces
	    /// hashValue exactly. The algorithm name decides where the digest ends and the salt begins.
	    /// </summary>
	    public static bool VerifyHash(string plainText, string hashAlgorithm, string hashValue)
        {
	        // Throws when hashValue is null or not valid Base64.
	        byte[] hashWithSaltBytes = Convert.FromBase64String(hashValue);

	        int hashSizeInBits;

            if (hashAlgorithm == null)
                hashAlgorithm = "";

            // Determine the size of the hash
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
		            hashSizeInBits = 160; //The output size in bits for SHA-1 Hash
                    break;

                case "SHA256":
		            hashSizeInBits = 256; //The output size in bits for SHA-256-Hash
                    break;

                case "SHA384":
		            hashSizeInBits = 384; //The output size in bits for SHA-384-Hash
                    break;

                case "SHA512":
		            hashSizeInBits = 512; //The output size in bits for SHA-512-Hash
                    break;
            
                default:
		            hashSizeInBits = 128; //The output size in bits for MD5 Hash
                    break;
            }

            // For example, SHA256 gives 32 bytes, so a 39-byte decoded value holds 7 salt bytes.
            int hashSizeInBytes = hashSizeInBits / 8;

            // A shorter value cannot contain a whole digest, so it fails without hashing anything.
            if (hashWithSaltBytes.Length < hashSizeInBytes)
                return false;

	        // A salt length of zero is possible. The empty array is not null, so ComputeHash uses
	        // it as given and does not generate a random salt.
	        byte[] saltBytes = new byte[hashWithSaltBytes.Length - hashSizeInBytes];

            for (int i=0; i < saltBytes.Length; i++)
                saltBytes[i] = hashWithSaltBytes[hashSizeInBytes + i];

            // Passing the recovered salt makes ComputeHash append the same bytes in the same
            // order, so the output equals hashValue when plainText and the algorithm are the same.
            string expectedHashString = ComputeHash(plainText, hashAlgorithm, saltBytes);

            // Ordinal comparison of the two Base64 strings; any difference in length or characters
            // gives false.
            return (hashValue == expectedHashString);
        }
    }
}
