/*
 * Builds one UoM per fixed unit name on each request, and each UoM shows as its name.
 */
namespace DataAccess
{
    /// <summary>A unit of measure a weighing instrument can show (those Utilities converts).</summary>
    public class UoM
    {
        private static readonly string[] Names = { "µg", "mg", "g", "kg", "t", "ct", "lb", "oz", "ozt", "dwt", "gr", "mom", "tl", "tola" };

        public string UoMName = "";

        public static UoM[] getAllUoM()
        {
            // Every call makes new objects in the order of Names, so a caller's changes never
            // reach later calls.
            UoM[] units = new UoM[Names.Length];
            for (int i = 0; i < Names.Length; i++)
                units[i] = new UoM { UoMName = Names[i] };
            return units;
        }

        public override string ToString()
        {
            return UoMName;
        }
    }
}
