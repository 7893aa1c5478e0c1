namespace Core.NATA
{
    /// <summary>
    /// Condition numbers that the NATA screens set in DataAccess.Utilities._stateMachineConditionHash;
    /// a Screen whose Condition holds the number is shown only while the condition is true.
    /// </summary>
    public static class States
    {
        public enum state
        {
            /// <summary>Verification within the calibration cycle (PreTest, before calibration).</summary>
            VERIFICATION4 = 4
        }
    }
}
