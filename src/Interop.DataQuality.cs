/*
 * Names quality states: -1 for unknown, then good, uncertain, initializing and bad as 0 to 3.
 */
namespace LmxInterop {
    public enum DataQuality {
        
        DataQualityUnknown = -1,
        
        DataQualityGood = 0,
        
        DataQualityUncertain = 1,
        
        DataQualityInitializing = 2,
        
        DataQualityBad = 3,
    }
}
