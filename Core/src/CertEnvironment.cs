using System;

namespace Core
{
    /// <summary>
    /// Environment step of the fixed (Core.StateMachine) workflow and of the "CertEnvironment"
    /// screen: the ModEnvironment screen with air pressure, humidity and the conditions check
    /// shown. It keeps temperature, thermometer number, air pressure, humidity and the conditions
    /// flag in the as-found or as-left fields of the report.
    /// </summary>
    public class CertEnvironment : ModEnvironment
    {
        public CertEnvironment()
            : this(DataAccess.Utilities.IsAsLeft)
        {
        }

        public CertEnvironment(bool isAsLeft)
            : base(isAsLeft, 1, 1, 0, 0, 1)
        {
        }
    }
}
