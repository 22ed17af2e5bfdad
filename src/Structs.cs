// The native layouts that the handles point at. The handles read them only at byte offsets, so
// the structs carry no fields.
public struct NativeRecord { }
public struct NativeDataBlock { }
public struct NativeEntry { }
public struct NativeValue { }
public struct NodePointer { }
public struct ExtendedNodePointer { }
public struct ContainerPointer { }
public struct StructPointer { }
public struct PointerStruct { }
public struct ll { }
public struct ik { }
