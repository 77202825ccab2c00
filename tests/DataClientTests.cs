using System;
using System.Linq;
using System.Runtime.InteropServices;
using LmxInterop;
using LmxInterop.Stubs;
using Xunit;

public class DataClientTests
{
    /// <summary>
    /// Passed by ref into Connect2 and every write; the tests never assign it themselves.
    /// </summary>
    _IUserToken token;

    /// <summary>
    /// Asserts that the call's result array holds exactly one IArchestrAResult and returns it, so
    /// every use also checks that shape.
    /// </summary>
    static IArchestrAResult Outcome(Array outcome) => Assert.Single(outcome.Cast<IArchestrAResult>());

    /// <summary>
    /// Maps each per-item ASBResultCode to true when its Code is 0, so per-item outcomes compare as
    /// bool arrays in request order.
    /// </summary>
    static bool[] Succeeded(Array codes) => codes.Cast<ASBResultCode>().Select(c => c.Code == 0).ToArray();

    /// <summary>
    /// Connect2 must come after Initialize, as ConnectsAndDisconnects shows; the two RegisterItems2
    /// results are not checked here.
    /// </summary>
    DataClient Connected()
    {
        DataClient client = new DataClientStub();
        client.Initialize("Plant");
        Assert.Equal(0, Outcome(client.Connect2("opc.tcp://localhost:4840", 1000, ref token, out _)).Code);
        IItemIdentity2[] identities = [new() { ItemId = 1, ItemName = "Tank.Level" }, new() { ItemId = 2, ItemName = "Pump.Speed" }];
        client.RegisterItems2(identities, 2, out _, out _);
        return client;
    }

    [Fact]
    public void ConnectsAndDisconnects()
    {
        DataClient client = new DataClientStub();
        Assert.Equal("", client.GetLastError());
        // Connecting before Initialize is expected to fail.
        Assert.NotEqual(0, Outcome(client.Connect2("opc.tcp://localhost:4840", 1000, ref token, out _)).Code);
        client.Initialize("Plant");
        // An empty URL fails, and GetLastError then holds that failure's non-empty Description.
        var failed = Outcome(client.Connect2("", 1000, ref token, out _));
        Assert.NotEqual(0, failed.Code);
        Assert.Equal(failed.Description, client.GetLastError());
        Assert.NotEmpty(client.GetLastError());

        Assert.Equal(0, Outcome(client.Connect2("opc.tcp://localhost:4840", 1000, ref token, out uint clientId)).Code);
        // The first successful connection is expected to get client id 1.
        Assert.Equal(1u, clientId);
        Assert.Equal(1, client.IsIDataClientConnected());
        Assert.Equal(0, Outcome(client.Disconnect2()).Code);
        Assert.Equal(0, client.IsIDataClientConnected());
        // A second Disconnect2 fails because the client is no longer connected.
        Assert.NotEqual(0, Outcome(client.Disconnect2()).Code);
    }

    [Fact]
    public void RegistersWritesReadsBackAndCompletesWrites()
    {
        var client = Connected();
        // Item 3 was not registered in Connected, so its single result is a failure.
        client.RegisterItems2(new[] { new IItemIdentity2 { ItemId = 3 } }, 1, out var registered, out _);
        Assert.Equal([false], Succeeded(registered));

        WriteRequest2[] writes = [new() { ItemId = 1, ItemValue = new() { Value = "7.5" } }, new() { ItemId = 9, ItemValue = new() { Value = "1" } }];
        // The call as a whole succeeds with a count of 2 even though item 9, which is not
        // registered, fails on its own.
        Assert.Equal(0, Outcome(client.Write2(writes, 2, 0, ref token, ref token, out var written, out uint count)).Code);
        Assert.Equal(2u, count);
        Assert.Equal([true, false], Succeeded(written));
        client.RegisterItems2(new[] { new IItemIdentity2 { ItemId = 1, ItemName = "Tank.Level" } }, 1, out _, out _);

        IItemIdentity2[] names = [new() { ItemId = 1, ItemName = "Tank.Level" }, new() { ItemId = 2, ItemName = "Pump.Speed" }, new() { ItemId = 5, ItemName = "Valve" }];
        client.Read2(names, 3, out var read, out _);
        var updates = read.Cast<DataChangeUpdate>().ToArray();
        // Tank.Level holds the written value. Pump.Speed is registered but was never written, so
        // it reads empty and Initializing. Valve is not registered, so it reads empty and Bad.
        Assert.Equal(["7.5", "", ""], updates.Select(u => u.ItemValue.Value));
        Assert.Equal([DataQuality.DataQualityGood, DataQuality.DataQualityInitializing, DataQuality.DataQualityBad], updates.Select(u => u.ItemQuality));
        // The write stamped the current UTC time, so the high word of the FILETIME is not zero.
        Assert.NotEqual(0u, updates[0].ItemTimestamp.dwHighDateTime);

        client.PublishWriteComplete2(out var completes, out _);
        // Only the successful write to item 1 produces a completion, and publishing drains the
        // queue, so the second call returns none.
        Assert.Equal([1ul], completes.Cast<ASBResultCode>().Select(c => c.ItemId));
        client.PublishWriteComplete2(out completes, out _);
        Assert.Empty(completes);

        client.UnregisterItems2(new ulong[] { 1, 9 }, 2, out var unregistered, out _);
        Assert.Equal([true, false], Succeeded(unregistered));
        // A count of 1 reads only Tank.Level; item 1 was just unregistered, so it now reads Bad.
        client.Read2(names, 1, out read, out _);
        Assert.Equal(DataQuality.DataQualityBad, read.Cast<DataChangeUpdate>().Single().ItemQuality);
    }

    [Fact]
    public void SubscribesAndPublishesChanges()
    {
        var client = Connected();
        void Write(string value) => client.Write2(new[] { new WriteRequest2 { ItemId = 1, ItemValue = new() { Value = value } } }, 1, 0, ref token, ref token, out _, out _);
        string[] Publish(long id)
        {
            Assert.Equal(0, Outcome(client.Publish2(id, out var updates, out _)).Code);
            return updates.Cast<DataChangeUpdate>().Select(u => $"{u.ItemId}={u.ItemValue.Value}").ToArray();
        }

        client.CreateSubscription2(10, 100, 1, out long id);
        IMonitoredItem2[] monitored = [new() { ItemId = 1, ActiveState = 1 }, new() { ItemId = 2, ActiveState = 0 }, new() { ItemId = 9, ActiveState = 1 }];
        client.AddMonitoredItems2(id, monitored, 3, out var added, out _);
        // Item 9 is not registered, so adding it fails; the inactive item 2 is still added.
        Assert.Equal([true, true, false], Succeeded(added));
        // The first publish reports the active item 1 with its current empty value, leaves out the
        // inactive item 2, and a repeat publish with no change returns nothing.
        Assert.Equal(["1="], Publish(id));
        Assert.Empty(Publish(id));

        Write("4");
        Assert.Equal(["1=4"], Publish(id));

        // With the subscription deactivated, the change from writing 5 is held back and only
        // published once it is reactivated.
        client.ChangeSubscription2(id, 0);
        Write("5");
        Assert.Empty(Publish(id));
        client.ChangeSubscription2(id, 1);
        Assert.Equal(["1=5"], Publish(id));

        client.ChangeMonitoredItems2(id, new[] { new IMonitoredItem2 { ItemId = 2, ActiveState = 1 } }, 1, out _, out _);
        // Activating item 2 publishes its current empty value.
        Assert.Equal(["2="], Publish(id));
        // Deleting item 1 twice in one call fails the second time, and later writes to item 1
        // publish nothing.
        client.DeleteMonitoredItems2(id, new ulong[] { 1, 1 }, 2, out var deleted, out _);
        Assert.Equal([true, false], Succeeded(deleted));
        Write("6");
        Assert.Empty(Publish(id));
    }

    [Fact]
    public void CallsFailWithoutConnectionOrSubscription()
    {
        var client = Connected();
        // An unknown subscription id fails with an empty update array.
        Assert.NotEqual(0, Outcome(client.Publish2(99, out var updates, out _)).Code);
        Assert.Empty(updates);
        client.CreateSubscription2(10, 100, 1, out long id);
        Assert.Equal(0, Outcome(client.DeleteSubscription2(id)).Code);
        Assert.NotEqual(0, Outcome(client.ChangeSubscription2(id, 1)).Code);
        // The error names the deleted subscription's id.
        Assert.Equal($"No subscription {id}", client.GetLastError());

        client.Disconnect2();
        var failed = Outcome(client.RegisterItems2(new[] { new IItemIdentity2 { ItemId = 4, ItemName = "Other" } }, 1, out var codes, out uint count));
        Assert.NotEqual(0, failed.Code);
        // After disconnecting, registration fails with zero count and no per-item codes, and
        // CreateSubscription2 yields id 0.
        Assert.Equal((0u, 0), (count, codes.Length));
        Assert.NotEqual(0, Outcome(client.CreateSubscription2(10, 100, 1, out id)).Code);
        Assert.Equal(0, id);
    }

    [Fact]
    public void IntPtrFormsWriteRecordsIntoTheCallersBuffer()
    {
        var client = Connected();
        // Sized for four DataChangeUpdate records and reused for each call's result records.
        var buffer = Marshal.AllocHGlobal(4 * Marshal.SizeOf<DataChangeUpdate>());
        try
        {
            _WriteRequest[] writes = [new() { ItemId = 1, ItemValue = new() { Value = "3" } }, new() { ItemId = 2, ItemValue = new() { Value = "8" } }];
            client.Write(ref writes[0], 2, 0, ref token, ref token, buffer, out uint count);
            Assert.Equal(2u, count);
            // Each result record is written right after the previous one, so the second
            // ASBResultCode, for item 2, starts one record size in.
            Assert.Equal(2ul, Marshal.PtrToStructure<ASBResultCode>(buffer + Marshal.SizeOf<ASBResultCode>()).ItemId);

            _IItemIdentity[] names = [new() { ItemId = 1, ItemName = "Tank.Level" }, new() { ItemId = 2, ItemName = "Pump.Speed" }];
            // The IntPtr form returns a pointer to the overall IArchestrAResult, while the update
            // records go into buffer.
            var outcome = Marshal.PtrToStructure<IArchestrAResult>(client.Read(ref names[0], 2, buffer, out count));
            Assert.Equal(0, outcome.Code);
            var read = Enumerable.Range(0, (int)count).Select(i => Marshal.PtrToStructure<DataChangeUpdate>(buffer + i * Marshal.SizeOf<DataChangeUpdate>()));
            Assert.Equal(["3", "8"], read.Select(u => u.ItemValue.Value));

            client.CreateSubscription(10, 100, 1, out long id);
            _IMonitoredItem[] monitored = [new() { ItemId = 2, ActiveState = 1 }];
            client.AddMonitoredItems(id, ref monitored[0], 1, buffer, out _);
            client.Publish(id, buffer, out count);
            Assert.Equal(1u, count);
            Assert.Equal("8", Marshal.PtrToStructure<DataChangeUpdate>(buffer).ItemValue.Value);

            outcome = Marshal.PtrToStructure<IArchestrAResult>(client.Publish(id + 1, buffer, out count));
            // Publishing to an unknown subscription gives Code 1, the message naming that id, and
            // a count of 0.
            Assert.Equal((1, $"No subscription {id + 1}", 0u), (outcome.Code, outcome.Description, count));
            client.ResetHeap();
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }
}
