using System;

namespace Core
{
    /// <summary>
    /// Repeatability step of the UK certificates. The readings, standard deviation and report rows
    /// (RepeatabilityArray) are those of CertRepeatabilityInd; Modular.StateMachine reaches its
    /// Malfunction() through the same form name.
    /// </summary>
    public class CertUKRepeatabilityInd : CertRepeatabilityInd
    {
        public CertUKRepeatabilityInd()
            : base()
        {
        }
    }
}
