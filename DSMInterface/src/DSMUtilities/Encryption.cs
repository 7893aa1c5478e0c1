using System;
using System.Security.Cryptography;
using System.Text;

namespace DSMUtilities {
	/// <summary>
	/// Encrypts the local user, rights and transfer files and the passwords sent to the DSM server. The same text
	/// always gives the same cipher text, so a cached password can be checked by encrypting the candidate.
	/// </summary>
	public static class Encryption {
		private static readonly byte[] Key = SHA256.Create( ).ComputeHash( Encoding.UTF8.GetBytes( "DSMUtilities.Encryption" ) );
		private static readonly byte[] IV = MD5.Create( ).ComputeHash( Key );

		public static string Encrypt( string text ) {
			using ( var aes = Aes.Create( ) ) {
				byte[] plain = Encoding.UTF8.GetBytes( text ?? "" );
				return Convert.ToBase64String( aes.CreateEncryptor( Key, IV ).TransformFinalBlock( plain, 0, plain.Length ) );
			}
		}

		public static string Decrypt( string cipherText ) {
			using ( var aes = Aes.Create( ) ) {
				byte[] cipher = Convert.FromBase64String( cipherText.Trim( ) );
				return Encoding.UTF8.GetString( aes.CreateDecryptor( Key, IV ).TransformFinalBlock( cipher, 0, cipher.Length ) );
			}
		}
	}
}
