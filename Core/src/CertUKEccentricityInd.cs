using System;

namespace Core
{
    /// <summary>
    /// Eccentricity step of the UK certificates. The test, its tolerance and the report rows
    /// (ShiftTestArray) are those of CertEccentricityInd; Modular.StateMachine reaches its
    /// Malfunction() through the same form name.
    /// </summary>
    public class CertUKEccentricityInd : CertEccentricityInd
    {
        public CertUKEccentricityInd()
            : base()
        {
        }
    }
}
