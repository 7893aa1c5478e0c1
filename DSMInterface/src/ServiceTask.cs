/*
 * Keeps a client-side copy of a service task and writes new tasks back to the server. The
 * constructor copies a server entity. Add builds a new entity on the server side, resolves the
 * task type by TaskName and the event by id, copies this instance's values and saves, all inside
 * one extended session. Get wraps each task found for a customer, serial number and event name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ISFS.Client.DSM.Business.Contracts.Queries;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Core;


namespace DSMInterface
{
    public class ServiceTask
    {
        public string TaskName;
        public DateTime TimeStamp;
        /// <summary>
        /// A nullable DateTime, copied to and from the server entity unchanged.
        /// </summary>
        public DateTime? TimeSpan;
        public bool? Result;

        public ServiceTask() { }

        public ServiceTask(IServiceTask serviceTask)
        {
            // A null entity leaves TaskName and Result null and TimeStamp at DateTime.MinValue.
            if (serviceTask == null)
                return;

            TaskName = serviceTask.TaskType.Name;
            TimeStamp = serviceTask.TimeStamp;
            TimeSpan = serviceTask.TimeSpan;
            Result = serviceTask.Result;
        }

        public void Add(int eventID)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                proxy.Call(x => x.OpenSession());

                var serviceTaskProcess = Proxy.Current.Factory.CreateProxy<IServiceTaskProcess>();
                var serviceTask = serviceTaskProcess.Call(x => x.InitializeServiceTask());

                var taskTypeProcess = Proxy.Current.Factory.CreateProxy<ITaskTypeProcess>();
                // TaskName has to be set before Add is called, because the task type is looked up
                // by that exact name.
                serviceTask.TaskType = taskTypeProcess.Call(x => x.GetTaskTypeByName(this.TaskName));

                var serviceEventProcess = Proxy.Current.Factory.CreateProxy<IServiceEventProcess>();
                serviceTask.Event = serviceEventProcess.Call(x => x.GetServiceEvent(new Identifier<IServiceEvent>(eventID)));

                // These values are copied onto the entity only after the type and event are
                // attached, just before the save.
                serviceTask.TimeSpan = this.TimeSpan;
                serviceTask.TimeStamp = this.TimeStamp;
                serviceTask.Result = this.Result;

                serviceTaskProcess.Call(x => x.SaveServiceTask(serviceTask, true));
            }
            finally
            {
                // The session is closed even if initializing, any lookup or the save throws.
                proxy.Call(x => x.CloseSession());
            }
        }

        internal static List<ServiceTask> Get(string customerID, string serialNumber, string eventName)
        {
            // Unlike Add, this query does not open an extended session.
            var serviceTaskProcess = Proxy.Current.Factory.CreateProxy<IServiceTaskProcess>();
            var serviceTasks = serviceTaskProcess.Call(x => x.GetServiceTasksByCustomerSerialNumberAndEventName(customerID, serialNumber, eventName));
            return serviceTasks.Select(x => new ServiceTask(x)).ToList();
        }

    }
}
