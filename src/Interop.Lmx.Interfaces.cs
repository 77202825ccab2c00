namespace LmxInterop {
    /// <summary>
    /// Data client API interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComConversionLossAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("D55C14E8-FB22-48F8-A092-EF9BC452A083")]
    public interface IDataClient {
        /// <summary>
        /// Initializes the client with the given namespace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNamespace);

        /// <summary>
        /// Returns the last error received.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastError();

        /// <summary>
        /// Resets the heap.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetHeap();

        /// <summary>
        /// Connects the DataClient.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr Connect([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string endPointUri, [global::System.Runtime.InteropServices.In] ulong timeout, [global::System.Runtime.InteropServices.In] ref _IUserToken userToken, [global::System.Runtime.InteropServices.Out] out uint clientId);

        /// <summary>
        /// Connects the DataClient.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array Connect2([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string endPointUri, [global::System.Runtime.InteropServices.In] ulong timeout, [global::System.Runtime.InteropServices.In] ref _IUserToken userToken, [global::System.Runtime.InteropServices.Out] out uint clientId);

        /// <summary>
        /// Disconnects the DataClient.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr DisConnect();

        /// <summary>
        /// Disconnects the DataClient.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array Disconnect2();

        /// <summary>
        /// Checks the connection status of the IDataClient.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsIDataClientConnected();

        /// <summary>
        /// CreateSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr CreateSubscription([global::System.Runtime.InteropServices.In] long MaxQueueSize, [global::System.Runtime.InteropServices.In] ulong SampleInterval, [global::System.Runtime.InteropServices.In] int ActiveState, [global::System.Runtime.InteropServices.Out] out long SubscriptionId);

        /// <summary>
        /// CreateSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array CreateSubscription2([global::System.Runtime.InteropServices.In] long MaxQueueSize, [global::System.Runtime.InteropServices.In] ulong SampleInterval, [global::System.Runtime.InteropServices.In] int ActiveState, [global::System.Runtime.InteropServices.Out] out long SubscriptionId);

        /// <summary>
        /// ChangeSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr ChangeSubscription([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] int ActiveState);

        /// <summary>
        /// ChangeSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array ChangeSubscription2([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] int ActiveState);

        /// <summary>
        /// DeleteSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr DeleteSubscription([global::System.Runtime.InteropServices.In] long SubscriptionId);

        /// <summary>
        /// DeleteSubscription method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array DeleteSubscription2([global::System.Runtime.InteropServices.In] long SubscriptionId);

        /// <summary>
        /// AddMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr AddMonitoredItems([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] ref _IMonitoredItem MonItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// AddMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array AddMonitoredItems2([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IMonitoredItem2))] System.Array MonItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// ChangeMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr ChangeMonitoredItems([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] ref _IMonitoredItem MonItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// ChangeMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array ChangeMonitoredItems2([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IMonitoredItem2))] System.Array MonItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// DeleteMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr DeleteMonitoredItems([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] ref ulong ItemIds, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// DeleteMonitoredItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array DeleteMonitoredItems2([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI8)] System.Array ItemIds, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// RegisterItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr RegisterItems([global::System.Runtime.InteropServices.In] ref _IItemIdentity IdItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// RegisterItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array RegisterItems2([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IItemIdentity2))] System.Array IdItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// UnregisterItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr UnregisterItems([global::System.Runtime.InteropServices.In] ref ulong varItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// UnregisterItems method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array UnregisterItems2([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI8)] System.Array varItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// Write method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr Write([global::System.Runtime.InteropServices.In] ref _WriteRequest pWriteRequests, [global::System.Runtime.InteropServices.In] uint RequestsCount, [global::System.Runtime.InteropServices.In] uint WriteHandle, [global::System.Runtime.InteropServices.In] ref _IUserToken User, [global::System.Runtime.InteropServices.In] ref _IUserToken userToken, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// Write2 method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array Write2([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(WriteRequest2))] System.Array pWriteRequests, [global::System.Runtime.InteropServices.In] uint RequestsCount, [global::System.Runtime.InteropServices.In] uint WriteHandle, [global::System.Runtime.InteropServices.In] ref _IUserToken User, [global::System.Runtime.InteropServices.In] ref _IUserToken userToken, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// Publish method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr Publish([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.Out] System.IntPtr pDataUpdates, [global::System.Runtime.InteropServices.Out] out uint UpdatesCount);

        /// <summary>
        /// Publish method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array Publish2([global::System.Runtime.InteropServices.In] long SubscriptionId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DataChangeUpdate))] [global::System.Runtime.InteropServices.Out] out System.Array pDataUpdates, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// PublishWriteComplete method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr PublishWriteComplete([global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// PublishWriteComplete method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array PublishWriteComplete2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ASBResultCode))] [global::System.Runtime.InteropServices.Out] out System.Array pResultCode, [global::System.Runtime.InteropServices.Out] out uint ResultCount);

        /// <summary>
        /// Read method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.IntPtr Read([global::System.Runtime.InteropServices.In] ref _IItemIdentity IdItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.Out] System.IntPtr pDataUpdates, [global::System.Runtime.InteropServices.Out] out uint UpdatesCount);

        /// <summary>
        /// Read2 method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IArchestrAResult))]
        System.Array Read2([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IItemIdentity2))] System.Array IdItems, [global::System.Runtime.InteropServices.In] uint ItemsCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DataChangeUpdate))] [global::System.Runtime.InteropServices.Out] out System.Array pDataUpdates, [global::System.Runtime.InteropServices.Out] out uint UpdatesCount);
    }

    /// <summary>
    /// Data consumer API interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComConversionLossAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("CF507A59-D4E6-480D-B38E-7D8B035B8C94")]
    public interface IDataConsumer {
        /// <summary>
        /// Sets the event callback into the consumer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterCallback([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] LmxInterop.IDataConsumerCallback pCallback);

        /// <summary>
        /// Unregisters the callback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterCallback();

        /// <summary>
        /// Method to Resolve a Namespace to the IDataConsumer
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ResolveNamespace([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNamespace);

        /// <summary>
        /// Method to Resolve a Reference to the IDataConsumer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResolveReference([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrContext, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData);
        
        /// <summary>
        /// Method to Subscribe a Item Id to the consumer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Subscribe([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData, [global::System.Runtime.InteropServices.In] int bActive);

        /// <summary>
        /// Method to Unregister a Reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterReference([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId);


        /// <summary>
        /// Method to Activate or Suspend the subscription for a Item id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ActivateSuspend([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData, [global::System.Runtime.InteropServices.In] int bActive);

        /// <summary>
        /// Write Method to Write from the clients to Consumer
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Write([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData, [global::System.Runtime.InteropServices.In] ref System.Guid userId, [global::System.Runtime.InteropServices.In] ref System.Guid verifierId, [global::System.Runtime.InteropServices.In] bool bUserVerified, [global::System.Runtime.InteropServices.In] LmxInterop._FILETIME ItemTimestamp, [global::System.Runtime.InteropServices.In] uint ItemQuality, [global::System.Runtime.InteropServices.In] ref LmxInterop._IVariant ItemValue, [global::System.Runtime.InteropServices.In] uint MxOperationType, [global::System.Runtime.InteropServices.In] int arrayIndex, [global::System.Runtime.InteropServices.In] bool bArrayIndexValid);

        /// <summary>
        /// Write Method to Write from the clients to Consumer
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Write2([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData, [global::System.Runtime.InteropServices.In] ref System.Guid userId, [global::System.Runtime.InteropServices.In] ref System.Guid verifierId, [global::System.Runtime.InteropServices.In] bool bUserVerified, [global::System.Runtime.InteropServices.In] uint ItemQuality, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(IDataVariant))] System.Array ItemValue, [global::System.Runtime.InteropServices.In] uint MxOperationType, [global::System.Runtime.InteropServices.In] int arrayIndex, [global::System.Runtime.InteropServices.In] bool bArrayIndexValid);

        /// <summary>
        /// Write with a reason description.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteWithReasonDesc([global::System.Runtime.InteropServices.In] int lNamespaceId, [global::System.Runtime.InteropServices.In] int lItemId, [global::System.Runtime.InteropServices.In] ulong ulUserData, [global::System.Runtime.InteropServices.In] ref System.Guid userId, [global::System.Runtime.InteropServices.In] ref System.Guid verifierId, [global::System.Runtime.InteropServices.In] bool bUserVerified, [global::System.Runtime.InteropServices.In] LmxInterop._FILETIME ItemTimestamp, [global::System.Runtime.InteropServices.In] short ItemQuality, [global::System.Runtime.InteropServices.In] ref LmxInterop._IVariant ItemValue, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string reasonDescription, [global::System.Runtime.InteropServices.In] uint MxOperationType, [global::System.Runtime.InteropServices.In] int arrayIndex, [global::System.Runtime.InteropServices.In] bool bArrayIndexValid);

        /// <summary>
        /// Method to process the data update messages.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessMessages([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr updates, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// Method to process the data update messages.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessMessages2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemDataUpdate2))] out System.Array updates, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);
        
        /// <summary>
        /// This method is to be used to process the Registration Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessRegistration([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr responses, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// This method is to be used to process the Registration Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessRegistration2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemRegistrationResponse))] out System.Array responses, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);

        /// <summary>
        /// This method is to be used to process the Subscription Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessSubscription([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr responses, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// This method is to be used to process the Subscription Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessSubscription2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemSubscriptionResponse))] out System.Array responses, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);

        /// <summary>
        /// This method is to be used to process the Unregister Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessUnregister([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr responses, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// This method is to be used to process the Unregister Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessUnregister2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemUnregisterResponse))] out System.Array responses, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);

        /// <summary>
        /// This method is to be used to process the Write Complete Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessWriteComplete([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr responses, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// This method is to be used to process the Write Complete Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessWriteComplete2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemWriteResponse))] out System.Array responses, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);

        /// <summary>
        /// This method is to be used to process the Activate/Suspend Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessActivateSuspend([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] System.IntPtr responses, [global::System.Runtime.InteropServices.Out] System.IntPtr pResultCode);

        /// <summary>
        /// This method is to be used to process the Activate/Suspend Responses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint ProcessActivateSuspend2([global::System.Runtime.InteropServices.Out] out int lSize, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(ItemActiveResponse))] out System.Array responses, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MxResultCode))] out System.Array pResultCode);

        /// <summary>
        /// Method to check whether Clients are connected or not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsConnected([global::System.Runtime.InteropServices.In] int namespaceId, [global::System.Runtime.InteropServices.Out] out int connected);

        /// <summary>
        /// Method to Shutdown the consumer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
