/*
 * Hashes a byte array with SHA-256 and returns the 32-byte digest as 64 lower-case hex characters,
 * two per byte through the x2 format.
 */
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// SHA-256 of bytes as lower-case hex text.
  /// </summary>
  public class GAdtHash
  {
    public string ComputeToHexa(byte[] a_data)
    {
      using (SHA256 sha = SHA256.Create())
      {
        byte[] hash = sha.ComputeHash(a_data);
        StringBuilder sb = new StringBuilder(hash.Length * 2);
        foreach (byte b in hash)
          sb.Append(b.ToString("x2"));
        return sb.ToString();
      }
    }
  }
}
