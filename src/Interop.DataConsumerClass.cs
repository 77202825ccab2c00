/*
 * Declares a managed wrapper for a COM class whose methods have no managed body: the runtime
 * forwards each call to the native object, and the attributes only describe how arguments cross
 * that boundary. Requests such as Subscribe, ActivateSuspend and the Write methods identify items
 * by a namespace id and an item id. Process methods report a count through lSize and fill
 * out-parameters typed as response and MxResultCode records. Each Process method comes in two
 * forms: one that hands the native side raw addresses, and one ending in 2 that returns SAFEARRAYs
 * of typed records.
 */
namespace LmxInterop {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the class identifier the runtime uses to create the native object when this
    /// class is constructed with new. ClassInterfaceType.None means no class interface is
    /// generated, so the object is reached only through the interfaces listed. FCanCreate marks the
    /// class as creatable.
    /// </summary>
    [GuidAttribute("85209FB2-0BA1-4594-BBC4-59D3DDAB823D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class DataConsumerClass : IDataConsumer1, LmxInterop.DataConsumer {
        
        /// <summary>
        /// The callback is marshaled as a COM interface pointer, so the native side receives an
        /// object implementing IDataConsumerCallback, not a managed delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void RegisterCallback([In() ] [MarshalAs(UnmanagedType.Interface)] IDataConsumerCallback pCallback) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void UnregisterCallback() ;
        
        /// <summary>
        /// The name goes over as a BSTR; the returned int has the same type as the lNamespaceId
        /// parameter of the item calls below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern int ResolveNamespace([In()] [MarshalAs(UnmanagedType.BStr)] string bstrNamespace) ;
        
        /// <summary>
        /// Both strings travel as BSTRs. The 64-bit ulUserData, also taken by Subscribe,
        /// ActivateSuspend and the Write methods, is only passed through by this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void ResolveReference([In() ] int lNamespaceId, [In() ] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In() ] [MarshalAs(UnmanagedType.BStr)] string bstrContext, [In() ] int lItemId, [In() ] ulong ulUserData) ;
        
        /// <summary>
        /// bActive is a plain int, not a bool, so the native side sees the exact 32-bit value
        /// given, with no bool conversion by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void Subscribe([In() ] int lNamespaceId, [In() ] int lItemId, [In() ] ulong ulUserData, [In() ] int bActive) ;
        
        /// <summary>
        /// Takes only the namespace and item id pair; UnregisterReferenceEx at the end takes the
        /// same pair plus an int isSubscribed flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void UnregisterReference([In() ] int lNamespaceId, [In() ] int lItemId) ;
        
        /// <summary>
        /// Takes the same argument list as Subscribe, including the raw int bActive flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void ActivateSuspend([In() ] int lNamespaceId, [In() ] int lItemId, [In() ] ulong ulUserData, [In() ] int bActive) ;
        
        /// <summary>
        /// The two Guids and ItemValue are passed by reference, so the native side gets pointers to
        /// the caller's values. The timestamp and the uint quality go by value, and arrayIndex
        /// travels with a separate bool flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void Write([In() ] int lNamespaceId, [In() ] int lItemId, [In() ] ulong ulUserData, [In() ] ref Guid userId, [In() ] ref Guid verifierId, [In() ] bool bUserVerified, [In() ] _FILETIME ItemTimestamp, [In() ] uint ItemQuality, [In() ] ref _IVariant ItemValue, [In() ] uint MxOperationType, [In() ] int arrayIndex, [In() ] bool bArrayIndexValid) ;
        
        /// <summary>
        /// Differs from Write in taking no timestamp and in sending the value as a SAFEARRAY of
        /// IDataVariant records, which the marshaler builds from the managed System.Array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void Write2([In() ] int lNamespaceId, [In() ] int lItemId, [In() ] ulong ulUserData, [In() ] ref Guid userId, [In() ] ref Guid verifierId, [In() ] bool bUserVerified, [In() ] uint ItemQuality, [In() ] [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IDataVariant))] System.Array ItemValue, [In() ] uint MxOperationType, [In() ] int arrayIndex, [In() ] bool bArrayIndexValid) ;
        
        /// <summary>
        /// Unlike Write, quality is a 16-bit short. The extra reasonDescription goes over as a
        /// null-terminated UTF-16 pointer (LPWStr), not as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void WriteWithReasonDesc([In() ] int lNamespaceId, [In() ] int lItemId, [In() ] ulong ulUserData, [In() ] ref Guid userId, [In() ] ref Guid verifierId, [In() ] bool bUserVerified, [In() ] _FILETIME ItemTimestamp, [In() ] short ItemQuality, [In() ] ref _IVariant ItemValue, [In() ] [MarshalAs(UnmanagedType.LPWStr)] string reasonDescription, [In() ] uint MxOperationType, [In() ] int arrayIndex, [In() ] bool bArrayIndexValid) ;
        
        /// <summary>
        /// The IntPtr arguments are passed by value, so the native side gets only the addresses.
        /// Any memory behind them has to come from the caller, and the marshaler copies nothing
        /// back. The other Process methods without the 2 suffix use the same pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessMessages(out int lSize, [Out()] IntPtr updates, [Out()] IntPtr pResultCode) ;
        
        /// <summary>
        /// The marshaler turns the returned SAFEARRAYs into managed System.Array objects whose
        /// elements are ItemDataUpdate2 and MxResultCode records. Each Process method ending in 2
        /// works the same way with its own response record type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessMessages2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemDataUpdate2))] out System.Array updates, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessRegistration(out int lSize, [Out()] IntPtr responses, [Out()] IntPtr pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessRegistration2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemRegistrationResponse))] out System.Array responses, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessSubscription(out int lSize, [Out()] IntPtr responses, [Out()] IntPtr pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessSubscription2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemSubscriptionResponse))] out System.Array responses, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessUnregister(out int lSize, [Out()] IntPtr responses, [Out()] IntPtr pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessUnregister2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemUnregisterResponse))] out System.Array responses, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessWriteComplete(out int lSize, [Out()] IntPtr responses, [Out()] IntPtr pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessWriteComplete2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemWriteResponse))] out System.Array responses, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessActivateSuspend(out int lSize, [Out()] IntPtr responses, [Out()] IntPtr pResultCode) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern uint ProcessActivateSuspend2(out int lSize, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemActiveResponse))] out System.Array responses, [MarshalAsAttribute(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode) ;
        
        /// <summary>
        /// The result arrives as an out int, a raw 32-bit value rather than a converted bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void IsConnected([In()] int namespaceId, out int connected) ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void Shutdown() ;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        virtual public extern void UnregisterReferenceEx([In()] int lNamespaceId, [In()] int lItemId, [In()] int isSubscribed) ;
    }
}
