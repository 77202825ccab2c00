/*
 * Declares a managed wrapper around a native COM data client, so managed code can create it with
 * new and call into it like an ordinary object. The methods have no managed bodies: the runtime
 * forwards each call to the native object and marshals arguments and results according to the
 * attributes. Apart from GetLastError, ResetHeap, Initialize and IsIDataClientConnected, every
 * operation comes in a pair. The plain form passes single structs by reference and raw IntPtr
 * buffers and returns an IntPtr, while the form ending in 2 exchanges SAFEARRAYs of records and
 * returns a SAFEARRAY of IArchestrAResult records. The declarations impose no call order; any
 * required sequence is enforced by the native object, not here.
 */
using System;
using System.Runtime.InteropServices;

namespace LmxInterop
{
    /// <summary>
    /// The DataClientClass RCW, the type that wraps the native data client behind DataClient.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("73BC4121-FF89-4762-901C-206E2BD9FE87")]
    [global::System.Runtime.InteropServices.ComConversionLossAttribute()]
    public class DataClientClass : global::LmxInterop.IDataClient, global::LmxInterop.DataClient
    {
        /// <summary>
        /// Returns a BSTR, which the marshaler turns into a managed string and releases, so callers
        /// get an ordinary string and never own native memory here. It takes no arguments, so
        /// whatever text it reports comes entirely from the native object's own state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetLastError();

        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is inside the native object.
        /// No result code reaches the caller through the signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ResetHeap();

        /// <summary>
        /// The namespace string is marshaled in as a BSTR. The In attribute means nothing is copied
        /// back, so any change the native side makes to the string stays invisible to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNamespace);

        /// <summary>
        /// The endpoint goes in as a BSTR, and timeout as an unsigned 64-bit value, so negative
        /// values cannot be expressed. The user token is passed by reference but marked In only, so
        /// the caller should not expect to read back changes from it. clientId is filled by the
        /// native side as an unsigned 32-bit value. The returned IntPtr is passed through raw, with
        /// no marshaling applied.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr Connect([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string endPointUri, [global::System.Runtime.InteropServices.InAttribute()] ulong timeout, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken userToken, out uint clientId);

        /// <summary>
        /// Takes the same inputs and produces the same clientId as Connect. The outcome comes back
        /// as a SAFEARRAY of IArchestrAResult records, which the marshaler converts to a
        /// System.Array whose elements are that record type. Callers cast elements to
        /// IArchestrAResult rather than reading a pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array Connect2([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string endPointUri, [global::System.Runtime.InteropServices.InAttribute()] ulong timeout, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken userToken, out uint clientId);

        /// <summary>
        /// The name is spelled with a capital C here, while its array-returning partner below uses
        /// a lower-case c. Callers must use the exact casing declared. It takes no client id, so it
        /// acts on whatever connection the native object currently holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr DisConnect();

        /// <summary>
        /// The array-returning counterpart of DisConnect, with no inputs. Its result records have
        /// the same IArchestrAResult type used by every other method ending in 2, so a single
        /// result-handling routine can serve all of them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array Disconnect2();

        /// <summary>
        /// The native int is returned as is, with no conversion to bool. Any meaning given to
        /// particular values is the native object's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int IsIDataClientConnected();

        /// <summary>
        /// MaxQueueSize is signed 64-bit, SampleInterval is unsigned 64-bit and ActiveState is a
        /// plain int. The long written to SubscriptionId has the same type that ChangeSubscription,
        /// DeleteSubscription, the monitored-item calls and Publish take. That is how a created
        /// subscription is named in every later call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr CreateSubscription([global::System.Runtime.InteropServices.InAttribute()] long MaxQueueSize, [global::System.Runtime.InteropServices.InAttribute()] ulong SampleInterval, [global::System.Runtime.InteropServices.InAttribute()] int ActiveState, out long SubscriptionId);

        /// <summary>
        /// Takes the same inputs and returns the same SubscriptionId as CreateSubscription, but
        /// reports its outcome as an array of IArchestrAResult records. The id still arrives
        /// through the out parameter, not inside the result array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array CreateSubscription2([global::System.Runtime.InteropServices.InAttribute()] long MaxQueueSize, [global::System.Runtime.InteropServices.InAttribute()] ulong SampleInterval, [global::System.Runtime.InteropServices.InAttribute()] int ActiveState, out long SubscriptionId);

        /// <summary>
        /// Needs a SubscriptionId produced by one of the CreateSubscription calls. Only ActiveState
        /// can be changed here; queue size and sample interval have no parameter and cannot be
        /// altered through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr ChangeSubscription([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute()] int ActiveState);

        /// <summary>
        /// The array-result form of ChangeSubscription, with the same two inputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array ChangeSubscription2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute()] int ActiveState);

        /// <summary>
        /// Takes only the subscription id. After this call, that id should not be passed to the
        /// other subscription-scoped methods, since nothing here keeps a record of deleted ids.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr DeleteSubscription([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId);

        /// <summary>
        /// The array-result form of DeleteSubscription, with the same single input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array DeleteSubscription2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId);

        /// <summary>
        /// One _IMonitoredItem is passed by reference, with ItemsCount given separately.
        /// pResultCode is an IntPtr passed by value: the callee cannot replace the caller's
        /// pointer, so any result codes must be written into memory it already points to.
        /// ResultCount reports how many codes were produced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr AddMonitoredItems([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IMonitoredItem MonItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// The marshaler builds a SAFEARRAY of IMonitoredItem2 records from MonItems, so its
        /// elements must be of that record type. ItemsCount travels beside the array rather than
        /// being taken from its length. Result codes come back as a newly created SAFEARRAY of
        /// ASBResultCode records, converted to a managed Array, with ResultCount alongside.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array AddMonitoredItems2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IMonitoredItem2))] global::System.Array MonItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Same shape as AddMonitoredItems: one item by reference, a count, a by-value pointer for
        /// result codes and an out count. It differs only in acting on items already in the
        /// subscription.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr ChangeMonitoredItems([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IMonitoredItem MonItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// Same marshaling as AddMonitoredItems2: the input is IMonitoredItem2 records and the
        /// output is ASBResultCode records, with the counts passed and returned separately from the
        /// array lengths.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array ChangeMonitoredItems2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IMonitoredItem2))] global::System.Array MonItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Items are named by unsigned 64-bit ids, passed by reference with a separate ItemsCount,
        /// rather than by item structs. Results follow the same by-value pointer and count pattern
        /// as the other raw forms.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr DeleteMonitoredItems([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute()] ref ulong ItemIds, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// ItemIds is marshaled as a SAFEARRAY of VT_UI8, so its elements must be ulong values, not
        /// the long type used for subscription ids. Result codes come back as ASBResultCode
        /// records.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array DeleteMonitoredItems2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_UI8)] global::System.Array ItemIds, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Takes no subscription id, so registration belongs to the client as a whole. Items are
        /// described by a single _IItemIdentity passed by reference plus ItemsCount, and results
        /// use the by-value pointer and count pattern.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr RegisterItems([global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IItemIdentity IdItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// The marshaler builds a SAFEARRAY of IItemIdentity2 records from IdItems, and results
        /// return as ASBResultCode records. IItemIdentity2 is also the input type of Read2, so one
        /// identity array can serve both calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array RegisterItems2([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IItemIdentity2))] global::System.Array IdItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Registered items are identified here by unsigned 64-bit values passed by reference with
        /// a count. This is the same id form DeleteMonitoredItems takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr UnregisterItems([global::System.Runtime.InteropServices.InAttribute()] ref ulong varItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// varItems is a SAFEARRAY of VT_UI8, so it must hold ulong values. Per-item outcomes come
        /// back as ASBResultCode records counted by ResultCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array UnregisterItems2([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_UI8)] global::System.Array varItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// One _WriteRequest is passed by reference with RequestsCount, together with a
        /// caller-chosen unsigned WriteHandle. It also takes two separate user-token structs, User
        /// and userToken, both In only. Result codes are written through the by-value pResultCode
        /// pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr Write([global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._WriteRequest pWriteRequests, [global::System.Runtime.InteropServices.InAttribute()] uint RequestsCount, [global::System.Runtime.InteropServices.InAttribute()] uint WriteHandle, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken User, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken userToken, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// pWriteRequests is marshaled as a SAFEARRAY of WriteRequest2 records, while WriteHandle
        /// and both tokens are passed as in Write. The per-request outcomes come back as
        /// ASBResultCode records.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array Write2([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.WriteRequest2))] global::System.Array pWriteRequests, [global::System.Runtime.InteropServices.InAttribute()] uint RequestsCount, [global::System.Runtime.InteropServices.InAttribute()] uint WriteHandle, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken User, [global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IUserToken userToken, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Needs a subscription id from CreateSubscription. Updates are written into memory reached
        /// through the by-value pDataUpdates pointer, and their number is reported in UpdatesCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr Publish([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pDataUpdates, out uint UpdatesCount);

        /// <summary>
        /// Returns the subscription's updates as a SAFEARRAY of DataChangeUpdate records converted
        /// to a managed Array. The count here is named ResultCount, not UpdatesCount as in Publish,
        /// although it plays the same role.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array Publish2([global::System.Runtime.InteropServices.InAttribute()] long SubscriptionId, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.DataChangeUpdate)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pDataUpdates, out uint ResultCount);

        /// <summary>
        /// Takes no subscription or write handle, so the codes it returns are not tied to any
        /// argument of this call. It uses the same by-value pointer and count pattern as the other
        /// raw forms.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr PublishWriteComplete([global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pResultCode, out uint ResultCount);

        /// <summary>
        /// Only outputs: an array of ASBResultCode records and its count, plus the usual
        /// IArchestrAResult array as the return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array PublishWriteComplete2([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.ASBResultCode)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pResultCode, out uint ResultCount);

        /// <summary>
        /// Reads by item identity rather than by subscription. One _IItemIdentity goes in by
        /// reference with ItemsCount, and values are written through the by-value pDataUpdates
        /// pointer with UpdatesCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual global::System.IntPtr Read([global::System.Runtime.InteropServices.InAttribute()] ref global::LmxInterop._IItemIdentity IdItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.OutAttribute()] System.IntPtr pDataUpdates, out uint UpdatesCount);

        /// <summary>
        /// Takes IItemIdentity2 records and returns DataChangeUpdate records. These are the same
        /// record types used by RegisterItems2 and Publish2, so read results and published updates
        /// can be handled by the same code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IArchestrAResult))]
        public extern virtual global::System.Array Read2([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.IItemIdentity2))] global::System.Array IdItems, [global::System.Runtime.InteropServices.InAttribute()] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(global::LmxInterop.DataChangeUpdate)), global::System.Runtime.InteropServices.OutAttribute()] out global::System.Array pDataUpdates, out uint UpdatesCount);
    }
}
