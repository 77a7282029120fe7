/*
 * Declares COM interop types: an IDispatch event interface whose single callback passes a process
 * ID, and a sequential struct laid out like the 16-byte binary GUID.
 */
#pragma warning disable 1591

namespace ViewMate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("21AE583F-BD59-4E32-9169-776D0B2BDC78")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnDone(int ProcessID);
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct GUID
    {
        public uint Data1;
        public ushort Data2;
        public ushort Data3;

        /// <summary>
        /// Marshaled inline as a fixed 8 bytes, so the struct totals 4+2+2+8 = 16 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = (UnmanagedType)80)]
        public byte[] Data4;
    }
}
