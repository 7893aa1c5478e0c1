/*
 * Reads, clears and writes activity log entries held on the server, mapping each server record to
 * this class's public fields and back. Each call builds its own proxies from the shared proxy
 * factory, so no connection state is held between calls. Reading is wrapped in an opened and
 * closed session, while clearing and saving each run inside a transaction that is committed on
 * success and rolled back on any exception, which is then rethrown. The service tool travels as an
 * enum here but is matched by name or description on the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Core;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;
using Extensions = ISFS.Core.EnumExtensions;

namespace DSMInterface
{
    public class ActivityLog
    {
        /// <summary>
        /// Stored as the local enum; GetActivityLogs fills it from the server tool's Name, and Save
        /// looks the server tool up by this value's description.
        /// </summary>
        public ServiceTools ServiceTool;
        /// <summary>
        /// Starts empty rather than null so Save can measure and cut it without a null check;
        /// setting it to null makes Save throw, which rolls the transaction back.
        /// </summary>
        public string Message = "";
        public string AreaOccurred;
        public DateTime TimeStamp;
        public bool IsError;

        public ActivityLog()
        {
            // The time is taken when the object is built, not when Save runs, so a delayed save
            // keeps the earlier time.
            TimeStamp = DateTime.Now;
        }

        public static List<ActivityLog> GetActivityLogs()
        {
            List<ActivityLog> activityLogs;

            // The session is opened inside the try so the finally block closes it even when
            // opening or fetching fails.
            var sessionProxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                sessionProxy.Call(x => x.OpenSession());

                var activityLogProxy = Proxy.Current.Factory.CreateProxy<IActivityLogProcess>();
                IList<IActivityLog> serverActivityLogs = activityLogProxy.Call(x => x.GetAllActivityLogs());
                // If any step throws, the finally block still closes the session and the exception
                // propagates, so the list is returned only after a full successful read.
                activityLogs = serverActivityLogs.Select(x => new ActivityLog
                                                                 {
                                                                     ServiceTool = Extensions.GetValueFromNameOrDescription<ServiceTools>(x.ServiceTool.Name),
                                                                     Message = x.Message,
                                                                     AreaOccurred = x.AreaOccurred,
                                                                     TimeStamp = x.TimeStamp,
                                                                     IsError = x.IsError
                                                                 }).ToList();
            }
            finally
            {
                sessionProxy.Call(x => x.CloseSession());
            }
            return activityLogs;
        }

        public static void ClearActivityLog()
        {
            var transactionProcess = Proxy.Current.Factory.CreateProxy<ITransactionProcess>();
            try
            {
                // Clearing runs in its own transaction so a failure part way leaves the log as it
                // was.
                transactionProcess.Call(x => x.BeginTransaction());

                var logProxy = Proxy.Current.Factory.CreateProxy<IActivityLogProcess>();
                logProxy.Call(x => x.ClearActivityLog());

                transactionProcess.Call(x => x.Commit());
            }
            catch
            {
                // Bare throw keeps the original stack trace; if Rollback itself throws, that
                // exception is the one the caller sees.
                transactionProcess.Call(x => x.Rollback());
                throw;
            }
        }

        public void Save()
        {
            var transactionProcess = Proxy.Current.Factory.CreateProxy<ITransactionProcess>();
            try
            {
                transactionProcess.Call(x => x.BeginTransaction());

                var logProxy = Proxy.Current.Factory.CreateProxy<IActivityLogProcess>();
                var stProxy = Proxy.Current.Factory.CreateProxy<IServiceToolProcess>();

                // Longer messages are cut before being sent: a 300 character message becomes its
                // first 249 characters, while one of exactly 250 characters is kept whole.
                Message = Message.Substring(0, Message.Length > 250 ? 249 : Message.Length);

                // The server creates the empty record first, then the local fields are copied onto
                // it one by one.
                IActivityLog logToSave = logProxy.Call(x => x.InitializeActivityLog());
                logToSave.ServiceTool = stProxy.Call(x => x.GetServiceToolByName(Extensions.GetDescription(ServiceTool)));
                logToSave.Message = Message;
                logToSave.AreaOccurred = AreaOccurred;
                logToSave.TimeStamp = TimeStamp;
                logToSave.IsError = IsError;

                logProxy.Call(x => x.SaveActivityLog(logToSave, true));
                transactionProcess.Call(x => x.Commit());
            }
            catch
            {
                transactionProcess.Call(x => x.Rollback());
                throw;
            }
        }
    }
}
