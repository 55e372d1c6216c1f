/*
 * Shows the Windows directory object picker through COM and returns what the user selected.
 * PickObjects copies the scope descriptions and attribute names into unmanaged memory, initializes
 * the picker with them and opens the dialog modally. It then reads the selection list from the
 * returned data object into ObjectSelection values. The finally blocks release the unmanaged
 * memory and the COM object on success, cancel and failure alike. The nested COM and struct
 * declarations mirror native layouts, so their field order and types must not change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Interop.Interfaces.COMInterop;

namespace Enterprise.Common.Interop
{
    /// <summary>
    /// The Windows directory object picker (COM DsObjectPicker, objsel.h); Windows only.
    /// </summary>
    public sealed class AdObjectPicker : IAdObjectPicker
    {
        /// <summary>
        /// Set in flOptions to let the user pick more than one object.
        /// </summary>
        private const uint DsopFlagMultiselect = 0x00000001;
        /// <summary>
        /// S_OK; any other success HRESULT, such as S_FALSE on cancel, passes ThrowExceptionForHR
        /// but is treated as no selection.
        /// </summary>
        private const int SOk = 0;

        /// <summary>
        /// Opens the dialog without an owner window.
        /// </summary>
        public IEnumerable<ObjectSelection> PickObjects(bool allowMultipleSelection, ScopeDescription[] scopes, string[] attributesToFetch)
        {
            return PickObjects(IntPtr.Zero, allowMultipleSelection, scopes, attributesToFetch);
        }

        public IEnumerable<ObjectSelection> PickObjects(IntPtr owner, bool allowMultipleSelection, ScopeDescription[] scopes, string[] attributesToFetch)
        {
            // Creating the coclass and casting to the interface creates the COM object and queries
            // the interface; finally releases it.
            var picker = (IDsObjectPicker)new DsObjectPicker();
            var scopeSize = Marshal.SizeOf(typeof(DsopScopeInitInfo));
            // One contiguous array of native scope structures, scopeSize bytes each, which the
            // picker reads through aDsScopeInfos.
            var scopesBuffer = Marshal.AllocHGlobal(scopeSize * scopes.Length);
            // Each name becomes a separate unmanaged UTF-16 string, and finally frees each of
            // these pointers.
            var attributeNames = attributesToFetch.Select(Marshal.StringToHGlobalUni).ToArray();
            // At least one pointer slot is allocated so an empty attribute list still has a valid
            // buffer, e.g. 3 names on 64-bit take 24 bytes and none take 8.
            var attributesBuffer = Marshal.AllocHGlobal(IntPtr.Size * Math.Max(1, attributeNames.Length));
            try
            {
                for (var i = 0; i < scopes.Length; i++)
                {
                    // Copies each scope into its slot; string fields would be allocated as native
                    // strings, which DestroyStructure frees in finally.
                    Marshal.StructureToPtr(ToScopeInitInfo(scopes[i]), scopesBuffer + i * scopeSize, false);
                }

                for (var i = 0; i < attributeNames.Length; i++)
                {
                    // Fills the array of string pointers that apwzAttributeNames passes to the
                    // picker.
                    Marshal.WriteIntPtr(attributesBuffer, i * IntPtr.Size, attributeNames[i]);
                }

                // pwzTargetComputer is left null, which the picker takes as the local computer.
                var initInfo = new DsopInitInfo
                {
                    cbSize = (uint)Marshal.SizeOf(typeof(DsopInitInfo)),
                    cDsScopeInfos = (uint)scopes.Length,
                    aDsScopeInfos = scopesBuffer,
                    flOptions = allowMultipleSelection ? DsopFlagMultiselect : 0,
                    cAttributesToFetch = (uint)attributeNames.Length,
                    apwzAttributeNames = attributesBuffer
                };

                // A failing HRESULT from Initialize throws here, before any dialog appears.
                Marshal.ThrowExceptionForHR(picker.Initialize(ref initInfo));

                IDataObject dataObject;
                // Blocks until the user closes the dialog.
                var result = picker.InvokeDialog(owner, out dataObject);
                Marshal.ThrowExceptionForHR(result);

                // S_FALSE: the user cancelled.
                return result == SOk && dataObject != null ? ReadSelections(dataObject, attributesToFetch) : new List<ObjectSelection>();
            }
            finally
            {
                // Frees the native memory owned by string fields of each structure before the
                // buffer itself is released.
                for (var i = 0; i < scopes.Length; i++)
                {
                    Marshal.DestroyStructure(scopesBuffer + i * scopeSize, typeof(DsopScopeInitInfo));
                }

                Marshal.FreeHGlobal(scopesBuffer);
                Marshal.FreeHGlobal(attributesBuffer);
                foreach (var attributeName in attributeNames)
                {
                    Marshal.FreeHGlobal(attributeName);
                }

                // Releases the runtime callable wrapper, so the COM picker is freed now rather
                // than at garbage collection.
                Marshal.ReleaseComObject(picker);
            }
        }

        /// <summary>
        /// Copies the managed description field by field, casting the uint-backed enums to the raw
        /// flag words of the native structure.
        /// </summary>
        private static DsopScopeInitInfo ToScopeInitInfo(ScopeDescription scope)
        {
            return new DsopScopeInitInfo
            {
                cbSize = (uint)Marshal.SizeOf(typeof(DsopScopeInitInfo)),
                flType = (uint)scope.ScopeType,
                flScope = (uint)scope.ScopeFlags,
                flBothModes = (uint)scope.UplevelFilterBothModes,
                flMixedModeOnly = (uint)scope.UplevelFilterMixedModeOnly,
                flNativeModeOnly = (uint)scope.UplevelFilterNativeModeOnly,
                flDownlevel = (uint)scope.DownlevelFilter
            };
        }

        /// <summary>
        /// Reads the native selection list: a count at offset 0, the number of fetched attributes
        /// at offset 4, then that many selection structures from offset 8.
        /// </summary>
        private static List<ObjectSelection> ReadSelections(IDataObject dataObject, string[] attributesToFetch)
        {
            // Registered clipboard format ids lie from 0xC000 to 0xFFFF, so the cast to short
            // keeps the bits but gives a negative value.
            var format = new FORMATETC
            {
                cfFormat = (short)RegisterClipboardFormat("CFSTR_DSOP_DS_SELECTION_LIST"),
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                lindex = -1,
                tymed = TYMED.TYMED_HGLOBAL
            };

            STGMEDIUM medium;
            dataObject.GetData(ref format, out medium);
            // Locks the HGLOBAL in the medium to get a readable pointer, which stays valid until
            // GlobalUnlock in finally.
            var list = GlobalLock(medium.unionmember);
            try
            {
                var count = Marshal.ReadInt32(list);
                var fetchedAttributesCount = Marshal.ReadInt32(list, 4);
                var selectionSize = Marshal.SizeOf(typeof(DsSelection));
                // Size of a native VARIANT: 24 bytes in a 64-bit process, 16 in a 32-bit one.
                var variantSize = IntPtr.Size == 8 ? 24 : 16;
                var selections = new List<ObjectSelection>();
                for (var i = 0; i < count; i++)
                {
                    // Each selection is read at its offset in the array; e.g. the third starts at
                    // list + 8 + 2 * selectionSize.
                    var selection = (DsSelection)Marshal.PtrToStructure(list + 8 + i * selectionSize, typeof(DsSelection));
                    var attributes = new Dictionary<string, object>();
                    // Attribute j is paired with attributesToFetch[j] by position, and only as
                    // many are read as both counts allow, so names beyond what was fetched are
                    // left out of the dictionary.
                    for (var j = 0; j < Math.Min(fetchedAttributesCount, attributesToFetch.Length); j++)
                    {
                        // Converts the VARIANT at index j to a managed object; an empty VARIANT
                        // becomes null.
                        attributes[attributesToFetch[j]] = Marshal.GetObjectForNativeVariant(selection.pvarFetchedAttributes + j * variantSize);
                    }

                    selections.Add(new ObjectSelection(selection.pwzName, selection.pwzADsPath, selection.pwzUPN, attributes));
                }

                return selections;
            }
            finally
            {
                // Unlocks before releasing, because ReleaseStgMedium frees the HGLOBAL the pointer
                // refers to.
                GlobalUnlock(medium.unionmember);
                ReleaseStgMedium(ref medium);
            }
        }

        /// <summary>
        /// The GUID identifies the picker's COM class, so new on this class creates the COM object.
        /// </summary>
        [ComImport, Guid("17d6ccd8-3b7b-11d2-b9e0-00c04fd8dbf7")]
        private class DsObjectPicker
        {
        }

        /// <summary>
        /// Methods must stay in vtable order after IUnknown; PreserveSig returns HRESULTs as
        /// values, so S_FALSE from InvokeDialog stays visible.
        /// </summary>
        [ComImport, Guid("0c87e64e-3b7a-11d2-b9e0-00c04fd8dbf7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IDsObjectPicker
        {
            [PreserveSig]
            int Initialize(ref DsopInitInfo initInfo);

            [PreserveSig]
            int InvokeDialog(IntPtr parentWindow, out IDataObject dataObject);
        }

        /// <summary>
        /// Passed by ref to Initialize, so field order and sizes must match the native structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DsopInitInfo
        {
            public uint cbSize;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzTargetComputer;
            public uint cDsScopeInfos;
            public IntPtr aDsScopeInfos;
            public uint flOptions;
            public uint cAttributesToFetch;
            public IntPtr apwzAttributeNames;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DsopScopeInitInfo
        {
            public uint cbSize;
            public uint flType;
            public uint flScope;
            public uint flBothModes;
            public uint flMixedModeOnly;
            public uint flNativeModeOnly;
            public uint flDownlevel;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzDcName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzADsPath;
            public int hr;
        }

        /// <summary>
        /// One native selection entry; PtrToStructure copies its string fields into managed
        /// strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DsSelection
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzADsPath;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzClass;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pwzUPN;
            public IntPtr pvarFetchedAttributes;
            public uint flScopeType;
        }

        /// <summary>
        /// Returns the same id each time for the same name, so the format matches the one the
        /// picker registers.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern uint RegisterClipboardFormat(string format);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr memory);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr memory);

        [DllImport("ole32.dll")]
        private static extern void ReleaseStgMedium(ref STGMEDIUM medium);
    }
}
