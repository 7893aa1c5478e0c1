/*
 * Reads and writes the service tools' local settings files, and makes and checks short-lived
 * launch tokens. Every file access goes through ReadEncrypted and WriteEncrypted: the whole file
 * is decrypted and parsed as XML, and saving encrypts the document's InnerXml over the old file.
 * Nothing is cached, so each getter reads the file again and each update is a full
 * read-modify-write. Technician IDs and tool descriptions are compared ordinally, ignoring case,
 * while rights files are named by the upper-cased ID. Tokens are matched against the current and
 * previous minute.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml;
using DSMInterface;
using ISFS.Core;

namespace DSMUtilities {
	/// <summary>
	/// Local settings of the service tools: the application settings, the encrypted user list (DSMUsers.xml), the
	/// technician's rights file (TECHID.xml, as the DSM server sends it) and the transfer configuration
	/// (FileTransferConfig.xml), all in StaticUtilities.LocalUserAppDataConfigPath.
	/// </summary>
	public static class Utilities {

		/// <summary>
		/// A provider/territory pair as listed for a tool in the rights file.
		/// </summary>
		public class ServiceProvider {
			public string ServiceProviderID;
			public string ServiceTerritory;
		}

		/// <summary>Request to the transfer service to download one file.</summary>
		public class MSMQFileData {
			public string serviceTool;
			public string localDirectory;
			public string serverPath;
		}

		/// <summary>
		/// Field values are read from the application settings once, when ConfigurationData is
		/// built, so later changes to the settings are not seen.
		/// </summary>
		public class Configuration {
			public string ApplicationName = Setting( "ApplicationName", "ObdaNex" );
			public string STMPath = Setting( "STMPath", Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ), "ObdaNex" ) );
			public string DSMSERVICEURL = Setting( "DSMServiceUrl", "http://127.0.0.1:18080/DSMService.asmx" );
			public string DMZURL = Setting( "DSMServiceUrl", "http://127.0.0.1:18080/DSMService.asmx" );
			public int InternalTimeout = 30000;
			public int ExternalTimeout = 60000;
			public string AuthenticationUser = Setting( "DSMServiceUser", "" );
			public string AuthenticationPassword = Setting( "DSMServicePW", "" );
			/// <summary>
			/// Local private message queue paths for transfer requests and responses.
			/// </summary>
			public string requestQueue = @".\private$\DSMRequestQueue";
			public string responseQueue = @".\private$\DSMResponseQueue";

			/// <summary>The technician set up on this computer.</summary>
			public string UserName { get { return GetFirstUser( ); } }
		}

		public static readonly Configuration ConfigurationData = new Configuration( );

		private static string Setting( string key, string defaultValue ) {
			// The default applies only when the key is absent; a key present with an empty value
			// gives "".
			return ConfigurationManager.AppSettings[ key ] ?? defaultValue;
		}

		public static string GetConnectionString( ) {
			// No default: a missing key gives null.
			return ConfigurationManager.AppSettings[ "DBConnectionString" ];
		}

		/// <summary>Prefix of SQL batches whose date literals are written year-month-day.</summary>
		public static string GetDateFormat( ) {
			return "SET DATEFORMAT ymd; ";
		}

		public static string GetLocalDirectory( ) {
			return StaticUtilities.LocalUserAppDataPath;
		}

		public static string ConvertNullableToString( object value ) {
			// Both null and DBNull give "".
			return value == null || value == DBNull.Value ? "" : value.ToString( );
		}

		public static bool IsWindows7( ) {
			OperatingSystem os = Environment.OSVersion;
			// True for any non-NT platform and for NT version 6.1 or later.
			return os.Platform != PlatformID.Win32NT || os.Version >= new Version( 6, 1 );
		}

		public static string SoftwareVersion {
			// The executing assembly is used when there is no entry assembly.
			get { return ( Assembly.GetEntryAssembly( ) ?? Assembly.GetExecutingAssembly( ) ).GetName( ).Version.ToString( ); }
		}

		public static string GetSoftwareVersion( ServiceTools serviceTool ) {
			return GetFileTransferAttribute( serviceTool, "SoftwareVersionNumber" );
		}

		/// <summary>EULA version a technician accepts on first sign-in.</summary>
		public static string GetDefaultEULAVersion( ) {
			return "1.0";
		}

		#region Files

		public static void WriteToFile( string path, string text ) {
			// The parent directory is created first; the writer then replaces any existing
			// content.
			Directory.CreateDirectory( Path.GetDirectoryName( path ) );
			using ( var writer = new StreamWriter( path, false ) )
				writer.Write( text );
		}

		public static string GetFileName( string fullPath ) {
			// Either separator counts; with none, the cut is -1 and the whole string is returned.
			// For example, "a\b/c.txt" gives "c.txt".
			int cut = Math.Max( fullPath.LastIndexOf( '\\' ), fullPath.LastIndexOf( '/' ) );
			return fullPath.Substring( cut + 1 );
		}

		private static string ConfigFile( string name ) {
			return Path.Combine( StaticUtilities.LocalUserAppDataConfigPath, name );
		}

		private static XmlDocument ReadEncrypted( string path ) {
			// A missing file gives null, and every lookup below treats null as "nothing stored".
			if ( !File.Exists( path ) )
				return null;
			var doc = new XmlDocument( );
			doc.LoadXml( Encryption.Decrypt( File.ReadAllText( path ) ) );
			return doc;
		}

		private static void WriteEncrypted( string path, XmlDocument doc ) {
			WriteToFile( path, Encryption.Encrypt( doc.InnerXml ) );
		}

		#endregion

		#region Users (DSMUsers.xml)

		private static XmlElement FindUser( XmlDocument users, string technicianID ) {
			if ( users != null )
				foreach ( XmlElement user in users.DocumentElement.SelectNodes( "User" ) )
					if ( user.GetAttribute( "technicianID" ).Equals( technicianID, StringComparison.OrdinalIgnoreCase ) )
						return user;
			return null;
		}

		public static string GetFirstUser( ) {
			XmlDocument users = ReadEncrypted( ConfigFile( "DSMUsers.xml" ) );
			// The user set up on this computer is the first User element; with no file or no
			// users, the result is "".
			XmlElement first = users == null ? null : users.DocumentElement.SelectSingleNode( "User" ) as XmlElement;
			return first == null ? "" : first.GetAttribute( "technicianID" );
		}

		/// <summary>Value kept for the technician and tool in DSMUsers.xml, or "".</summary>
		public static string GetUserAttribute( string technicianID, ServiceTools serviceTool, string attribute ) {
			XmlElement user = FindUser( ReadEncrypted( ConfigFile( "DSMUsers.xml" ) ), technicianID );
			if ( user != null )
				foreach ( XmlElement tool in user.SelectNodes( "ServiceTools/ServiceTool" ) )
					if ( tool[ "Name" ] != null && tool[ "Name" ].InnerText.Equals( serviceTool.GetDescription( ), StringComparison.OrdinalIgnoreCase ) && tool[ attribute ] != null )
						return tool[ attribute ].InnerText;
			return "";
		}

		/// <summary>Number of sign-ins the technician may still use once the authentication period has run out.</summary>
		public static void SetPastDueUses( string technicianID, int uses ) {
			string path = ConfigFile( "DSMUsers.xml" );
			XmlDocument users = ReadEncrypted( path );
			XmlElement user = FindUser( users, technicianID );
			// An unknown technician leaves the file untouched.
			if ( user != null ) {
				user.SetAttribute( "PastDueUses", uses.ToString( ) );
				WriteEncrypted( path, users );
			}
		}

		#endregion

		#region Rights file (TECHID.xml)

		private static XmlDocument ReadDRM( string technicianID ) {
			// The file is named by the upper-cased ID, so "ab12" reads AB12.xml.
			return ReadEncrypted( ConfigFile( technicianID.ToUpper( ) + ".xml" ) );
		}

		private static XmlElement FindApplication( XmlDocument drm, ServiceTools serviceTool ) {
			if ( drm != null )
				foreach ( XmlElement app in drm.SelectNodes( "/DRM/ApplicationSettings/Application" ) )
					if ( app.GetAttribute( "Name" ).Equals( serviceTool.GetDescription( ), StringComparison.OrdinalIgnoreCase ) )
						return app;
			return null;
		}

		public static bool IsDirectUser( string technicianID ) {
			// An empty ID returns false without reading any file; the flag must be exactly "true".
			XmlDocument drm = technicianID == "" ? null : ReadDRM( technicianID );
			return drm != null && drm.DocumentElement.GetAttribute( "IsDirectUser" ) == "true";
		}

		/// <summary>Attribute of the tool's Application element in the rights file, or "".</summary>
		public static string GetApplicationAttributeFromDRM( string technicianID, ServiceTools serviceTool, string attribute ) {
			XmlElement app = FindApplication( ReadDRM( technicianID ), serviceTool );
			return app == null ? "" : app.GetAttribute( attribute );
		}

		public static void UpdateUserDRMAttribute( string technicianID, ServiceTools serviceTool, string attribute, string value ) {
			XmlDocument drm = ReadDRM( technicianID );
			XmlElement app = FindApplication( drm, serviceTool );
			if ( app != null ) {
				app.SetAttribute( attribute, value );
				WriteEncrypted( ConfigFile( technicianID.ToUpper( ) + ".xml" ), drm );
			}
		}

		public static List<string> GetServiceToolsFromUserDRM( string technicianID ) {
			var tools = new List<string>( );
			XmlDocument drm = ReadDRM( technicianID );
			if ( drm != null )
				foreach ( XmlElement app in drm.SelectNodes( "/DRM/ApplicationSettings/Application" ) )
					tools.Add( app.GetAttribute( "Name" ) );
			return tools;
		}

		/// <summary>The tool's service providers and their territories; null when the tool is not in the rights file.</summary>
		public static List<ServiceProvider> GetServiceProvidersForUser( string technicianID, ServiceTools serviceTool ) {
			XmlElement app = FindApplication( ReadDRM( technicianID ), serviceTool );
			// A missing tool gives null, while a tool with no providers gives an empty list, so
			// callers can tell the two apart.
			if ( app == null )
				return null;
			var providers = new List<ServiceProvider>( );
			foreach ( XmlElement sp in app.SelectNodes( "ServiceProviders/ServiceProvider" ) )
				providers.Add( new ServiceProvider { ServiceProviderID = sp.GetAttribute( "ServiceProviderID" ), ServiceTerritory = sp.GetAttribute( "ServiceTerritory" ) } );
			return providers;
		}

		public static UserInformation GetUserInformation( string technicianID ) {
			XmlDocument drm = ReadDRM( technicianID );
			// The rights file is read three times here: once directly and once inside each helper.
			return new UserInformation {
				TechnicianID = technicianID ?? "",
				DefaultServiceProvider = GetApplicationAttributeFromDRM( technicianID, ServiceTools.ObdaNex, "DefaultServiceProvider" ),
				ServiceProviders = GetServiceProvidersForUser( technicianID, ServiceTools.ObdaNex ) ?? new List<ServiceProvider>( ),
				IsDistributor = drm != null && drm.DocumentElement.GetAttribute( "IsDistributor" ) == "true"
			};
		}

		public static UserInformation GetUserInformation( ) {
			return GetUserInformation( GetFirstUser( ) );
		}

		#endregion

		#region Transfer configuration (FileTransferConfig.xml)

		private static XmlElement FindTool( XmlDocument config, ServiceTools serviceTool ) {
			// Tools are the root's children, matched on their "name" attribute.
			if ( config != null )
				foreach ( XmlElement tool in config.DocumentElement.ChildNodes )
					if ( tool.GetAttribute( "name" ).Equals( serviceTool.GetDescription( ), StringComparison.OrdinalIgnoreCase ) )
						return tool;
			return null;
		}

		public static void CreateFileTransferConfig( ) {
			var config = new XmlDocument( );
			// Replaces any existing transfer file with one holding only an empty root.
			config.AppendChild( config.CreateElement( "ServiceTools" ) );
			WriteEncrypted( ConfigFile( "FileTransferConfig.xml" ), config );
		}

		public static void AddServiceToolToFileTransferConfig( ServiceTools serviceTool ) {
			XmlDocument config = ReadEncrypted( ConfigFile( "FileTransferConfig.xml" ) );
			// Appends without checking for an existing entry; UpdateFileTransferAttribute calls it
			// only after FindTool found none.
			XmlElement tool = config.CreateElement( "ServiceTool" );
			tool.SetAttribute( "name", serviceTool.GetDescription( ) );
			config.DocumentElement.AppendChild( tool );
			WriteEncrypted( ConfigFile( "FileTransferConfig.xml" ), config );
		}

		public static string GetFileTransferAttribute( ServiceTools serviceTool, string attribute ) {
			XmlElement tool = FindTool( ReadEncrypted( ConfigFile( "FileTransferConfig.xml" ) ), serviceTool );
			return tool == null ? "" : tool.GetAttribute( attribute );
		}

		public static void UpdateFileTransferAttribute( ServiceTools serviceTool, string attribute, string value ) {
			// The file is ensured, then the tool, then the file is read again. Each earlier step
			// saves the file, so the FindTool call below finds the tool.
			if ( !File.Exists( ConfigFile( "FileTransferConfig.xml" ) ) )
				CreateFileTransferConfig( );
			if ( FindTool( ReadEncrypted( ConfigFile( "FileTransferConfig.xml" ) ), serviceTool ) == null )
				AddServiceToolToFileTransferConfig( serviceTool );
			XmlDocument config = ReadEncrypted( ConfigFile( "FileTransferConfig.xml" ) );
			FindTool( config, serviceTool ).SetAttribute( attribute, value );
			WriteEncrypted( ConfigFile( "FileTransferConfig.xml" ), config );
		}

		/// <summary>Takes the named file (by file name or local path) off the tool's upload queue; false when it was not queued.</summary>
		public static bool ClearFileFromUploadQueue( ServiceTools serviceTool, string fileName ) {
			XmlDocument config = ReadEncrypted( ConfigFile( "FileTransferConfig.xml" ) );
			XmlElement tool = FindTool( config, serviceTool );
			bool removed = false;
			if ( tool != null && tool[ "UploadQueue" ] != null )
				foreach ( XmlElement file in tool[ "UploadQueue" ].SelectNodes( "File" ) )
					if ( file.GetAttribute( "name" ) == fileName || ( file[ "LocalPath" ] != null && file[ "LocalPath" ].InnerText == fileName ) ) {
						tool[ "UploadQueue" ].RemoveChild( file );
						removed = true;
					}
			// The file is saved only when something was removed.
			if ( removed )
				WriteEncrypted( ConfigFile( "FileTransferConfig.xml" ), config );
			return removed;
		}

		#endregion

		public static List<KeyValuePair<string, string>> GetUserMachineDetails( ) {
			// Machine and runtime details as name/value pairs.
			return new List<KeyValuePair<string, string>> {
				new KeyValuePair<string, string>( "MachineName", Environment.MachineName ),
				new KeyValuePair<string, string>( "UserName", Environment.UserName ),
				new KeyValuePair<string, string>( "OSVersion", Environment.OSVersion.ToString( ) ),
				new KeyValuePair<string, string>( "Is64BitOperatingSystem", Environment.Is64BitOperatingSystem.ToString( ) ),
				new KeyValuePair<string, string>( "ProcessorCount", Environment.ProcessorCount.ToString( ) ),
				new KeyValuePair<string, string>( "RuntimeVersion", Environment.Version.ToString( ) )
			};
		}

		#region Launch tokens

		/// <summary>Token the dashboard (DSM) hands a tool it launches.</summary>
		public static string GenerateToken( ) {
			// Built from the dashboard's own tool description and the current minute.
			return LaunchToken.ComputeToken( DateTime.Now, ServiceTools.DSM );
		}

		/// <summary>True for a token made by the dashboard or by the tool itself in this minute or the one before.</summary>
		public static bool IsTokenValid( ServiceTools serviceTool, string token ) {
			DateTime now = DateTime.Now;
			// The current and previous minutes are tried, for tokens from both the dashboard and
			// the tool. A token made at 10:00:59 still passes at 10:01:30 but fails at 10:02:00.
			foreach ( DateTime dt in new[] { now, now.AddMinutes( -1 ) } )
				if ( token == LaunchToken.ComputeToken( dt, ServiceTools.DSM ) || token == LaunchToken.ComputeToken( dt, serviceTool ) )
					return true;
			return false;
		}

		#endregion
	}
}
