using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

[assembly: AssemblyMetadata("Tests", "net10.0", "30", "tests/")]
[assembly: AssemblyType(typeof(HandleTests))]

[Label("HandleTests")]
public class HandleTests
{
    [ProxyType(typeof(NodeHandle))]
    public SafeNativeHandle Proxied;

    // A module block whose int at each offset is 1000 + offset, with the text "t" + offset at
    // each of the given offsets.
    static IntPtr Block(int size, params int[] texts)
    {
        return Blocks.Fill(1000, "t", size, texts);
    }

    static T Wrap<T>(IntPtr block, bool owns) where T : SafeNativeHandle
    {
        return (T)SafeNativeHandle.CreateFromType(typeof(T), block, owns);
    }

    // Whether the address lies in a mapping of this process, that is, whether the module still holds it.
    static bool Mapped(long address)
    {
        return File.ReadLines("/proc/self/maps").Select(line => line.Split(' ')[0].Split('-'))
            .Any(range => Convert.ToInt64(range[0], 16) <= address && address < Convert.ToInt64(range[1], 16));
    }

    [Fact]
    public void RecordAndEntryReadTheirFieldsAtTheirOffsets()
    {
        using var record = Wrap<RecordHandle>(Block(484, 4, 148, 452, 468), true);
        using var entry = Wrap<EntryHandle>(Block(516, 4, 212, 484, 500), true);
        Assert.Equal(new object[] { 1000u, 1000u, "t4", "t148", "t452", "t468" },
            new object[] { record.RecordValue, record.Id, record.RecordText1, record.RecordText10, record.RecordText11, record.RecordText12 });
        Assert.Equal(new object[] { 1000u, "t4", "t212", "t484", "t500" },
            new object[] { entry.EntryValue, entry.EntryText1, entry.EntryText14, entry.EntryText15, entry.EntryText16 });
    }

    [Fact]
    public void NodeLayoutsReadAtTheirShift()
    {
        using var node = Wrap<NodeHandle>(Block(420, 8, 372), true);
        node.NodeValue10 = 77;
        Assert.Equal(new object[] { 1000u, 1168u, 77u, "t8", "t372" },
            new object[] { node.NodeValue1, node.NodeValue3, node.NodeValue10, node.NodeText3, node.NodeText9 });
        using var column = Wrap<ColumnNodeHandle>(Block(424), true);
        using var linked = Wrap<LinkedNodeHandle>(Block(424), true);
        Assert.Equal(new[] { 1004u, 1420u, 1420u }, new[] { column.NodeValue2, column.NodeValue10, linked.NodeValue10 });
        using var container = Wrap<ContainerHandle>(Block(544, 12, 428, 488), true);
        Assert.Equal(new object[] { 1000u, 1004u, 1420u, "t12", 1424u, "t428", "t488", 1540u },
            new object[] { container.ContainerValue1, container.NodeValue1, container.NodeValue10, container.NodeText3,
                container.ContainerValue2, container.ContainerText1, container.ContainerText3, container.ContainerValue9 });
        using var extended = Wrap<ExtendedNodeHandle>(Block(1200, 16, 444), true);
        Assert.Equal(new object[] { 1000u, 1012u, "t16", 1428u, "t444", 1728u, 1200 },
            new object[] { extended.ExtendedValue1, extended.NodeValue2, extended.NodeText3, extended.ExtendedValue3,
                extended.ExtendedText1, extended.ExtendedValue37, extended.ExtendedDerivedValue });
    }

    [Fact]
    public void StructLayoutsReadTheirFieldsAndAHeaderChild()
    {
        using var structure = Wrap<StructHandle>(Block(112, 64), true);
        Assert.Equal(new object[] { 1000u, "t64", 1108u }, new object[] { structure.StructValue1, structure.StructText1, structure.StructValue24 });
        using var extended = Wrap<ExtendedStructHandle>(Block(188, 68), true);
        Assert.Equal(new object[] { 1000u, 1004u, "t68", 1184u },
            new object[] { extended.ExtendedStructValue1, extended.StructValue1, extended.StructText1, extended.ExtendedStructValue13 });
        Marshal.WriteInt32(extended.Pointer, 164, 0x12345678);
        var header = Assert.IsType<HeaderHandle>(extended.ExtendedStructChild);
        Assert.False(header.OwnsMemory);
        Assert.Equal(new uint[] { 1160, 0x78, 0x56, 0x1234, 1168, 1180 },
            new uint[] { header.ChildValue, header.HeaderByte1, header.HeaderByte2, header.HeaderWord, header.HeaderValue1, header.HeaderValue4 });
    }

    [Fact]
    public void ChildIsByteFlagsWhenTheIntAt160IsZero()
    {
        using var extended = Wrap<ExtendedStructHandle>(Block(188), true);
        Marshal.WriteInt32(extended.Pointer, 160, 0);
        Marshal.WriteInt32(extended.Pointer, 164, 0x0201);
        var flags = Assert.IsType<ByteFlagsHandle>(extended.ExtendedStructChild);
        Assert.Equal(new uint[] { 0, 1, 2 }, new uint[] { flags.ChildValue, flags.FlagsByte1, flags.FlagsByte2 });
    }

    [Fact]
    public void PointerValuesAreWrittenAndReadBack()
    {
        using var pointer = Wrap<PointerHandle>(Block(4), true);
        pointer.PointerValue = uint.MaxValue;
        Assert.Equal(uint.MaxValue, pointer.PointerValue);
        using var extended = Wrap<ExtendedPointerHandle>(Block(152, 52, 132), true);
        extended.PointerValue = 5;
        Assert.Equal(new object[] { 5, 1000u, 5u, 1048u, "t52", "t132" }, new object[] { Marshal.ReadInt32(extended.Pointer, 4),
            extended.ExtendedPointerValue1, extended.PointerValue, extended.ExtendedPointerValue6, extended.ExtendedPointerText1, extended.ExtendedPointerText5 });
    }

    [Fact]
    public void IdsAreReadFromTheFirstWord()
    {
        using var core = Wrap<HandleCore>(Block(4), true);
        core.Id = 42;
        using var data = Wrap<DataHandle>(Block(12), true);
        var handles = new SafeNativeHandle[] { Wrap<PlainHandle2>(Block(4), true), Wrap<SharedHandle>(Block(4), true),
            Wrap<HandleRoot>(Block(4), true), Wrap<SimpleHandle>(Block(4), true), Wrap<DefaultHandle>(Block(4), true),
            Wrap<TypedHandle>(Block(4), true), Wrap<HandleBase>(Block(4), true), Wrap<FlaggedHandle>(Block(4), true),
            Wrap<CountedHandle>(Block(4), true), Wrap<QueueHandle>(Block(4), true), Wrap<UnmanagedHandle>(Block(4), true),
            Wrap<BufferHandle>(Block(4), true), Wrap<SurfaceHandle>(Block(4), true), Wrap<DerivedHandle>(Block(4), false),
            Wrap<PlainHandle>(Block(4), false), Wrap<PrimaryHandle>(Block(4), false), Wrap<SecondaryHandle>(Block(4), false) };
        Marshal.WriteInt32(handles[0].Pointer, -1);
        Assert.Equal(new uint[] { 42, 1000, 12, uint.MaxValue, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 },
            new uint[] { core.Id, data.DataId, (uint)data.DataLength, ((PlainHandle2)handles[0]).Id, ((SharedHandle)handles[1]).Id,
                ((HandleRoot)handles[2]).Id, ((SimpleHandle)handles[3]).Id, ((DefaultHandle)handles[4]).Id, ((TypedHandle)handles[5]).Id,
                ((HandleBase)handles[6]).Id, ((FlaggedHandle)handles[7]).Id, ((CountedHandle)handles[8]).Id, ((QueueHandle)handles[9]).Id,
                ((UnmanagedHandle)handles[10])._ID, ((BufferHandle)handles[11])._ID, ((SurfaceHandle)handles[12])._ID,
                ((DerivedHandle)handles[13])._Deleted, ((PlainHandle)handles[14])._Deleted, ((PrimaryHandle)handles[15])._Deleted,
                ((SecondaryHandle)handles[16])._Deleted });
        foreach (var handle in handles)
        {
            long address = (long)handle.Pointer;
            handle.Dispose();
            Assert.False(Mapped(address), handle.GetType().Name);
        }
    }

    [Fact]
    public void StringWordsAreReadAndGivenBackWithTheBlock()
    {
        var records = Wrap<NativeRecordHandle>(Block(20), true);
        var strings = Wrap<NativeStringHandle>(Block(8), true);
        int[] words = { Blocks.Word("first"), Blocks.Word("second"), Blocks.Word("third"), Blocks.Word("eins"), Blocks.Word("zwei") };
        for (int index = 0; index < 3; index++)
            Marshal.WriteInt32(records.Pointer, index * 4, words[index]);
        Marshal.WriteInt32(records.Pointer, 12, 0);
        Marshal.WriteInt32(records.Pointer, 16, 0);
        Marshal.WriteInt32(strings.Pointer, 0, words[3]);
        Marshal.WriteInt32(strings.Pointer, 4, words[4]);
        Assert.Equal(new[] { "first", "second", "eins", "zwei" }, new[] { records.FirstText, records.SecondText, strings.FirstText, strings.SecondText });
        records.Dispose();
        strings.Dispose();
        Assert.All(words, word => Assert.False(Mapped(word)));
    }

    [Fact]
    public void EachReleaseGivesAnOwnedBlockBackOnce()
    {
        var disposed = Wrap<RecordHandle>(Block(484), true);
        var released = Wrap<NodeHandle>(Block(420), true);
        var closed = Wrap<UnmanagedHandle>(Block(4), true);
        var closedBuffer = Wrap<BufferHandle>(Block(4), true);
        var closedSurface = Wrap<SurfaceHandle>(Block(4), true);
        var finalized = Wrap<NativeStringHandle>(Block(8), true);
        Marshal.WriteInt64(finalized.Pointer, 0);
        var addresses = new SafeNativeHandle[] { disposed, released, closed, closedBuffer, closedSurface, finalized }.Select(handle => (long)handle.Pointer).ToArray();
        disposed.Dispose();
        released.ReleaseNow();
        closed.Close();
        closedBuffer.Close();
        closedSurface.Close();
        finalized.FinalizeHandle();
        Assert.All(addresses, address => Assert.False(Mapped(address)));
        Assert.True(disposed.IsNull && released.IsNull && closed.IsNull && closedBuffer.IsNull && closedSurface.IsNull && finalized.IsNull);
        disposed.Dispose();
    }

    [Fact]
    public void ANonOwningHandleReleasesNothing()
    {
        using var owner = Wrap<RecordHandle>(Block(484), true);
        var borrowed = Wrap<RecordHandle>(owner.Pointer, false);
        borrowed.Dispose();
        Assert.True(Mapped((long)owner.Pointer));
        Assert.Equal(1000u, owner.RecordValue);
    }

    [Fact]
    public void OwnershipMovesAndCloneBorrows()
    {
        var record = Wrap<RecordHandle>(Block(484, 4), true);
        var copy = Assert.IsType<RecordHandle>(((ICloneable)record).Clone());
        Assert.Equal(new object[] { record.Pointer, false, "t4" }, new object[] { copy.Pointer, copy.OwnsMemory, copy.RecordText1 });
        copy.OwnsMemory = true;
        record.OwnsMemory = false;
        long address = (long)record.Pointer;
        record.Dispose();
        Assert.True(Mapped(address));
        copy.Dispose();
        Assert.False(Mapped(address));
    }

    [Fact]
    public void HandlesCompareByPointer()
    {
        using var first = Wrap<RecordHandle>(Block(4), true);
        var same = Wrap<EntryHandle>(first.Pointer, false);
        using var other = Wrap<RecordHandle>(Block(4), true);
        Assert.True(first.Equals(same) && SafeNativeHandle.AreEqual(first, same) && first.GetHashCode() == same.GetHashCode());
        Assert.False(first.Equals(other) || SafeNativeHandle.AreEqual(first, other) || first.GetHashCode() == other.GetHashCode());
        Assert.True(SafeNativeHandle.AreNotEqual(first, other) && SafeNativeHandle.AreEqual(null, null) && !SafeNativeHandle.AreEqual(first, null));
    }

    [Fact]
    public void AllocatorsGiveAnOwningHandleOverTheIndex()
    {
        using var item = new ItemAllocator()[7];
        using var record = new RecordAllocator()[9];
        Assert.Equal(new object[] { 7, true, 9, true }, new object[] { Marshal.ReadInt32(item.Pointer), item.OwnsMemory, Marshal.ReadInt32(record.Pointer), record.OwnsMemory });
    }

    [Fact]
    public void ByteOrderConvertsAndSwaps()
    {
        Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, BitConverter.GetBytes(PlatformHelper.ConvertUInt(0x11223344, true)));
        Assert.Equal(0x11223344u, PlatformHelper.ConvertUInt(PlatformHelper.ConvertUInt(0x11223344, true), false));
        Assert.Equal(new byte[] { 0x12, 0x34 }, BitConverter.GetBytes(PlatformHelper.ConvertUShort(0x1234, true)));
        Assert.Equal((ushort)0x1234, PlatformHelper.ConvertUShort(PlatformHelper.ConvertUShort(0x1234, true), false));
        Assert.Equal(0x44332211u, PlatformHelper.SwapBytes(0x11223344));
        Assert.Equal(new[] { 3, 2, 0 }, new[] { PlatformHelper.GetHighestByteIndex(1), PlatformHelper.GetHighestByteIndex(0xFF), PlatformHelper.GetHighestByteIndex(0) });
        Assert.Same(PlatformHelper.Instance(), PlatformHelper.Instance());
    }

    [Fact]
    public void BitFieldsSplitAValueUpToItsEdges()
    {
        Assert.Equal(new uint[] { 0x12, 3, 0x45 }, new[] { BitFieldConstants.ExtractHighBits(0x12345), BitFieldConstants.ExtractMiddleBits(0x12345), BitFieldConstants.ExtractLowByte(0x12345) });
        Assert.Equal(new uint[] { 0xFFFFF, 0xF, 0xFF }, new[] { BitFieldConstants.ExtractHighBits(uint.MaxValue), BitFieldConstants.ExtractMiddleBits(uint.MaxValue), BitFieldConstants.ExtractLowByte(uint.MaxValue) });
    }

    [Fact]
    public void ErrorsKeepTheirCodes()
    {
        var coded = new CodedError(3);
        coded.SetErrorCode(4);
        Assert.Equal(new uint[] { 4, 5, 0, 6, 0xFFFFFFFF }, new[] { coded.GetErrorCode(), new ErrorVariantA(5).GetErrorCode(),
            new ErrorVariantB().GetErrorCode(), new ErrorVariantC(6).GetErrorCode(), new SignedCodedError(-1).GetErrorCode() });
    }

    [Fact]
    public void AttributesAreReadBack()
    {
        var metadata = (AssemblyMetadataAttribute)typeof(HandleTests).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false)[0];
        var client = (AssemblyTypeAttribute)typeof(HandleTests).Assembly.GetCustomAttributes(typeof(AssemblyTypeAttribute), false)[0];
        var label = (LabelAttribute)typeof(HandleTests).GetCustomAttributes(typeof(LabelAttribute), false)[0];
        var proxy = (ProxyTypeAttribute)typeof(HandleTests).GetField("Proxied").GetCustomAttributes(typeof(ProxyTypeAttribute), false)[0];
        Assert.Equal(new object[] { "Tests", "net10.0", "30", "tests/", typeof(HandleTests), "HandleTests", typeof(NodeHandle) },
            new object[] { metadata.Project, metadata.Target, metadata.Days, metadata.Mfgpath, client.clientType, label.TypeName, proxy.realType });
    }
}
