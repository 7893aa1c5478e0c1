/*
 * Copies a DSM server event, and the tasks attached to it, into new client ServiceEvent and
 * ServiceTask objects field by field. A null event or a null task array passes through as null
 * rather than becoming an empty result.
 */
using System.Linq;
using DSMInterface.DSMService;

namespace DSMInterface.DTO
{
    /// <summary>Turns the DSM server's service events and tasks into the client classes.</summary>
    class ServiceEventDTO
    {
        /// <summary>A null server event gives null.</summary>
        internal static ServiceEvent Transform(WebServiceEvent webEvent)
        {
            if (webEvent == null)
                return null;
            // Tasks go through the array overload and then into a list, so an event without tasks
            // keeps a null ServiceTasks, not an empty list.
            return new ServiceEvent
            {
                EventName = webEvent.EventName,
                TimeStamp = webEvent.TimeStamp,
                TechnicianID = webEvent.TechnicianID,
                File = webEvent.File,
                Result = webEvent.Result,
                CustomerID = webEvent.CustomerID,
                SerialNumber = webEvent.SerialNumber,
                SequenceNumber = webEvent.SequenceNumber,
                DocumentLocation = webEvent.DocumentLocation,
                ServiceTasks = webEvent.Tasks == null ? null : Transform(webEvent.Tasks).ToList()
            };
        }

        internal static ServiceTask[] Transform(WebTask[] webTasks)
        {
            if (webTasks == null)
                return null;
            return webTasks.Select(x => new ServiceTask { TaskName = x.TaskName, TimeStamp = x.TimeStamp, TimeSpan = x.TimeSpan, Result = x.Result }).ToArray();
        }
    }
}
