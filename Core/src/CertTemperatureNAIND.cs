using System;

namespace Core
{
    /// <summary>
    /// Temperature step of the NAIND certificates: the ModEnvironment screen in its plain layout,
    /// the temperature (°C or °F) and the thermometer number, kept in CurrentTemperature and
    /// udf_string_3 as found, VarTemperature and udf_string_2 as left.
    /// </summary>
    public class CertTemperatureNAIND : ModEnvironment
    {
        public CertTemperatureNAIND()
            : base(DataAccess.Utilities.IsAsLeft)
        {
        }
    }
}
