using System;
using System.Runtime.InteropServices;

namespace syriVo
{
    public partial class ResourceTable : NativeObject
    {
        /// <summary>
        /// If allocating the lists or LoadAll throws, flag stays false and the finally block calls
        /// base.a() before the exception propagates.
        /// </summary>
        internal ResourceTable(nint handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner) : base(handle, owner)
        {
            bool flag = false;
            try
            {
                this.zv = new System.Collections.ObjectModel.Collection<uint>();
                this.zz = new System.Collections.ObjectModel.Collection<ModuleEntry>();
                this.aaa = new System.Collections.ObjectModel.Collection<SectionEntry>();
                this.aab = new System.Collections.ObjectModel.Collection<ResourceItem>();
                this.aad = new System.Collections.ObjectModel.Collection<ResourceItem>();
                this.LoadAll();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.a();
                }
            }
        }

        /// <summary>
        /// Reads up to the first zero byte, decoded with the system default ANSI code page.
        /// </summary>
        public virtual unsafe string StringAt4 => new string((sbyte*)((nint)this.v() + 4));

        /// <summary>
        /// Signed reads are reinterpreted, so a stored -1 returns 4294967295. Getters read the
        /// block live on each call.
        /// </summary>
        public virtual unsafe uint UInt32At44 => (uint)(*(int*)((nint)this.v() + 44));

        public virtual unsafe uint UInt32At48 => (uint)(*(int*)((nint)this.v() + 48));

        public virtual unsafe string StringAt52 => new string((sbyte*)((nint)this.v() + 52));

        /// <summary>
        /// Module entries are 452 bytes each, starting at offset 112. Eight entries end exactly at
        /// 112 + 8 * 452 = 3728, where the section count sits.
        /// </summary>
        public virtual unsafe uint ModuleEntryCount => (uint)(*(int*)((nint)this.v() + 108));

        public virtual unsafe uint SectionEntryCount => (uint)(*(int*)((nint)this.v() + 3728));

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<uint> ModuleIds
        {
            get
            {
                // Each read rebuilds zv and zz. The wrapper is a view, not a copy, so earlier
                // wrappers also show the rebuilt list.
                this.LoadModuleEntries();
                System.Collections.ObjectModel.ReadOnlyCollection<uint> readOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<uint>(zv);
                if (null == readOnlyCollection)
                {
                    throw new NativeException(1u);
                }
                return readOnlyCollection;
            }
        }

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<ModuleEntry> ModuleEntries
        {
            get
            {
                this.LoadModuleEntries();
                System.Collections.ObjectModel.ReadOnlyCollection<ModuleEntry> readOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<ModuleEntry>(zz);
                if (null == readOnlyCollection)
                {
                    throw new NativeException(1u);
                }
                return readOnlyCollection;
            }
        }

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<SectionEntry> SectionEntries
        {
            get
            {
                this.LoadSectionEntries();
                System.Collections.ObjectModel.ReadOnlyCollection<SectionEntry> readOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<SectionEntry>(aaa);
                if (null == readOnlyCollection)
                {
                    throw new NativeException(1u);
                }
                return readOnlyCollection;
            }
        }

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem> ResourceItems
        {
            get
            {
                // The constructor never fills these lists; only f() does, on each read.
                this.f();
                System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem> readOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem>(aab);
                if (null == readOnlyCollection)
                {
                    throw new NativeException(1u);
                }
                return readOnlyCollection;
            }
        }

        public virtual System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem> ExtraResourceItems
        {
            get
            {
                this.f();
                System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem> readOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<ResourceItem>(aad);
                if (null == readOnlyCollection)
                {
                    throw new NativeException(1u);
                }
                return readOnlyCollection;
            }
        }

        public virtual unsafe uint UInt32At0 => (uint)(*(int*)this.v());

        public virtual unsafe uint UInt32At72 => (uint)(*(int*)((nint)this.v() + 72));

        public virtual unsafe uint UInt32At76 => (uint)(*(int*)((nint)this.v() + 76));

        public virtual unsafe uint UInt32At80 => (uint)(*(int*)((nint)this.v() + 80));

        public virtual unsafe uint UInt32At84 => (uint)(*(int*)((nint)this.v() + 84));

        public virtual unsafe uint UInt32At88 => (uint)(*(int*)((nint)this.v() + 88));

        public virtual unsafe uint UInt32At92 => (uint)(*(int*)((nint)this.v() + 92));

        /// <summary>
        /// Eight bytes from offset 96 through 103, ending where UInt32At104 starts.
        /// </summary>
        public virtual unsafe ulong UInt64At96 => (ulong)(*(long*)((nint)this.v() + 96));

        public virtual unsafe uint UInt32At104 => (uint)(*(int*)((nint)this.v() + 104));

        public virtual unsafe uint UInt32At33132
        {
            get => (uint)(*(int*)((nint)this.v() + 33132));
            set => *(int*)((nint)this.v() + 80) = (int)value;
        }

        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.e((void*)this.v());
        }

        private void LoadAll()
        {
            this.LoadModuleEntries();
            this.LoadSectionEntries();
        }

        private unsafe void LoadModuleEntries()
        {
            // Clearing first stops repeated loads from duplicating entries and keeps zv[i] equal
            // to zz[i].Id.
            this.zv.Clear();
            this.zz.Clear();
            // Without this guard the do-while body would run once for a zero count.
            if (0u < (uint)(*(int*)((nint)this.v() + 108)))
            {
                int num = 0;
                uint num2 = 0u;
                do
                {
                    // Entry i starts at 112 + 452 * i inside this object's block, e.g. entry 2 at
                    // 1016.
                    IntPtr p = new IntPtr((void*)(num + (nint)this.v() + 112));
                    ModuleEntry entry = new ModuleEntry(p, false);
                    zz.Add(entry);
                    zv.Add(entry.Id);
                    num2++;
                    num += 452;
                }
                while (num2 < (uint)(*(int*)((nint)this.v() + 108)));
            }
        }

        private unsafe void LoadSectionEntries()
        {
            this.aaa.Clear();
            if (0u < (uint)(*(int*)((nint)this.v() + 3728)))
            {
                int num = 0;
                uint num2 = 0u;
                do
                {
                    // Section entries are 456 bytes each, starting at 3732, so entry 3 starts at
                    // 5100.
                    IntPtr p = new IntPtr((void*)(num + (nint)this.v() + 3732));
                    SectionEntry item = new SectionEntry(p, false);
                    aaa.Add(item);
                    num2++;
                    num += 456;
                }
                while (num2 < (uint)(*(int*)((nint)this.v() + 3728)));
            }
        }

        public void Close()
        {
            // Finalization is suppressed before the block goes to Module1.e.
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }
    }
}
