/*
 * Checks two ViewMate interop types: a call through the IEvents method tagged dispatch id 1
 * reaches the sink with its argument, and GUID reads a Guid's 16 bytes back into equal fields.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Reflection;
using System.Runtime.InteropServices;
using ViewMate;
using Xunit;

public class ViewMateTests
{
    class Sink : IEvents
    {
        public int Got;
        public void OnDone(int ProcessID) => Got = ProcessID;
    }

    [Fact]
    public void DispatchIdOneReachesOnDone()
    {
        var sink = new Sink();
        typeof(IEvents).GetMethods()
            .Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == 1)
            .Invoke(sink, [4321]);
        Assert.Equal(4321, sink.Got);
    }

    [Fact]
    public void GuidBytesReadBackIntoSameGuid()
    {
        var guid = Guid.NewGuid();
        // Pinning stops the array moving while PtrToStructure reads from its address.
        var handle = GCHandle.Alloc(guid.ToByteArray(), GCHandleType.Pinned);
        var g = Marshal.PtrToStructure<GUID>(handle.AddrOfPinnedObject());
        handle.Free();
        Assert.Equal(16, Marshal.SizeOf<GUID>());
        // The casts only reinterpret the same bits for Guid's signed int and short parameters.
        Assert.Equal(guid, new Guid((int)g.Data1, (short)g.Data2, (short)g.Data3, g.Data4));
    }
}
