/*
 * Resolves and caches per-user data folders and creates them when missing. If Utilities.IsWindows7
 * reports true, the root is a folder under the user's application data folder, with an application
 * subfolder named from configuration; otherwise the root is the configured STM path.
 * GetLocalUserFilesPath fills both the root and app-path fields as side effects, and the
 * properties depend on that.
 */
using System;
using System.IO;

namespace DSMUtilities {
	public static class StaticUtilities {

		private static string _localDataAppPath;
		private static string _localDataAppConfigPath;
		private static string _localDataAppSetupPath;
		private static string _localDataRootPath;

		public static string LocalUserAppDataPath {
			get {
				if ( string.IsNullOrEmpty( _localDataAppPath ) )
					_localDataAppPath = GetLocalUserFilesPath( );
				return _localDataAppPath;
			}
		}

		public static string LocalUserAppDataConfigPath {
			get {
				if ( string.IsNullOrEmpty( _localDataAppConfigPath ) )
					_localDataAppConfigPath = Path.Combine( GetLocalUserFilesPath( ), "Config" );

				// This check runs on every get, so a Config folder deleted while the program runs
				// is created again.
				if ( !Directory.Exists( _localDataAppConfigPath ) )
					Directory.CreateDirectory( _localDataAppConfigPath );

				return _localDataAppConfigPath;
			}
		}

		public static string LocalUserAppDataSetupPath {
			get {
				if ( string.IsNullOrEmpty( _localDataAppSetupPath ) )
					_localDataAppSetupPath = Path.Combine( GetLocalUserFilesPath( ), "Setup" );

				if ( !Directory.Exists( _localDataAppSetupPath ) )
					Directory.CreateDirectory( _localDataAppSetupPath );

				return _localDataAppSetupPath;
			}
		}

		public static string LocalDataRootPath {
			get {
				// Called only for its side effect of setting _localDataRootPath; its return value
				// is discarded.
				if ( string.IsNullOrEmpty( _localDataRootPath ) )
					GetLocalUserFilesPath( );

				return _localDataRootPath;
			}
		}
		private static string GetLocalUserFilesPath( ) {
			string path = "";

			if ( Utilities.IsWindows7( ) ) {
				path = Path.Combine( GetLocalAppDataPath( ), "Synerex Alnolor" );

				if ( !Directory.Exists( path ) )
					Directory.CreateDirectory( path );

				// The root is stored before the application name is appended, so it points at the
				// parent folder.
				_localDataRootPath = path;

				path = Path.Combine( path, Utilities.ConfigurationData.ApplicationName );

				if ( !Directory.Exists( path ) )
					Directory.CreateDirectory( path );

				_localDataAppPath = path;

			}
			else {
				// In this branch the STM path is returned as it is, with no subfolder and no
				// directory creation.
				path = Utilities.ConfigurationData.STMPath;
				_localDataRootPath = path;
			}
			return path;
		}

		static string GetLocalAppDataPath( ) {
			// ApplicationData is the per-user roaming folder.
			return Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData );
		}
	}
}
