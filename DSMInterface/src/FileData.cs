/*
 * Lists the downloadable files for a service tool. Get passes the tool's description string to the
 * download-data service and maps each returned record to a FileData. The service's Description1
 * becomes Description, and Description2 keeps its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Entities;
using ISFS.Core;


namespace DSMInterface
{
    public class FileData
    {
        public string Version;
        public string Description;
        public string Description2;
        public DateTime? Date;
        public string FileName = "";
        public string FilePath = "";

        internal static List<FileData> Get(ServiceTools serviceTool)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IFileDownloadDataProcess>();
            // An empty service result gives an empty list.
            return proxy.Call(x => x.GetFileDownloadDataByServiceTool(serviceTool.GetDescription())).Select(x => new FileData()
            {
                Date = x.Date,
                FileName = x.FileName,
                FilePath = x.FilePath,
                Version = x.Version,
                Description = x.Description1,
                Description2 = x.Description2
            }).ToList();
        }

    }
}
