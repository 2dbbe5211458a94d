/*
 * Turns text into its MD5 digest, encoded as UTF-8 and returned as a 32-character lowercase hex
 * string.
 */
using System.Security.Cryptography;
using System.Text;

namespace Zentalia.Base.Domain.Helps
{
	public static class Hash
	{
		public static string CalculateMD5Hash(string input)
		{
			// step 1, calculate MD5 hash from input
			using MD5 md5 = MD5.Create();
			byte[] inputBytes = Encoding.UTF8.GetBytes(input);
			byte[] hash = md5.ComputeHash(inputBytes);

			// step 2, convert byte array to hex string
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < hash.Length; i++)
			{
				// "x2" gives two lowercase digits per byte and keeps leading zeros, so 10 becomes
				// "0a".
				sb.Append(hash[i].ToString("x2"));
			}
			return sb.ToString();
		}

		public static string CalculateMD5Hash(params string[] inputs)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var input in inputs)
				sb.Append(input);

			// Inputs are joined with no separator, so ("ab","c") and ("a","bc") give the same
			// hash.
			return CalculateMD5Hash(sb.ToString());
		}
	}
}
