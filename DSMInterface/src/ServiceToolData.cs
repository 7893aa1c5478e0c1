/*
 * Tells the server whether a service tool is ready. The tool is identified by the string
 * GetDescription returns for its ServiceTools value, and each call makes one proxy call.
 */
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.ValueObjects;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Core;
using ISFS.Core.Business.EntityFramework;

namespace DSMInterface
{
    class ServiceToolData
    {
        internal static void SetReady(ServiceTools serviceTool)
        {
            var serviceToolProcess = Proxy.Current.Factory.CreateProxy<IServiceToolProcess>();
            serviceToolProcess.Call(x => x.SetServiceToolReady(serviceTool.GetDescription()));
        }

        /// <summary>
        /// Reports the tool as not ready and sends the given message text to the server with it.
        /// </summary>
        internal static void SetNotReadyMessage(ServiceTools serviceTool, string message)
        {
            var serviceToolProcess = Proxy.Current.Factory.CreateProxy<IServiceToolProcess>();
            serviceToolProcess.Call(x => x.SetServiceToolNotReadyMessage(serviceTool.GetDescription(), message));
        }
    }
}
