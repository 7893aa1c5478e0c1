/*
 * Checks that uninstalling removes an installed program folder's contents and its registry entry.
 * The test builds a uniquely named temporary folder with subfolders, a log, an executable and a
 * copy of the installer assembly, and records the executable's path under the current user's key.
 * It then uninstalls through every installer type the assembly marks for running, and expects the
 * folder empty and the value gone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using NUnit.Framework;

namespace ObdaNex.Tests
{
	[TestFixture]
	public class UninstallTests
	{
		const string Key = "Software\\PelnoTro\\ServiceTools";

		[Test]
		public void UninstallRemovesTheInstalledFilesAndTheRegistryValue()
		{
			// The trailing "/" lets each name below be joined by plain concatenation, and the
			// 32-hex-digit GUID gives every run its own folder.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
			foreach (string sub in new[] { "Hotfixes", "Images", "Reports", "setup", "logs" })
				Directory.CreateDirectory(dir + sub);
			File.WriteAllText(dir + "dbinstall.log", "x");
			File.WriteAllText(dir + "ObdaNexApp.exe", "x");
			string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MCCustomInstall.dll");
			File.Copy(assembly, dir + "MCCustomInstall.dll");
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
				key.SetValue("ObdaNex", dir + "ObdaNexApp.exe");

			// Mono's installutil.exe calls Install even for /u, so the test runs the installer as a host does:
			// each [RunInstaller(true)] type of the assembly, created and asked to uninstall.
			foreach (Type type in Assembly.LoadFrom(assembly).GetTypes())
				if (type.GetCustomAttribute<RunInstallerAttribute>()?.RunInstaller == true)
					((Installer)Activator.CreateInstance(type)).Uninstall(new Hashtable());

			// Emptiness covers every subfolder and file made above, the copied assembly included,
			// while the folder itself may remain.
			Assert.IsEmpty(Directory.GetFileSystemEntries(dir));
			// The key is expected to stay; only its value should be removed.
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
				Assert.IsNull(key.GetValue("ObdaNex"));
		}
	}
}
