using System;
using System.Security.Cryptography;
using System.Text;
using DSMInterface;
using ISFS.Core;

namespace DSMUtilities {
	/// <summary>Token one tool hands another at launch: a hash of the tool and the minute it was made.</summary>
	public static class LaunchToken {
		public static string ComputeToken( DateTime dt, ServiceTools serviceTool ) {
			string seed = serviceTool.GetDescription( ) + "|" + dt.ToString( "yyyyMMddHHmm" );
			byte[] hash = SHA256.Create( ).ComputeHash( Encoding.UTF8.GetBytes( seed ) );
			return BitConverter.ToString( hash, 0, 12 ).Replace( "-", "" );
		}
	}
}
