/*
 * Does the host's part: fills blocks through the module's own allocator, wraps them in handles,
 * prints what each handle reads back, then disposes the handles.
 * Usage: dotnet run --project example -- <number>; every value is built from that number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

[assembly: AssemblyMetadata("Example", "net10.0", "30", "example/")]
[assembly: AssemblyType(typeof(Example))]

[Label("Example")]
static class Example
{
    static int n;
    static List<SafeNativeHandle> made = new List<SafeNativeHandle>();

    [ProxyType(typeof(RecordHandle))]
    static SafeNativeHandle proxied;

    // A block whose int at each offset is n * 1000 + offset, with the text n@offset at each of the
    // given offsets.
    static IntPtr Block(int size, params int[] texts)
    {
        return Blocks.Fill(n * 1000, n + "@", size, texts);
    }

    static T Wrap<T>(IntPtr block, bool owns) where T : SafeNativeHandle
    {
        T handle = (T)SafeNativeHandle.CreateFromType(typeof(T), block, owns);
        made.Add(handle);
        return handle;
    }

    static void Show(string label, params object[] values)
    {
        Console.WriteLine(label + ": " + string.Join(", ", values));
    }

    static int[] Shift(int by, params int[] offsets)
    {
        return Array.ConvertAll(offsets, offset => offset + by);
    }

    static void Main(string[] args)
    {
        n = int.Parse(args.Length > 0 ? args[0] : "7");
        int[] node = { 8, 88, 172, 256, 276, 296, 320, 340, 372 };

        var record = Wrap<RecordHandle>(Block(484, 4, 20, 36, 52, 68, 84, 100, 116, 132, 148, 452, 468), true);
        var entry = Wrap<EntryHandle>(Block(516, 4, 20, 36, 52, 68, 84, 100, 116, 132, 148, 164, 180, 196, 212, 484, 500), true);
        Show("record", record.RecordValue, record.RecordText1, record.RecordText10, record.RecordText11, record.RecordText12, record.Id);
        Show("entry", entry.EntryValue, entry.EntryText1, entry.EntryText14, entry.EntryText15, entry.EntryText16);

        var plain = Wrap<NodeHandle>(Block(420, node), true);
        plain.NodeValue10 = (uint)n * 11;
        var column = Wrap<ColumnNodeHandle>(Block(424, node), true);
        var linked = Wrap<LinkedNodeHandle>(Block(424, node), true);
        var container = Wrap<ContainerHandle>(Block(544, [.. Shift(4, node), 428, 464, 488]), true);
        var extended = Wrap<ExtendedNodeHandle>(Block(1200, [.. Shift(8, node), 444, 584, 620, 652]), true);
        Show("node", plain.NodeValue1, plain.NodeValue3, plain.NodeValue9, plain.NodeValue10, plain.NodeText1, plain.NodeText3, plain.NodeText9, plain.Id);
        Show("column/linked", column.NodeValue2, column.NodeValue10, linked.NodeValue4, linked.NodeValue10, linked.NodeText5);
        Show("container", container.ContainerValue1, container.NodeValue1, container.NodeValue10, container.NodeText3, container.ContainerValue2,
            container.ContainerValue5, container.ContainerText1, container.ContainerText2, container.ContainerText3, container.ContainerValue9);
        Show("extended", extended.ExtendedValue1, extended.NodeValue2, extended.NodeText2, extended.ExtendedValue3, extended.ExtendedText1,
            extended.ExtendedText4, extended.ExtendedValue37, extended.ExtendedDerivedValue);

        var structure = Wrap<StructHandle>(Block(112, 64, 92), true);
        var extendedStruct = Wrap<ExtendedStructHandle>(Block(188, 68, 96), true);
        var header = (HeaderHandle)extendedStruct.ExtendedStructChild;
        Show("struct", structure.StructValue1, structure.StructText1, structure.StructText2, structure.StructValue24);
        Show("extended struct", extendedStruct.ExtendedStructValue1, extendedStruct.StructValue1, extendedStruct.StructText1, extendedStruct.ExtendedStructValue13);
        Show("header child", header.ChildValue, header.HeaderByte1, header.HeaderByte2, header.HeaderWord, header.HeaderValue1, header.HeaderValue4);
        Marshal.WriteInt32(extendedStruct.Pointer, 160, 0);
        var flags = (ByteFlagsHandle)extendedStruct.ExtendedStructChild;
        Show("flags child", flags.ChildValue, flags.FlagsByte1, flags.FlagsByte2);

        var pointer = Wrap<PointerHandle>(Block(4), true);
        var extendedPointer = Wrap<ExtendedPointerHandle>(Block(152, 52, 72, 92, 112, 132), true);
        Show("pointer", pointer.PointerValue, pointer.PointerValue = (uint)-n, pointer.PointerValue);
        extendedPointer.PointerValue = (uint)n * 5;
        Show("extended pointer", extendedPointer.ExtendedPointerValue1, extendedPointer.PointerValue, extendedPointer.ExtendedPointerValue6,
            extendedPointer.ExtendedPointerText1, extendedPointer.ExtendedPointerText5);

        var core = Wrap<HandleCore>(Block(4), true);
        core.Id = (uint)n * 3;
        var data = Wrap<DataHandle>(Block(n * 4), true);
        Show("ids", Wrap<PlainHandle2>(Block(4), true).Id, Wrap<SharedHandle>(Block(4), true).Id, Wrap<HandleRoot>(Block(4), true).Id,
            data.DataId, data.DataLength, Wrap<SimpleHandle>(Block(4), true).Id, Wrap<DefaultHandle>(Block(4), true).Id,
            Wrap<TypedHandle>(Block(4), true).Id, Wrap<HandleBase>(Block(4), true).Id, core.Id, Wrap<FlaggedHandle>(Block(4), true).Id,
            Wrap<CountedHandle>(Block(4), true).Id, Wrap<QueueHandle>(Block(4), true).Id, Wrap<UnmanagedHandle>(Block(4), true)._ID,
            Wrap<BufferHandle>(Block(4), true)._ID, Wrap<SurfaceHandle>(Block(4), true)._ID);
        // These four give their block back on every release, owning or not, so they are wrapped
        // without ownership and released once, at the end.
        Show("deleted", Wrap<DerivedHandle>(Block(4), false)._Deleted, Wrap<PlainHandle>(Block(4), false)._Deleted,
            Wrap<PrimaryHandle>(Block(4), false)._Deleted, Wrap<SecondaryHandle>(Block(4), false)._Deleted);

        var records = Wrap<NativeRecordHandle>(Block(20), true);
        Marshal.WriteInt32(records.Pointer, 0, Blocks.Word("first " + n));
        Marshal.WriteInt32(records.Pointer, 4, Blocks.Word("second " + n));
        for (int offset = 8; offset < 20; offset += 4)
            Marshal.WriteInt32(records.Pointer, offset, 0);
        var strings = Wrap<NativeStringHandle>(Block(8), true);
        Marshal.WriteInt32(strings.Pointer, 0, Blocks.Word("eins " + n));
        Marshal.WriteInt32(strings.Pointer, 4, Blocks.Word("zwei " + n));
        Show("string words", records.FirstText, records.SecondText, strings.FirstText, strings.SecondText);

        var copy = (RecordHandle)((ICloneable)record).Clone();
        made.Add(copy);
        Show("clone", copy.GetType().Name, copy.RecordText1, copy.OwnsMemory);
        copy.OwnsMemory = true;
        record.OwnsMemory = false;
        Show("ownership", record.OwnsMemory, copy.OwnsMemory);

        Show("compare", record.Equals(copy), SafeNativeHandle.AreEqual(record, copy), SafeNativeHandle.AreNotEqual(record, entry),
            record.GetHashCode() == copy.GetHashCode(), record.GetHashCode() == entry.GetHashCode());

        var item = new ItemAllocator()[(uint)n];
        var indexed = new RecordAllocator()[(uint)n * 2];
        made.Add(item);
        made.Add(indexed);
        Show("allocate", Marshal.ReadInt32(item.Pointer), item.OwnsMemory, Marshal.ReadInt32(indexed.Pointer), indexed.OwnsMemory);

        uint network = PlatformHelper.ConvertUInt((uint)n, true);
        ushort shortNetwork = PlatformHelper.ConvertUShort((ushort)n, true);
        Show("byte order", network.ToString("x8"), PlatformHelper.ConvertUInt(network, false), shortNetwork.ToString("x4"),
            PlatformHelper.ConvertUShort(shortNetwork, false), PlatformHelper.SwapBytes((uint)n * 0x1010101).ToString("x8"),
            PlatformHelper.GetHighestByteIndex((uint)n), PlatformHelper.Instance() == PlatformHelper.Instance());

        uint bits = (uint)n * 0x1111;
        Show("bit fields", bits.ToString("x"), BitFieldConstants.ExtractHighBits(bits).ToString("x"),
            BitFieldConstants.ExtractMiddleBits(bits).ToString("x"), BitFieldConstants.ExtractLowByte(bits).ToString("x"));

        var coded = new CodedError((uint)n);
        uint before = coded.GetErrorCode();
        coded.SetErrorCode((uint)n + 1);
        Show("error codes", before, coded.GetErrorCode(), new ErrorVariantA((uint)n).GetErrorCode(), new ErrorVariantB().GetErrorCode(),
            new ErrorVariantC((uint)n * 2).GetErrorCode(), new SignedCodedError(-n).GetErrorCode().ToString("x8"));

        var metadata = (AssemblyMetadataAttribute)typeof(Example).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false)[0];
        var client = (AssemblyTypeAttribute)typeof(Example).Assembly.GetCustomAttributes(typeof(AssemblyTypeAttribute), false)[0];
        var label = (LabelAttribute)typeof(Example).GetCustomAttributes(typeof(LabelAttribute), false)[0];
        var proxy = (ProxyTypeAttribute)typeof(Example).GetField("proxied", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetCustomAttributes(typeof(ProxyTypeAttribute), false)[0];
        Show("attributes", metadata.Project, metadata.Target, metadata.Days, metadata.Mfgpath, client.clientType.Name, label.TypeName, proxy.realType.Name);

        records.FinalizeHandle();
        entry.ReleaseNow();
        var closed = Wrap<UnmanagedHandle>(Block(4), true);
        closed.Close();
        foreach (SafeNativeHandle handle in made)
            handle.Dispose();
        record.Dispose();
        Show("release", records.IsNull, entry.IsNull, strings.IsNull, closed.IsNull, copy.IsNull, record.IsNull);
    }
}
