using System.Linq;

namespace PelsaVik.Core.CommonTypes.UserSecurityPreferences
{
    /// <summary>
    /// This enum should be synhronized with Operation's ApplicationID from Security Logic
    /// </summary>
    
    public enum ApplicationID : byte
    {
        ProAct = 0,
        Pie,
        BOSS, 
        ProActLite,
        KPI,
        KPIPortal
    }
}
