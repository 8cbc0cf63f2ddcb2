using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AppCore
{
	///<summary>
	/// Makes the computer's key and activation values, and decrypts protected documents
	///</summary>
	internal class LicenseCodeGenerator
	{
		///<summary>
		/// turns hex text into decimal digits, one for each hex digit (its value mod 10)
		///</summary>
		internal static string TransformDigits(string hex)
		{
			StringBuilder digits = new StringBuilder(hex.Length);
			foreach (char hexDigit in hex)
				digits.Append(Convert.ToInt32(hexDigit.ToString(), 16) % 10);
			return digits.ToString();
		}

		///<summary>
		/// the activation value of the registry value named name on the computer with this key
		///</summary>
		internal static string ComputeCode(string licenseKey, string name)
		{
			byte[] encodedBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.ASCII.GetBytes(licenseKey + name));
			return TransformDigits(BitConverter.ToString(encodedBytes).Replace("-", ""));
		}

		///<summary>
		/// decrypts the protected document at SharedState.PayloadPath into SharedState.DecryptedBuffer;
		/// a wrong product code throws
		///</summary>
		internal static void DecryptPayload(string productCode)
		{
			int bufferSize = 137006;
			byte[] salt = new UnicodeEncoding().GetBytes(productCode + "34561cgjhvvvvv");
			RijndaelManaged RMCrypto = DocumentCipher(salt);
			using (FileStream fsIn = new FileStream(SharedState.PayloadPath, FileMode.Open, FileAccess.Read))
			{
				fsIn.Seek(bufferSize, SeekOrigin.Begin);
				CryptoStream cs = new CryptoStream(fsIn, RMCrypto.CreateDecryptor(), CryptoStreamMode.Read);
				cs.CopyTo(SharedState.DecryptedBuffer);
			}
		}

		///<summary>
		/// the AES cipher of a protected document: its key is the SHA-256 and its IV the MD5 of the salt
		///</summary>
		internal static RijndaelManaged DocumentCipher(byte[] salt)
		{
			RijndaelManaged cipher = new RijndaelManaged();
			cipher.Key = new SHA256Managed().ComputeHash(salt);
			cipher.IV = new MD5CryptoServiceProvider().ComputeHash(salt);
			return cipher;
		}
	}
}
