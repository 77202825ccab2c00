/*
 * Numbers the properties of an attribute, from -1 for undefined up to idxAttribPropEND at 54. The
 * enum has no Flags attribute, so each value names one property and values are not combined.
 */
namespace LmxInterop {
    public enum EATTRIBUTEPROPERTY {
        
        idxAttribPropUndefined = -1,
        
        idxAttribPropName = 0,
        
        idxAttribPropAttributeCategory = 1,
        
        idxAttribPropCfgSethandler = 2,
        
        idxAttribPropRtSethandler = 3,
        
        idxAttribPropType = 4,
        
        idxAttribPropUpperBoundDim1 = 5,
        
        /// <summary>
        /// Values 6 through 9 have no name, so casting one of those numbers gives a value that
        /// matches no member.
        /// </summary>
        idxAttribPropValue = 10,
        
        idxAttribPropSecurityClassification = 11,
        
        idxAttribPropLocked = 12,
        
        idxAttribPropQuality = 13,
        
        /// <summary>
        /// Bit00 through Bit31 run without gaps from 14 to 45, so bit n is 14 + n. For example,
        /// Bit05 is 14 + 5 = 19 and Bit31 is 14 + 31 = 45.
        /// </summary>
        idxAttribPropBit00 = 14,
        
        idxAttribPropBit01 = 15,
        
        idxAttribPropBit02 = 16,
        
        idxAttribPropBit03 = 17,
        
        idxAttribPropBit04 = 18,
        
        idxAttribPropBit05 = 19,
        
        idxAttribPropBit06 = 20,
        
        idxAttribPropBit07 = 21,
        
        idxAttribPropBit08 = 22,
        
        idxAttribPropBit09 = 23,
        
        idxAttribPropBit10 = 24,
        
        idxAttribPropBit11 = 25,
        
        idxAttribPropBit12 = 26,
        
        idxAttribPropBit13 = 27,
        
        idxAttribPropBit14 = 28,
        
        idxAttribPropBit15 = 29,
        
        idxAttribPropBit16 = 30,
        
        idxAttribPropBit17 = 31,
        
        idxAttribPropBit18 = 32,
        
        idxAttribPropBit19 = 33,
        
        idxAttribPropBit20 = 34,
        
        idxAttribPropBit21 = 35,
        
        idxAttribPropBit22 = 36,
        
        idxAttribPropBit23 = 37,
        
        idxAttribPropBit24 = 38,
        
        idxAttribPropBit25 = 39,
        
        idxAttribPropBit26 = 40,
        
        idxAttribPropBit27 = 41,
        
        idxAttribPropBit28 = 42,
        
        idxAttribPropBit29 = 43,
        
        idxAttribPropBit30 = 44,
        
        idxAttribPropBit31 = 45,
        
        idxAttribPropValueReadOnly = 46,
        
        idxAttribPropSecurityClassificationReadOnly = 47,
        
        idxAttribPropLockedReadOnly = 48,
        
        idxAttribPropTime = 49,
        
        idxAttribPropBuffer = 50,
        
        idxAttribPropHasBuffer = 51,
        
        idxAttribPropEnumStrings = 52,
        
        idxAttribPropReasonDesc = 53,
        
        /// <summary>
        /// Sits one past idxAttribPropReasonDesc (53). The named values below it are -1 and 0 to
        /// 53, except 6 through 9.
        /// </summary>
        idxAttribPropEND = 54,
    }
}
