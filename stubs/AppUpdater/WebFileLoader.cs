// Stand-in for the "Application Updater" sample's WebFileLoader (outside code no registry serves):
// lists a web folder (the links of its HTTP directory listing) and copies its files to a local folder.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Microsoft.Samples.AppUpdater
{
	public class Resource
	{
		public string Url;
		public string Name;
		public bool IsFolder;
	}

	public class WebFileLoader
	{
		/// <summary>The folder's entries by URL; with deep, the entries of its sub-folders too.</summary>
		public static SortedList GetDirectoryContents(string url, bool deep)
		{
			SortedList list = new SortedList();
			if (!url.EndsWith("/"))
				url += "/";
			string page;
			using (WebClient wc = new WebClient())
				page = wc.DownloadString(url);
			foreach (Match m in Regex.Matches(page, "href\\s*=\\s*\"([^\"?#]+)\"", RegexOptions.IgnoreCase))
			{
				Uri u = new Uri(new Uri(url), m.Groups[1].Value);
				string full = u.AbsoluteUri;
				if (!full.StartsWith(url) || full == url || list.ContainsKey(full))
					continue;
				Resource r = new Resource();
				r.Url = full;
				r.IsFolder = full.EndsWith("/");
				r.Name = Uri.UnescapeDataString(full.Substring(url.Length).TrimEnd('/'));
				list.Add(full, r);
				if (deep && r.IsFolder)
					foreach (DictionaryEntry e in GetDirectoryContents(full, true))
						if (!list.ContainsKey(e.Key))
							list.Add(e.Key, e.Value);
			}
			return list;
		}

		/// <summary>Copies every file of the web folder and its sub-folders into localPath.</summary>
		public static void CopyDirectory(string url, string localPath)
		{
			if (!url.EndsWith("/"))
				url += "/";
			localPath = localPath.Replace('\\', Path.DirectorySeparatorChar);
			using (WebClient wc = new WebClient())
				foreach (DictionaryEntry e in GetDirectoryContents(url, true))
				{
					Resource r = (Resource)e.Value;
					string target = Path.Combine(localPath, r.Url.Substring(url.Length).Replace('/', Path.DirectorySeparatorChar));
					if (r.IsFolder)
						Directory.CreateDirectory(target);
					else
					{
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						wc.DownloadFile(r.Url, target);
					}
				}
		}
	}
}
