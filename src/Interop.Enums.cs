/*
 * Defines plain integer enumerations, none marked with the Flags attribute, so each value stands
 * on its own. Zero matters because an unset C# enum field holds 0. EBASERUNTIMEOBJECT,
 * ECOMMONATTRIBUTES, ECOMMONPRIMITIVE, EExecutionOrder, EGRAPHICTYPE, ELOGIN and EMULTIDEPLOYTYPE
 * have no name for 0, so their default is an unnamed value. In the remaining enums, 0 names a
 * specific case that an unset field silently takes, which is not always a neutral one.
 */
namespace LmxInterop {
    /// <summary>
    /// Zero is eNone, so an unset field reads as no authentication mode.
    /// </summary>
    public enum EAUTHMODE {
        
        eNone = 0,
        
        eGalaxyOnly = 1,
        
        eOSUserBased = 2,
        
        eOSGroupBased = 3,
    }
    
    /// <summary>
    /// Named ids start at 100, with -1 for undefined, leaving 0 to 99 without names.
    /// </summary>
    public enum EBASERUNTIMEOBJECT {
        
        idxBROAttributeUndefined = -1,
        
        idxBROPrimitiveList = 100,
        
        idxBRODeployComplete = 101,
        
        idxBROCreateDynamicAttributes = 102,
        
        idxBRODumpState = 103,
        
        idxBROSetAttributeProperties = 104,
    }
    
    /// <summary>
    /// Zero is the unknown context, so an unset field reads as eCallingContextUnknown.
    /// </summary>
    public enum ECALLCONTEXTFLAG {
        
        eCallingContextUnknown = 0,
        
        eSupervisorySetAttribute = 1,
        
        eSystemSetAttribute = 2,
        
        eUserSetAttribute = 3,
        
        eInternalSetAttribute = 4,
    }
    
    /// <summary>
    /// Runs without gaps from 0 for undefined to 28, so every value from 0 to 28 has a name.
    /// </summary>
    public enum ECATEGORY {
        
        idxCategoryUndefined = 0,
        
        idxCategoryPlatformEngine = 1,
        
        idxCategoryClusterEngine = 2,
        
        idxCategoryApplicationEngine = 3,
        
        idxCategoryViewEngine = 4,
        
        idxCategoryProductEngine = 5,
        
        idxCategoryHistoryEngine = 6,
        
        idxCategoryPrintEngine = 7,
        
        idxCategoryOutpost = 8,
        
        idxCategoryQueryEngine = 9,
        
        idxCategoryApplicationObject = 10,
        
        idxCategoryIONetwork = 11,
        
        idxCategoryIODevice = 12,
        
        idxCategoryArea = 13,
        
        idxCategoryUserProfile = 14,
        
        idxCategoryDisplay = 15,
        
        idxCategorySymbol = 16,
        
        idxCategoryViewApp = 17,
        
        idxCategoryProductionObject = 18,
        
        idxCategoryReport = 19,
        
        idxCategorySharedProcedure = 20,
        
        idxCategoryInsertablePrimitive = 21,
        
        idxCategoryIDEMacro = 22,
        
        idxCategoryGalaxy = 23,
        
        idxCategoryPostIO = 24,
        
        idxCategoryCustom = 25,
        
        idxCategoryInTouchViewApp = 26,
        
        idxCategoryVisualElement = 27,
        
        idxCategoryWidget = 28,
    }
    
    /// <summary>
    /// Uses 1 and 2 for the external and internal name, the same numbers as in ECOMMONPRIMITIVE.
    /// The two are distinct types, so comparing them needs a cast.
    /// </summary>
    public enum ECOMMONATTRIBUTES {
        
        idxComAttUnknown = -1,
        
        idxComAttExternalName = 1,
        
        idxComAttInternalName = 2,
    }
    
    public enum ECOMMONPRIMITIVE {
        
        idxCommonUndefined = -1,
        
        idxCommonExternalName = 1,
        
        idxCommonInternalName = 2,
        
        /// <summary>
        /// From here the ids run without gaps from 100 to 153. Zero and 3 to 99 have no name.
        /// </summary>
        idxCommonTagname = 100,
        
        idxCommonShortDescription = 101,
        
        idxCommonCategoryIDEnum = 102,
        
        idxCommonAttributes = 103,
        
        idxCommonCmdScanState = 104,
        
        idxCommonScanState = 105,
        
        idxCommonSecurityGroup = 106,
        
        idxCommonError = 107,
        
        idxCommonRelativeOrderEnum = 108,
        
        idxCommonArea = 109,
        
        idxCommonContainer = 110,
        
        idxCommonHost = 111,
        
        idxCommonAlarmModeEnum = 112,
        
        idxCommonAlarmMode = 113,
        
        idxCommonAlarmModeCmd = 114,
        
        idxCommonAlarmInhibit = 115,
        
        idxCommonInAlarm = 116,
        
        idxCommonBasedOn = 117,
        
        idxCommonIsTemplate = 118,
        
        idxCommonCodeBase = 119,
        
        idxCommonUDAs = 120,
        
        idxCommon_InheritedUDAs = 121,
        
        idxCommonExtensions = 122,
        
        idxCommon_InheritedExtensions = 123,
        
        idxCommon_Category = 124,
        
        idxCommon_ConfigVersion = 125,
        
        idxCommon_Warnings = 126,
        
        idxCommonContainedName = 127,
        
        idxCommonExecutionRelatedObject = 128,
        
        idxCommonExecutionRelativeOrder = 129,
        
        idxCommonHierachicalName = 130,
        
        idxCommonMinorVersion = 131,
        
        idxCommon_CmdAdd = 132,
        
        idxCommon_CmdRemove = 133,
        
        idxCommonCmdData = 134,
        
        idxCommon_InheritedCmdData = 135,
        
        idxCommon_AdviseOnlyActiveEnabled = 136,
        
        idxCommonAlarmMostUrgentSeverity = 137,
        
        idxCommonAlarmMostUrgentMode = 138,
        
        idxCommonAlarmMostUrgentAcked = 139,
        
        idxCommonAlarmCntsBySeverity = 140,
        
        idxCommon_AlarmMostUrgentInit = 141,
        
        idxCommon_TempMostUrgentSeverity = 142,
        
        idxCommon_TempMostUrgentMode = 143,
        
        idxCommon_TempMostUrgentAcked = 144,
        
        idxCommon_TempCntsBySeverity = 145,
        
        idxCommon_TempMostUrgentInit = 146,
        
        idxCommon_AggAlarmUpdate = 147,
        
        idxCommonAlarmMostUrgentInAlarm = 148,
        
        idxCommon_TempMostUrgentInAlarm = 149,
        
        idxCommonAlarmMostUrgentShelved = 150,
        
        idxCommonAlarmCntsBySeverityEnableShelved = 151,
        
        idxCommon_TempMostUrgentShelved = 152,
        
        idxCommon_TempCntsBySeverityEnableShelved = 153,
    }
    
    /// <summary>
    /// Runs without gaps from -1 to 19. Numbered custom groups sit at 3 + N; for example,
    /// idxExeGroupCustom4 is 3 + 4 = 7.
    /// </summary>
    public enum EEXECUTIONGROUP {
        
        idxExeGroupUnknown = -1,
        
        idxExeGroupCommon = 0,
        
        idxExeGroupInput = 1,
        
        idxExeGroupPreScript = 2,
        
        idxExeGroupCustom = 3,
        
        idxExeGroupCustom1 = 4,
        
        idxExeGroupCustom2 = 5,
        
        idxExeGroupCustom3 = 6,
        
        idxExeGroupCustom4 = 7,
        
        idxExeGroupCustom5 = 8,
        
        idxExeGroupCustom6 = 9,
        
        idxExeGroupCustom7 = 10,
        
        idxExeGroupCustom8 = 11,
        
        idxExeGroupCustom9 = 12,
        
        idxExeGroupCustom10 = 13,
        
        idxExeGroupExpression = 14,
        
        idxExeGroupScript = 15,
        
        idxExeGroupPostScript = 16,
        
        idxExeGroupOutput = 17,
        
        idxExeGroupHistory = 18,
        
        idxExeGroupAlarm = 19,
    }
    
    /// <summary>
    /// Starts at 1, so default(EExecutionOrder), which is 0, is not NONE but an unnamed value.
    /// </summary>
    public enum EExecutionOrder {
        
        NONE = 1,
        
        BEFORE = 2,
        
        AFTER = 3,
    }
    
    /// <summary>
    /// Zero is eUndefinedFileType, and the named values continue without gaps up to 10.
    /// </summary>
    public enum EFileType {
        
        eUndefinedFileType = 0,
        
        eNormal = 1,
        
        eComDLL = 2,
        
        eComEXE = 3,
        
        eNTService = 4,
        
        eMergeRegistryScript = 5,
        
        eForHTMLEditor = 6,
        
        eDictionary = 7,
        
        eMsiMergeModule = 8,
        
        eNETFrameworkAssembly = 9,
        
        eSimpleNETAssembly = 10,
    }
    
    public enum EGRAPHICTYPE {
        
        eDisplay = 1,
        
        eSymbol = 2,
    }
    
    /// <summary>
    /// An unset field reads as eCancelImport, since that is the zero value.
    /// </summary>
    public enum EIMPORTACTION {
        
        eCancelImport = 0,
        
        eOverwriteDuplicate = 1,
        
        eSkipOnError = 2,
        
        eImportWithNewName = 3,
    }
    
    public enum EIMPORTCONFLICT {
        
        eImportedObjectIsNewer = 0,
        
        eImportedObjectIsOlder = 1,
        
        eImportedDiffObjectSameName = 2,
    }
    
    /// <summary>
    /// An unset field reads as eImportHasError, not success, because eImportHasNoError is 2.
    /// </summary>
    public enum EIMPORTSTATUS {
        
        eImportHasError = 0,
        
        eImportHasAborted = 1,
        
        eImportHasNoError = 2,
    }
    
    /// <summary>
    /// The three import kinds are 0 to 2, so an unset field is eNormalImport; eAbortImport follows
    /// at 3.
    /// </summary>
    public enum EIMPORTTYPE {
        
        eNormalImport = 0,
        
        eMinorVersionImport = 1,
        
        eMajorVersionImport = 2,
        
        eAbortImport = 3,
    }
    
    /// <summary>
    /// Codes begin at 1, so 0 matches none of them, and eLoginOK is 5, not 0.
    /// </summary>
    public enum ELOGIN {
        
        eInvalidUser = 1,
        
        eInvalidPassword = 2,
        
        ePwdChangeInvalid = 3,
        
        ePwdCahngeSuccess = 4,
        
        eLoginOK = 5,
        
        eSecurityNotEnabled = 6,
    }
    
    /// <summary>
    /// Only 1 and 2 are named, so an unset field holds the unnamed value 0.
    /// </summary>
    public enum EMULTIDEPLOYTYPE {
        
        eStart = 1,
        
        eEnd = 2,
    }
}
