/*
 * Defines two fixed report folder paths as constants, copied into callers when compiled.
 */
namespace Core
{
    public class Constants
    {
        public const string COMMON_REPORTS_PATH = @"C:\ObdaNex\";
        public const string COMMON_REPORTS_PATH_FT = @"C:\ObdaNexFT\";

        public Constants()
        {
        }
    }
}
