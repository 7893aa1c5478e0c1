/*
 * Loads and stores service events for a device, identified by customer and serial number, through
 * remote process proxies, and maps each returned IServiceEvent into this flat class. Every read
 * opens a session with IExtendedSessionProcess, runs one IServiceEventProcess call and closes the
 * session in a finally block, so the session is closed even when the call throws. The private
 * constructor makes one further remote call to fetch the event's service tasks. Add works inside a
 * transaction: it may cancel earlier events, skips duplicates, resolves the device and event type,
 * saves the event and then its tasks, and commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;

namespace DSMInterface
    {
    public class ServiceEvent
        {
        /// <summary>
        /// DateTime.MinValue, the default, means the time is unset; Add replaces it with the
        /// current local time before saving.
        /// </summary>
        public DateTime TimeStamp;
        public string EventName = "";
        public string TechnicianID = "";
        public string File;
        public bool? Result;
        public string CustomerID = "";
        /// <summary>
        /// Stays null when built with the public constructor unless the caller sets it; Add saves
        /// tasks only when it is not null.
        /// </summary>
        public List<ServiceTask> ServiceTasks;
        /// <summary>
        /// Used together with TimeStamp to spot duplicates in Add, and alone as the lookup key for
        /// Get(int) and GetServiceEventID.
        /// </summary>
        public int SequenceNumber;
        public string SerialNumber;
        public string DocumentLocation;

        public ServiceEvent()
            {
            }

        /// <summary>
        /// A null source leaves an event with empty name, technician and customer strings, a
        /// MinValue timestamp and null ServiceTasks. CustomerID and SerialNumber are never filled
        /// from the source.
        /// </summary>
        private ServiceEvent(IServiceEvent serviceEvent)
            {
            EventName = "";
            TechnicianID = "";
            CustomerID = "";

            if (serviceEvent == null)
                {
                return;
                }

            EventName = serviceEvent.EventType.Name;
            TimeStamp = serviceEvent.TimeStamp;
            File = serviceEvent.File;
            Result = serviceEvent.Result;
            DocumentLocation = serviceEvent.DocumentLocation;
            SequenceNumber = serviceEvent.SequenceNumber;
            TechnicianID = serviceEvent.TechnicianId;

            // This runs once per mapped event, so a list of n events costs n + 1 remote calls.
            var serviceTasks = Proxy.Current.Factory.CreateProxy<IServiceTaskProcess>().Call(x => x.GetServiceTasksByServiceEvent(serviceEvent.EntityId));

            // ToList builds all the ServiceTask objects now, so later reads of the list don't
            // enumerate the proxy result again.
            ServiceTasks = serviceTasks.Select(x => new ServiceTask(x)).ToList();
            }

        /// <summary>
        /// Returns every event for the customer and serial number. ToList forces every constructor,
        /// and so every task fetch, to run before the finally block closes the session.
        /// </summary>
        public static List<ServiceEvent> Get(string customerID, string serialNumber)
            {
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                return Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.GetServiceEventByCustomerLocationNumberAndSerialNumber(customerID, serialNumber)).Select(x => new ServiceEvent(x)).ToList();
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }
            }



        /// <summary>
        /// Returns null when no event has this sequence number.
        /// </summary>
        public static ServiceEvent Get(int sequenceNumber)
            {
            ServiceEvent serviceEvent = null;

            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                var eventInfo = Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.GetServiceEventBySequenceNumber(sequenceNumber));
                if (eventInfo != null)
                    {
                    serviceEvent = new ServiceEvent(eventInfo);
                    }
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }


            return serviceEvent;
            }

        /// <summary>
        /// Same session pattern as Get, but asks for the server-approved events only.
        /// </summary>
        public static List<ServiceEvent> GetServerApprovedEvents(string customerID, string serialNumber)
            {
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                return Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.GetServerApprovedServiceEventsByCustomerLocationNumbererialNumber(customerID, serialNumber)).Select(x => new ServiceEvent(x)).ToList();
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }
            }

        /// <summary>
        /// Same session pattern, but asks for the events that are not server-approved.
        /// </summary>
        public static List<ServiceEvent> GetServerUnApprovedEvents(string customerID, string serialNumber)
            {
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                return Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.GetServerUnApprovedServiceEventsByCustomerLocationNumberAndSerialNumber(customerID, serialNumber)).Select(x => new ServiceEvent(x)).ToList();
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }
            }

        /// <summary>
        /// Returns true only when the event was saved. A duplicate, an unknown device or an unknown
        /// event name returns false, but the transaction is still committed, so a cancellation
        /// already done in this call stays in place.
        /// </summary>
        internal static bool Add(string customerID, string serialNumber, ServiceEvent serviceEvent, bool updateDevice)
            {
            bool serviceEventAdded = false;

            //  OPEN A TRANSACTION
            var session = Proxy.Current.Factory.CreateProxy<ITransactionProcess>();
            try
                {
                session.Call(x => x.BeginTransaction());

                //  CANCEL THE SERVICE EVENTS
                if (serviceEvent.EventName == "Cancel Event")
                    {
                    CancelServiceEvents(customerID, serialNumber, serviceEvent);
                    }


                //  CHECK IF THE EVENT IS A DUPLICATE
                bool bSaveEvent = true;
                // When updateDevice is true, the duplicate check is skipped and the event is
                // always offered for saving.
                if (!updateDevice)
                    {
                    // A duplicate has the same TimeStamp and SequenceNumber. For example, an
                    // incoming event with sequence 5 at 10:00 matches a stored sequence 5 at
                    // 10:00, so nothing is saved and the method returns false. The check runs
                    // before a MinValue timestamp is replaced.
                    var events = Get(customerID, serialNumber).Where(x => x.TimeStamp == serviceEvent.TimeStamp && x.SequenceNumber == serviceEvent.SequenceNumber);
                    bSaveEvent = !events.Any();
                    }

                if (bSaveEvent)
                    {

                    //  GET THE DEVICE
                    var device = Proxy.Current.Factory.CreateProxy<IDeviceProcess>().Call(x => x.GetDeviceByCustomerAndSerialNumber(customerID, serialNumber));
                    if (device != null)
                        {
                        //  GET THE EVENT TYPE
                        var eventType = Proxy.Current.Factory.CreateProxy<IEventTypeProcess>().Call(x => x.GetEventTypeByName(serviceEvent.EventName));
                        if (eventType != null)
                            {
                            //  SET THE TIME STAMP
                            if (serviceEvent.TimeStamp == DateTime.MinValue)
                                {
                                serviceEvent.TimeStamp = DateTime.Now;
                                }

                            //  SERVICE EVENT
                            var serviceEventProcess = Proxy.Current.Factory.CreateProxy<IServiceEventProcess>();
                            // The server supplies a fresh entity, which is filled field by field
                            // from this object.
                            var serviceEventForSave = serviceEventProcess.Call(x => x.InitializeServiceEvent());
                            serviceEventForSave.Device = device;
                            serviceEventForSave.EventType = eventType;
                            serviceEventForSave.TimeStamp = serviceEvent.TimeStamp;
                            serviceEventForSave.File = serviceEvent.File;
                            serviceEventForSave.Result = serviceEvent.Result;
                            serviceEventForSave.DocumentLocation = serviceEvent.DocumentLocation;
                            serviceEventForSave.TechnicianId = serviceEvent.TechnicianID;
                            serviceEventForSave.SequenceNumber = serviceEvent.SequenceNumber;

                            // The saved entity is assigned back so its EntityId, assigned on save,
                            // can link the tasks below.
                            serviceEventForSave = serviceEventProcess.Call(x => x.SaveServiceEvent(serviceEventForSave, true));
                            serviceEventAdded = true;

                            if (serviceEvent.ServiceTasks != null)
                                {
                                foreach (var serviceTask in serviceEvent.ServiceTasks)
                                    {
                                    // Each task is saved under the new event's id, cast to int.
                                    serviceTask.Add((int)serviceEventForSave.EntityId.Id);
                                    }
                                }
                            }
                        }
                    }


                //  COMMIT THE TRANSACTION
                session.Call(x => x.Commit());
                }
            catch
                {
                // Any failure, including one from the cancel, the duplicate lookup or a task save,
                // rolls the transaction back. throw; then rethrows the original exception with its
                // stack trace.
                session.Call(x => x.Rollback());
                throw;
                }

            return serviceEventAdded;
            }

        /// <summary>
        /// Cancels by customer, serial number and the cancel event's File, in its own session.
        /// </summary>
        private static void CancelServiceEvents(string customerID, string serialNumber, ServiceEvent serviceEvent)
            {
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.CancelServiceEvents(customerID, serialNumber, serviceEvent.File));
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }
            }

        /// <summary>
        /// Removes the device's unapproved events on the server, in one session.
        /// </summary>
        public static void ClearUnapprovedServiceEvents(string customerID, string serialNumber)
            {
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.ClearUnapprovedServiceEvents(customerID, serialNumber));
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }
            }

        /// <summary>
        /// Returns 0 when no event has this sequence number, so 0 means "not found" to callers.
        /// </summary>
        internal static int GetServiceEventID(int sequenceNumber)
            {
            int serviceEventId = 0;

            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
                {
                session.Call(x => x.OpenSession());
                var eventInfo = Proxy.Current.Factory.CreateProxy<IServiceEventProcess>().Call(x => x.GetServiceEventBySequenceNumber(sequenceNumber));
                if (eventInfo != null)
                    {
                    serviceEventId = (int)eventInfo.EntityId.Id;
                    }
                }
            finally
                {
                session.Call(x => x.CloseSession());
                }


            return serviceEventId;
            }



        }
    }
