using System;
using System.Linq;
using System.Runtime.InteropServices;
using LmxInterop;
using LmxInterop.Stubs;
using Xunit;

public class DataConsumerTests
{
    /// <summary>
    /// Left at their default values; they are passed by ref as the user and verifier ids of every
    /// write.
    /// </summary>
    Guid user, verifier;
    /// <summary>
    /// A fixed timestamp, so the updates can be checked for carrying the write's own time.
    /// </summary>
    readonly _FILETIME time = new() { dwLowDateTime = 5, dwHighDateTime = 7 };

    /// <summary>
    /// Matches the shape of the Process*2 calls, so Take can drive any of them.
    /// </summary>
    delegate uint Process(out int lSize, out Array responses, out Array pResultCode);

    /// <summary>
    /// Asserts the call returns 0 and that the reported size equals the number of result codes,
    /// then returns the responses with their codes.
    /// </summary>
    static T[] Take<T>(Process process, out int[] codes)
    {
        Assert.Equal(0u, process(out int size, out var responses, out var results));
        codes = results.Cast<MxResultCode>().Select(c => c.Code).ToArray();
        Assert.Equal(size, codes.Length);
        return responses.Cast<T>().ToArray();
    }

    void Write(DataConsumer consumer, int ns, int item, string value)
    {
        var variant = new _IVariant { Value = value };
        // User data is 1000 plus the item id, so completions identify their write: item 7 gives
        // 1007.
        consumer.Write(ns, item, 1000ul + (ulong)item, ref user, ref verifier, false, time, 192, ref variant, 0, 0, false);
    }

    [Fact]
    public void ResolvesSubscribesWritesAndProcesses()
    {
        DataConsumer consumer = new DataConsumerStub();
        int ns = consumer.ResolveNamespace("Plant");
        // Namespaces are numbered from 1 in resolve order, and resolving "Plant" again returns its
        // existing id.
        Assert.Equal((1, 2, 1), (ns, consumer.ResolveNamespace("Lab"), consumer.ResolveNamespace("Plant")));
        consumer.IsConnected(ns, out int connected);
        consumer.IsConnected(3, out int unknown);
        Assert.Equal((1, 0), (connected, unknown));

        consumer.ResolveReference(ns, "Tank.Level", "", 1, 11);
        consumer.ResolveReference(ns, "Tank.Level", "", 2, 22);
        // An empty name and the unknown namespace 9 fail, yet still get responses carrying their
        // user data.
        consumer.ResolveReference(ns, "", "", 3, 33);
        consumer.ResolveReference(9, "Tank.Level", "", 4, 44);
        var registered = Take<ItemRegistrationResponse>(consumer.ProcessRegistration2, out var codes);
        Assert.Equal([(1, 11ul), (2, 22ul), (3, 33ul), (4, 44ul)], registered.Select(r => (r.lItemId, r.ulUserData)));
        Assert.Equal([true, true, false, false], codes.Select(c => c == 0));

        consumer.Subscribe(ns, 1, 111, 1);
        consumer.Subscribe(ns, 2, 222, 1);
        consumer.Subscribe(ns, 3, 333, 1);
        var subscribed = Take<ItemSubscriptionResponse>(consumer.ProcessSubscription2, out codes);
        Assert.Equal([111ul, 222ul, 333ul], subscribed.Select(r => r.ulUserData));
        Assert.Equal([true, true, false], codes.Select(c => c == 0));
        consumer.ResolveReference(ns, "Tank.Level", "", 1, 11);

        Write(consumer, ns, 1, "12.5");
        Write(consumer, ns, 7, "1");
        var written = Take<ItemWriteResponse>(consumer.ProcessWriteComplete2, out codes);
        Assert.Equal([(1, 1001ul), (7, 1007ul)], written.Select(r => (r.lItemId, r.ulUserData)));
        Assert.Equal([true, false], codes.Select(c => c == 0));

        var updates = Take<ItemDataUpdate2>(consumer.ProcessMessages2, out codes);
        // Items 1 and 2 both refer to Tank.Level, so one write to item 1 updates both, each with
        // its own subscription user data; item 7 was never resolved and fails.
        Assert.Equal([(1, 111ul), (2, 222ul)], updates.Select(u => (u.lItemId, u.ulUserData)));
        Assert.All(updates, u => Assert.Equal(("12.5", 192u, time), (u.ItemValue.Value, u.ItemQuality, u.ItemTimestamp)));
        Assert.Equal([0, 0], codes);
        // The updates were drained by the previous call.
        Assert.Empty(Take<ItemDataUpdate2>(consumer.ProcessMessages2, out _));
    }

    [Fact]
    public void UnregistersSuspendsAndShutsDown()
    {
        DataConsumer consumer = new DataConsumerStub();
        int ns = consumer.ResolveNamespace("Plant");
        consumer.ResolveReference(ns, "Tank.Level", "", 1, 11);
        consumer.ResolveReference(ns, "Tank.Level", "", 2, 22);
        consumer.Subscribe(ns, 1, 111, 1);
        consumer.Subscribe(ns, 2, 222, 1);

        // Item 2 is suspended, so a write through it updates only item 1. Item 5 was never
        // resolved, and its request fails later in ProcessActivateSuspend.
        consumer.ActivateSuspend(ns, 2, 222, 0);
        consumer.ActivateSuspend(ns, 5, 555, 0);
        consumer.Write2(ns, 2, 22, ref user, ref verifier, false, 192, new[] { new IDataVariant { Value = "3" } }, 0, 0, false);
        var updates = Take<ItemDataUpdate2>(consumer.ProcessMessages2, out _);
        Assert.Equal([(1, "3")], updates.Select(u => (u.lItemId, u.ItemValue.Value)));
        // Write2 takes no timestamp, so the update carries the current time.
        Assert.NotEqual(0u, updates[0].ItemTimestamp.dwHighDateTime);

        consumer.UnregisterReference(ns, 1);
        // The second unregister of item 1 fails, as the second code from ProcessUnregister shows.
        consumer.UnregisterReferenceEx(ns, 1, 1);
        consumer.ActivateSuspend(ns, 2, 222, 1);
        var variant = new _IVariant { Value = "4" };
        consumer.WriteWithReasonDesc(ns, 2, 22, ref user, ref verifier, false, time, -1, ref variant, "test", 0, 0, false);
        updates = Take<ItemDataUpdate2>(consumer.ProcessMessages2, out _);
        // After resuming item 2, the quality of -1 is expected back as 0xFFFF, its low 16 bits.
        Assert.Equal([(2, "4", 0xFFFFu)], updates.Select(u => (u.lItemId, u.ItemValue.Value, u.ItemQuality)));

        var buffer = Marshal.AllocHGlobal(64);
        var codes = Marshal.AllocHGlobal(64);
        try
        {
            Assert.Equal(0u, consumer.ProcessUnregister(out int size, buffer, codes));
            Assert.Equal(2, size);
            Assert.Equal((1, 0), (Marshal.PtrToStructure<ItemUnregisterResponse>(buffer).lItemId, Marshal.PtrToStructure<MxResultCode>(codes).Code));
            Assert.NotEqual(0, Marshal.PtrToStructure<MxResultCode>(codes + Marshal.SizeOf<MxResultCode>()).Code);
            // Three requests are queued, suspending 2 and 5 and then resuming 2; the second one,
            // for item 5, fails.
            consumer.ProcessActivateSuspend(out size, buffer, codes);
            Assert.Equal(3, size);
            Assert.NotEqual(0, Marshal.PtrToStructure<MxResultCode>(codes + Marshal.SizeOf<MxResultCode>()).Code);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
            Marshal.FreeHGlobal(codes);
        }

        consumer.Shutdown();
        consumer.IsConnected(ns, out int connected);
        Assert.Equal(0, connected);
        // Shutdown leaves no write completions pending, and a write made afterwards completes with
        // a failure code.
        consumer.ProcessWriteComplete2(out int pending, out _, out _);
        Assert.Equal(0, pending);
        Write(consumer, ns, 2, "5");
        Take<ItemWriteResponse>(consumer.ProcessWriteComplete2, out var written);
        Assert.NotEqual(0, Assert.Single(written));
    }
}
