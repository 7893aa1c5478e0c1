/*
 * Wraps the shared launch token routine, supplying the current local time when no time is given.
 */
using System;
using ISFS.Core;
using DSMUtilities;

namespace DSMInterface.Utility
{
    public class LaunchToken
    {
        public static string GetToken(ServiceTools serviceTool)
        {
            return ComputeToken(DateTime.Now, serviceTool);
        }

        public static string ComputeToken(DateTime dt, ServiceTools serviceTool)
        {
            return DSMUtilities.LaunchToken.ComputeToken(dt, serviceTool);
        }
    }

}
