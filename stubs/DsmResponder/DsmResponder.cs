// Stand-in for the local DSM transfer service (a host program, not in the repo) that ARM.IsDSMConnected,
// StartDSMTransfers and DownloadSpecificFile reach over the message queues (under Mono: RabbitMQ):
//   mono bin/Debug/DsmResponder.exe <store>
// <store> is the server's file store (the web stand-in's data folder /files/<service tool>/<server path>).
// 1 → "ConnectionStatus" "connected"; 2 → uploads the upload queues of FileTransferConfig.xml (in the
// technician's folder, as the program finds it) to the store, then "StartService" "success"; "DownloadFile"
// (MSMQFileData) → copies the file from the store into the local directory, "success" only when it did.
using System;
using System.IO;
using System.Messaging;
using System.Xml;
using DSMUtilities;

namespace DsmResponder
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string store = Path.GetFullPath(args[0]);
			var requestQ = Queue(Utilities.ConfigurationData.requestQueue);
			var responseQ = Queue(Utilities.ConfigurationData.responseQueue);
			Console.WriteLine("DSM responder on " + requestQ.Path + ", store " + store);
			while (true)
			{
				Message m = requestQ.Receive();
				// Mono's XmlMessageFormatter reads only its first target type: the label tells the body's type.
				m.Formatter = new XmlMessageFormatter(new[] { m.Label == "DownloadFile" ? typeof(Utilities.MSMQFileData) : typeof(int) });
				string label = m.Label == "DownloadFile" ? "DownloadFile" : (int)m.Body == 1 ? "ConnectionStatus" : "StartService";
				string status;
				try { status = label == "DownloadFile" ? Download(store, (Utilities.MSMQFileData)m.Body) : label == "StartService" ? Upload(store) : "connected"; }
				catch (Exception e) { status = e.Message; }
				responseQ.Send(status, label);
			}
		}

		private static MessageQueue Queue(string path)
		{
			if (!MessageQueue.Exists(path))
				MessageQueue.Create(path);
			return new MessageQueue(path);
		}

		private static string Local(string path) { return path.Replace('\\', '/'); }

		private static string Download(string store, Utilities.MSMQFileData request)
		{
			string file = Path.Combine(store, request.serviceTool, Local(request.serverPath));
			if (!File.Exists(file))
				return "not on the server: " + request.serverPath;
			Directory.CreateDirectory(Local(request.localDirectory));
			File.Copy(file, Path.Combine(Local(request.localDirectory), Path.GetFileName(file)), true);
			return "success";
		}

		/// <summary>Sends every queued file to its server folder, takes it off the queue and notes the upload time; a file that no longer exists is left queued.</summary>
		private static string Upload(string store)
		{
			string configFile = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "FileTransferConfig.xml");
			if (!File.Exists(configFile))
				return "success";
			var config = new XmlDocument();
			config.LoadXml(Encryption.Decrypt(File.ReadAllText(configFile)));
			foreach (XmlElement tool in config.DocumentElement.SelectNodes("ServiceTool[UploadQueue/File]"))
			{
				foreach (XmlElement file in tool.SelectNodes("UploadQueue/File"))
				{
					string local = Local(file["LocalPath"].InnerText);
					if (!File.Exists(local))
						continue;
					string folder = Path.Combine(store, tool.GetAttribute("name"), Local(file["ServerPath"].InnerText));
					Directory.CreateDirectory(folder);
					File.Copy(local, Path.Combine(folder, Path.GetFileName(local)), true);
					file.ParentNode.RemoveChild(file);
				}
				tool.SetAttribute("LastUploadDate", DateTime.Now.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			File.WriteAllText(configFile, Encryption.Encrypt(config.OuterXml));
			return "success";
		}
	}
}
