/*
 * Lets managed code both call and implement the native SVG element COM interface. The struct's
 * only instance field is the vtable pointer, and Vtbl lists one unmanaged function pointer per
 * native slot; the nested ComImport Interface is the managed side of the same contract. For
 * outgoing calls, the internal string, in and out overloads pin their arguments and pass raw
 * pointers to the pointer-based overloads. For incoming calls, each private static
 * UnmanagedCallersOnly method receives pThis from native code, recovers the managed Interface
 * object through ComHelpers.UnwrapCCW and forwards the arguments unchanged. Methods that return an
 * HRESULT report failures as codes; the others end the process on any exception, because they have
 * no way to report one.
 */
namespace Windows.Win32.Graphics.Direct2D
{
    /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement"]/*' />
    [global::System.Runtime.InteropServices.Guid("AC7B67A6-183E-49C1-A823-0EBE40B0DB29")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1SvgElement : IVTable<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Vtbl>, IComIID
    {
        /// <summary>
        /// Must stay the first and only instance field. A pointer to this struct is used directly
        /// as a COM object pointer (pThis in every thunk below), and the first word of a COM object
        /// is the address of its function table. Adding a field before this one would shift that
        /// word and send every call to the wrong address.
        /// </summary>
        private void** lpVtbl;

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.IID_Guid"]/*' />
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xAC7B67A6, 0x183E, 0x49C1, 0xA8, 0x23, 0x0E, 0xBE, 0x40, 0xB0, 0xDB, 0x29);

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.Interface"]/*' />
        [global::System.Runtime.InteropServices.ComImportAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("AC7B67A6-183E-49C1-A823-0EBE40B0DB29")]
        [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
        {
            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetFactory"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetDocument"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetDocument(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgDocument** document);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetTagName(wchar_t*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetTagName(global::Windows.Win32.Foundation.PWSTR name, uint nameCount);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetTagNameLength"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetTagNameLength();

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.IsTextContent"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.BOOL IsTextContent();

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetParent"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetParent(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** parent);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.HasChildren"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.BOOL HasChildren();

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetFirstChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetFirstChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** child);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetLastChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetLastChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** child);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetPreviousChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetPreviousChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** previousChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetNextChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetNextChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** nextChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.InsertChildBefore"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT InsertChildBefore(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.AppendChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT AppendChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.ReplaceChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT ReplaceChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* oldChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.RemoveChild"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT RemoveChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* oldChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.CreateChild(const wchar_t*,ID2D1SvgElement**)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT CreateChild(global::Windows.Win32.Foundation.PCWSTR tagName, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** newChild);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.IsAttributeSpecified(const wchar_t*,int*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.BOOL IsAttributeSpecified(global::Windows.Win32.Foundation.PCWSTR name, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetSpecifiedAttributeCount"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetSpecifiedAttributeCount();

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetSpecifiedAttributeName(unsigned int,wchar_t*,unsigned int,int*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetSpecifiedAttributeName(uint index, global::Windows.Win32.Foundation.PWSTR name, uint nameCount, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetSpecifiedAttributeNameLength(unsigned int,unsigned int*,int*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetSpecifiedAttributeNameLength(uint index, uint* nameLength, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.RemoveAttribute(const wchar_t*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT RemoveAttribute(global::Windows.Win32.Foundation.PCWSTR name);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetTextValue(const wchar_t*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetTextValue(global::Windows.Win32.Foundation.PCWSTR name, uint nameCount);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetTextValue(wchar_t*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetTextValue(global::Windows.Win32.Foundation.PWSTR name, uint nameCount);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetTextValueLength"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetTextValueLength();

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,ID2D1SvgAttribute*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute* value);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_POD_TYPE,const void*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,const wchar_t*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PCWSTR value);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,const GUID&,void**)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::System.Guid* riid, void** value);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_POD_TYPE,void*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,wchar_t*,unsigned int)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PWSTR value, uint valueCount);

            /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValueLength(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,unsigned int*)"]/*' />
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetAttributeValueLength(global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, uint* valueLength);
        }

        /// <summary>
        /// Mirrors the native function table slot for slot. The number after each field name is its
        /// 1-based slot, and declaration order alone fixes each offset, so inserting, removing or
        /// reordering a field makes callers run the wrong native method. On a 64-bit process slot n
        /// sits at byte offset (n - 1) * 8; for example, slot 16 is at 15 * 8 = 120. Every entry
        /// uses stdcall and takes the object pointer as its first argument.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// Slots 1 to 3 are the IUnknown methods. QueryInterface takes a pointer to the
            /// requested interface id and writes the resulting interface pointer through the void**
            /// argument, returning an HRESULT.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

            /// <summary>
            /// Returns the new reference count as a uint. Under the COM convention, interface
            /// pointers handed out through out arguments carry a reference that must later be
            /// balanced through slot 3.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint> AddRef_2;

            /// <summary>
            /// Decrements the reference count. Once the last reference is released, the native
            /// object may be gone, so the struct pointer must not be used after that.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint> Release_3;

            /// <summary>
            /// Slot 4 holds the one member that comes before the SVG-specific ones. It returns
            /// void, so the factory pointer written through the second argument is its only result
            /// and there is no failure code to check.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

            /// <summary>
            /// Sits directly after GetFactory and has the same shape. The document pointer written
            /// through the out argument is its only output.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgDocument**, void> GetDocument_5;

            /// <summary>
            /// Fills a caller-owned UTF-16 buffer whose capacity is given by the uint and returns
            /// an HRESULT. The uint result of slot 7 gives the caller a number to size that buffer
            /// from.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.HRESULT> GetTagName_6;

            /// <summary>
            /// Returns a bare uint with no HRESULT, so a managed implementation behind this slot
            /// has no way to report a failure through it.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint> GetTagNameLength_7;

            /// <summary>
            /// Returns a Win32 BOOL, a 32-bit integer where zero means false and any nonzero value
            /// means true. It is not a one-byte C# bool, so the field type must stay BOOL for the
            /// stack layout to match.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.BOOL> IsTextContent_8;

            /// <summary>
            /// Writes the parent pointer through its second argument and returns nothing.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, void> GetParent_9;

            /// <summary>
            /// Another BOOL-returning query with no error channel.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.BOOL> HasChildren_10;

            /// <summary>
            /// Slots 11 and 12 have identical signatures, so only their position tells them apart.
            /// Swapping these two fields would still compile but would silently swap first and last
            /// child.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, void> GetFirstChild_11;

            /// <summary>
            /// Writes the last child through the out pointer and returns nothing.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, void> GetLastChild_12;

            /// <summary>
            /// Takes a reference child and writes its neighbour through the double pointer,
            /// returning an HRESULT. A caller can walk the children by starting from slot 11 and
            /// feeding each result back in as the next reference.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, global::Windows.Win32.Foundation.HRESULT> GetPreviousChild_13;

            /// <summary>
            /// Same shape as slot 13, walking the other way. Slots 13 and 14 have identical
            /// signatures, so their order is the only thing that separates them.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, global::Windows.Win32.Foundation.HRESULT> GetNextChild_14;

            /// <summary>
            /// Takes three object pointers in order: this, the new child and the reference child.
            /// The managed interface marks the reference child optional, so null may be passed
            /// there.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.HRESULT> InsertChildBefore_15;

            /// <summary>
            /// At byte offset 120 on 64-bit and 60 on 32-bit. Takes only the new child, so no
            /// position is chosen by the caller.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.HRESULT> AppendChild_16;

            /// <summary>
            /// The new child comes first and the old child second. Both have the same type, so
            /// passing them in reverse compiles without complaint.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.HRESULT> ReplaceChild_17;

            /// <summary>
            /// Takes only the child to remove and returns an HRESULT.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.HRESULT> RemoveChild_18;

            /// <summary>
            /// Takes the tag name as a null-terminated UTF-16 pointer (PCWSTR) and writes the newly
            /// created element through the double pointer.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement**, global::Windows.Win32.Foundation.HRESULT> CreateChild_19;

            /// <summary>
            /// Returns BOOL rather than HRESULT. The BOOL* argument is optional in the interface
            /// declaration; when it is not null, it receives a second flag.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.BOOL> IsAttributeSpecified_20;

            /// <summary>
            /// Returns a bare uint with no error channel. The next two slots address specified
            /// attributes by a uint index.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint> GetSpecifiedAttributeCount_21;

            /// <summary>
            /// Takes, in order, the index, the output buffer, the buffer's capacity and the
            /// optional inherited flag pointer.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> GetSpecifiedAttributeName_22;

            /// <summary>
            /// Writes the length through uint* instead of returning it, which keeps the return
            /// value free for an HRESULT, unlike slots 7 and 27.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint, uint*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> GetSpecifiedAttributeNameLength_23;

            /// <summary>
            /// Takes only the attribute name as a PCWSTR.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.HRESULT> RemoveAttribute_24;

            /// <summary>
            /// The uint count travels separately from the string pointer, and every managed layer
            /// above passes it through unchanged.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, uint, global::Windows.Win32.Foundation.HRESULT> SetTextValue_25;

            /// <summary>
            /// The output counterpart of slot 25: a writable buffer and its capacity.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.HRESULT> GetTextValue_26;

            /// <summary>
            /// Returns a bare uint with no HRESULT, like slot 7.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, uint> GetTextValueLength_27;

            /// <summary>
            /// The first of three SetAttributeValue slots, which differ only in argument shape.
            /// This one takes an attribute object pointer. Overload resolution on the managed side
            /// picks a slot by argument types, so the three must keep distinct signatures.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute*, global::Windows.Win32.Foundation.HRESULT> SetAttributeValue_28;

            /// <summary>
            /// The plain-data form: the enum names the value's type, value points to the data, and
            /// the uint gives the size of that block in bytes.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE, void*, uint, global::Windows.Win32.Foundation.HRESULT> SetAttributeValue_29;

            /// <summary>
            /// The string form: the enum selects the string kind, and the value is a
            /// null-terminated UTF-16 pointer.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Foundation.HRESULT> SetAttributeValue_30;

            /// <summary>
            /// The interface-returning getter. The Guid* names the wanted interface and the result
            /// lands in void**, the same request-by-id pattern QueryInterface uses.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> GetAttributeValue_31;

            /// <summary>
            /// The read-side mirror of slot 29: the caller supplies the destination buffer and its
            /// size in bytes.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE, void*, uint, global::Windows.Win32.Foundation.HRESULT> GetAttributeValue_32;

            /// <summary>
            /// The read-side mirror of slot 30: a caller buffer plus its capacity as a count.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.HRESULT> GetAttributeValue_33;

            /// <summary>
            /// The last slot, at byte offset 33 * 8 = 264 on 64-bit. It writes through uint* a
            /// length for a string-typed attribute, which the caller can use when sizing the buffer
            /// for slot 33.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE, uint*, global::Windows.Win32.Foundation.HRESULT> GetAttributeValueLength_34;
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.QueryInterface(Guid*,void**)"]/*' />
        internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            // Pins riid and the ppvObject slot so their addresses stay valid while the pointer
            // overload runs. Whatever that overload writes through local_ppvObject is what the
            // caller sees in ppvObject, and its HRESULT is returned unchanged.
            fixed (void** local_ppvObject = &ppvObject)
            fixed (global::System.Guid* local_riid = &riid)
                return QueryInterface(local_riid, local_ppvObject);
        }

        /// <summary>
        /// Native-callable entry for the GetFactory slot. pThis is the native object pointer, which
        /// UnwrapCCW maps back to the managed Interface implementation before the call is
        /// forwarded. Because the method returns void, it cannot report failure, so an unwrap
        /// failure and any exception both end in FailFast.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
        {
            // The whole body is inside try because an exception must not unwind out of an
            // UnmanagedCallersOnly method into native frames.
            try
            {
                // __result carries only the status of the unwrap; the forwarded call itself
                // returns nothing.
                global::Windows.Win32.Foundation.HRESULT __result;
                // Receives the managed object behind pThis. The verbatim identifier lets the
                // keyword this serve as a local variable name.
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                // The two type arguments name the native struct and the managed interface, so the
                // implementation comes back already typed as Interface.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // Turns a failed unwrap into an exception, so control reaches the FailFast below
                // instead of forwarding to an object that could not be recovered.
                __result.ThrowOnFailure();
                // factory is passed straight through; the implementation writes its result into
                // native memory itself.
                @this.GetFactory(factory);
            }
            catch (global::System.Exception ex)
            {
                // Ends the process at once with the exception attached. A void method has no
                // status to return, and letting the exception continue into native code is not
                // allowed.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                // Not reached, because FailFast does not return.
                throw;
            }
        }

        /// <summary>
        /// Same void, FailFast-on-error shape as the GetFactory entry. The document pointer passes
        /// to the implementation untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetDocument(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgDocument** document)
        {
            // Guards the boundary for the same reason as in GetFactory: nothing thrown here may
            // reach the native caller.
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                // Maps pThis back to the managed implementation. If this fails, no document
                // pointer is written by this thunk.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // The implementation writes through document directly; there is nothing returned
                // to check.
                @this.GetDocument(document);
            }
            catch (global::System.Exception ex)
            {
                // Any exception, including a failed unwrap raised just above, terminates the
                // process here.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// HRESULT-returning entry, so failures come back to native code as codes rather than
        /// ending the process. When the unwrap fails, the code is returned before the
        /// implementation runs, and the name buffer is left as the caller passed it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetTagName(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PWSTR name, uint nameCount)
        {
            // Unlike the void entries, this catch can return a value, so the boundary is kept with
            // a code instead of FailFast.
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                // Recovers the managed object; the HRESULT is checked directly on the next line
                // instead of being thrown.
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // Returning early keeps the implementation from being called when pThis cannot be
                // mapped to a managed object.
                if (__result.Failed) return __result;
                // name and nameCount go through as given; this thunk does not check the buffer
                // capacity.
                return @this.GetTagName(name, nameCount);
            }
            catch (global::System.Exception __exception)
            {
                // Converts any managed exception into its HResult property, so native code
                // receives the exception's own failure code instead of an unwinding exception.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Returns the length as a bare uint, so there is no value this thunk could return to
        /// signal an error; any exception therefore ends in FailFast.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetTagNameLength(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // A failed unwrap cannot be expressed as a uint length, so it is raised and then
                // handled by FailFast.
                __result.ThrowOnFailure();
                // The uint goes back to native code unchanged.
                return @this.GetTagNameLength();
            }
            catch (global::System.Exception ex)
            {
                // Terminates rather than returning a made-up length, which native code would have
                // no way to tell apart from a real one.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// BOOL-returning entry. A BOOL can only say true or false, so errors end the process
        /// rather than showing up as false.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.BOOL IsTextContent(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // An unwrap failure is raised here, because returning zero would read as false.
                __result.ThrowOnFailure();
                // The BOOL value is returned exactly as the implementation produced it; nonzero
                // values are not normalized to 1.
                return @this.IsTextContent();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Void entry: the implementation writes the parent through the parent pointer, and this
        /// thunk checks only the unwrap status.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetParent(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** parent)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // Nothing comes back from this call, so the implementation alone decides what is
                // stored in parent.
                @this.GetParent(parent);
            }
            catch (global::System.Exception ex)
            {
                // With no return value available, process termination is the only outcome this
                // thunk offers for a failure.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// BOOL entry following the same pattern as IsTextContent: the value passes back untouched
        /// and errors terminate the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.BOOL HasChildren(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // Returns the implementation's BOOL unchanged to the native caller.
                return @this.HasChildren();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Void entry forwarding the child out pointer. The only check it performs is on the
        /// unwrap.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFirstChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** child)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // child is passed through as received; this thunk neither reads nor clears it.
                @this.GetFirstChild(child);
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Counterpart of the GetFirstChild entry, with the same structure and failure handling.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetLastChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** child)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // child is handed on as received, exactly as in the first-child entry.
                @this.GetLastChild(child);
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// HRESULT entry. referenceChild and previousChild both pass through unchecked, so null
        /// handling is left entirely to the implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetPreviousChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** previousChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // An unwrap failure code goes straight back to the caller, and previousChild is
                // not touched by this thunk in that case.
                if (__result.Failed) return __result;
                // The implementation's HRESULT becomes this method's return value without
                // inspection, so success codes other than zero also pass through.
                return @this.GetPreviousChild(referenceChild, previousChild);
            }
            catch (global::System.Exception __exception)
            {
                // An exception from the implementation becomes its HResult, keeping the failure on
                // the HRESULT channel the native caller already checks.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Same forwarding and error handling as GetPreviousChild, with nextChild as the output.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetNextChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** nextChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Arguments keep their native order: the reference child first, then the output
                // pointer.
                return @this.GetNextChild(referenceChild, nextChild);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// The optional referenceChild may arrive as null and is forwarded as null; this thunk
        /// supplies no default position.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT InsertChildBefore(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* referenceChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Both child pointers are passed on as raw native pointers; no reference counting
                // is done here.
                return @this.InsertChildBefore(newChild, referenceChild);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Entry for slot 16. The single newChild pointer goes through unchanged, and the result is
        /// whatever HRESULT the implementation returns.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT AppendChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Forwards newChild; the only status this thunk adds itself is the unwrap result.
                return @this.AppendChild(newChild);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Keeps newChild before oldChild, matching slot 17, so the two same-typed arguments cannot
        /// be swapped by this layer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT ReplaceChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* newChild, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* oldChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Argument order here must keep matching the interface declaration, since both
                // parameters share a type and a swap would still compile.
                return @this.ReplaceChild(newChild, oldChild);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Entry for slot 18. It forwards oldChild and returns the implementation's status or the
        /// exception's HResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT RemoveChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* oldChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // oldChild is forwarded without a null check; the implementation decides how to
                // treat it.
                return @this.RemoveChild(oldChild);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.CreateChild(const wchar_t*,ID2D1SvgElement**)"]/*' />
        internal void CreateChild(string tagName, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** newChild)
        {
            // Pins tagName so its characters stay in place while native code reads them. A pinned
            // .NET string is followed by a null terminator, which the PCWSTR parameter relies on,
            // and a null string pins as a null pointer.
            fixed (char* local_tagName = tagName)
                CreateChild((global::Windows.Win32.Foundation.PCWSTR)local_tagName, newChild);
        }

        /// <summary>
        /// Entry for slot 19. tagName arrives as a native pointer and is forwarded without being
        /// copied into a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT CreateChild(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR tagName, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement** newChild)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // Stops before the implementation runs if pThis cannot be recovered, so no child
                // pointer is produced in that case.
                if (__result.Failed) return __result;
                // The implementation both reads tagName and writes the new element through
                // newChild.
                return @this.CreateChild(tagName, newChild);
            }
            catch (global::System.Exception __exception)
            {
                // Failures in the implementation reach native code as their HResult values.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.IsAttributeSpecified(const wchar_t*,int*)"]/*' />
        internal global::Windows.Win32.Foundation.BOOL IsAttributeSpecified(string name, global::Windows.Win32.Foundation.BOOL* inherited)
        {
            // Unlike the other string wrappers, this one returns the BOOL from the forwarded call.
            // inherited passes through, so null may be given where that flag is not wanted.
            fixed (char* local_name = name)
                return IsAttributeSpecified((global::Windows.Win32.Foundation.PCWSTR)local_name, inherited);
        }

        /// <summary>
        /// BOOL entry with no error channel, so it follows the FailFast path even though its
        /// arguments look like those of the HRESULT methods.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.BOOL IsAttributeSpecified(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // An unwrap failure is raised here, because no BOOL value could carry it.
                __result.ThrowOnFailure();
                // name and the optional inherited pointer are forwarded as received.
                return @this.IsAttributeSpecified(name, inherited);
            }
            catch (global::System.Exception ex)
            {
                // Terminates the process on any exception, since returning zero would wrongly read
                // as the attribute being unspecified.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns a bare uint count; errors cannot be expressed in it and therefore end the
        /// process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetSpecifiedAttributeCount(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // The count passes back unchanged; this thunk does not cache or check it.
                return @this.GetSpecifiedAttributeCount();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// HRESULT entry. index, the buffer, its capacity and the optional inherited pointer are
        /// forwarded in slot 22's order.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetSpecifiedAttributeName(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, uint index, global::Windows.Win32.Foundation.PWSTR name, uint nameCount, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                // Returns the unwrap failure before any of the four arguments reach the
                // implementation.
                if (__result.Failed) return __result;
                // No range check on index happens here; any bounds handling belongs to the
                // implementation.
                return @this.GetSpecifiedAttributeName(index, name, nameCount, inherited);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetSpecifiedAttributeNameLength(unsigned int,unsigned int*,int*)"]/*' />
        internal void GetSpecifiedAttributeNameLength(uint index, out uint nameLength, global::Windows.Win32.Foundation.BOOL* inherited)
        {
            // Pins the out nameLength so the callee writes the length straight into the caller's
            // variable. index and inherited pass through unchanged.
            fixed (uint* local_nameLength = &nameLength)
                GetSpecifiedAttributeNameLength(index, local_nameLength, inherited);
        }

        /// <summary>
        /// Entry for slot 23. The length travels through nameLength, leaving the return value for
        /// the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetSpecifiedAttributeNameLength(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, uint index, uint* nameLength, [global::System.Runtime.InteropServices.OptionalAttribute] global::Windows.Win32.Foundation.BOOL* inherited)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // nameLength is forwarded as received; the thunk neither initializes nor reads it.
                return @this.GetSpecifiedAttributeNameLength(index, nameLength, inherited);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.RemoveAttribute(const wchar_t*)"]/*' />
        internal void RemoveAttribute(string name)
        {
            // Pins name for the duration of the call; the pinned pointer is only valid inside this
            // statement.
            fixed (char* local_name = name)
                RemoveAttribute((global::Windows.Win32.Foundation.PCWSTR)local_name);
        }

        /// <summary>
        /// Entry for slot 24. It forwards the attribute name and returns the resulting HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT RemoveAttribute(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Whatever code the implementation returns, including non-zero success codes,
                // reaches the native caller unchanged.
                return @this.RemoveAttribute(name);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetTextValue(const wchar_t*,unsigned int)"]/*' />
        internal void SetTextValue(string name, uint nameCount)
        {
            // nameCount is forwarded exactly as given and is never derived from name.Length. For
            // example, passing a 5-character string with nameCount 3 hands native code the same
            // pointer with a count of 3.
            fixed (char* local_name = name)
                SetTextValue((global::Windows.Win32.Foundation.PCWSTR)local_name, nameCount);
        }

        /// <summary>
        /// Entry for slot 25. The pointer and count travel together unchanged into the
        /// implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetTextValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, uint nameCount)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // The thunk does not compare nameCount with the string it points to.
                return @this.SetTextValue(name, nameCount);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Entry for slot 26, the output side of SetTextValue: the caller's buffer and capacity go
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetTextValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PWSTR name, uint nameCount)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // The implementation fills name within the limit it reads from nameCount; this
                // thunk adds no check of its own.
                return @this.GetTextValue(name, nameCount);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Bare uint entry like GetTagNameLength, so any failure ends in FailFast.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetTextValueLength(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                __result.ThrowOnFailure();
                // The length is returned exactly as computed by the implementation.
                return @this.GetTextValueLength();
            }
            catch (global::System.Exception ex)
            {
                // There is no value that could stand for an error in a uint length, hence
                // termination.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,ID2D1SvgAttribute*)"]/*' />
        internal void SetAttributeValue(string name, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute* value)
        {
            // Pins only name; value is already an attribute object pointer and is passed on as is.
            fixed (char* local_name = name)
                SetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, value);
        }

        /// <summary>
        /// Entry for slot 28, the object-valued SetAttributeValue. Both pointers are forwarded
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute* value)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Overload resolution on the Interface picks the object form from the
                // ID2D1SvgAttribute* argument type.
                return @this.SetAttributeValue(name, value);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_POD_TYPE,const void*,unsigned int)"]/*' />
        internal void SetAttributeValue(string name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes)
        {
            // Only name needs pinning. value is already a raw pointer, so the caller must keep
            // that memory fixed for the duration of the call.
            fixed (char* local_name = name)
                SetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, type, value, valueSizeInBytes);
        }

        /// <summary>
        /// Entry for slot 29, the plain-data form. type, value and valueSizeInBytes pass through
        /// without any check against each other.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Resolves to the POD overload through the D2D1_SVG_ATTRIBUTE_POD_TYPE argument,
                // which is what separates it from the string form.
                return @this.SetAttributeValue(name, type, value, valueSizeInBytes);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.SetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,const wchar_t*)"]/*' />
        internal void SetAttributeValue(string name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, string value)
        {
            // Pins both strings. Each pointer is null if its string is null, and both stay pinned
            // until the single call returns.
            fixed (char* local_value = value)
            fixed (char* local_name = name)
                SetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, type, (global::Windows.Win32.Foundation.PCWSTR)local_value);
        }

        /// <summary>
        /// Entry for slot 30, the string form. The enum type decides which Interface overload
        /// receives the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT SetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PCWSTR value)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Both PCWSTR values are forwarded; neither is copied into a managed string here.
                return @this.SetAttributeValue(name, type, value);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,const GUID&,void**)"]/*' />
        internal void GetAttributeValue(string name, in global::System.Guid riid, out void* value)
        {
            // Pins three things — the out value slot, the in Guid and the name — so the callee can
            // write the interface pointer directly into the caller's variable.
            fixed (void** local_value = &value)
            fixed (global::System.Guid* local_riid = &riid)
            fixed (char* local_name = name)
                GetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, local_riid, local_value);
        }

        /// <summary>
        /// Entry for slot 31. riid and the void** output are forwarded so the implementation can
        /// hand back an object of the requested interface.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::System.Guid* riid, void** value)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // The Guid* overload is chosen by argument types; the POD and string getters take
                // an enum in that position instead.
                return @this.GetAttributeValue(name, riid, value);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_POD_TYPE,void*,unsigned int)"]/*' />
        internal void GetAttributeValue(string name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes)
        {
            // Pins name. The caller's value buffer is already a raw pointer, and its byte size is
            // forwarded as given.
            fixed (char* local_name = name)
                GetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, type, value, valueSizeInBytes);
        }

        /// <summary>
        /// Entry for slot 32. It copies nothing itself; the implementation writes into value up to
        /// the size it is given.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_POD_TYPE type, void* value, uint valueSizeInBytes)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Arguments keep slot 32's order: name, type, destination and size in bytes.
                return @this.GetAttributeValue(name, type, value, valueSizeInBytes);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValue(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,wchar_t*,unsigned int)"]/*' />
        internal void GetAttributeValue(string name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PWSTR value, uint valueCount)
        {
            // Pins name. value is already a native buffer, so only the name needs a stable
            // address.
            fixed (char* local_name = name)
                GetAttributeValue((global::Windows.Win32.Foundation.PCWSTR)local_name, type, value, valueCount);
        }

        /// <summary>
        /// Entry for slot 33. The caller's buffer and its capacity count pass through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetAttributeValue(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, global::Windows.Win32.Foundation.PWSTR value, uint valueCount)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // Resolves to the string getter through the D2D1_SVG_ATTRIBUTE_STRING_TYPE
                // argument.
                return @this.GetAttributeValue(name, type, value, valueCount);
            }
            catch (global::System.Exception __exception)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }

        /// <include file='ID2D1SvgElement.xml' path='doc/member[@name="ID2D1SvgElement.GetAttributeValueLength(const wchar_t*,D2D1_SVG_ATTRIBUTE_STRING_TYPE,unsigned int*)"]/*' />
        internal void GetAttributeValueLength(string name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, out uint valueLength)
        {
            // Pins the out valueLength and name together, so the length is written straight into
            // the caller's variable during the single forwarded call.
            fixed (uint* local_valueLength = &valueLength)
            fixed (char* local_name = name)
                GetAttributeValueLength((global::Windows.Win32.Foundation.PCWSTR)local_name, type, local_valueLength);
        }

        /// <summary>
        /// Entry for slot 34, the last one. It forwards name, type and the length pointer, and
        /// reports failures as HRESULTs like the other code-returning entries.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetAttributeValueLength(global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement* pThis, global::Windows.Win32.Foundation.PCWSTR name, global::Windows.Win32.Graphics.Direct2D.D2D1_SVG_ATTRIBUTE_STRING_TYPE type, uint* valueLength)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result;
                global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface @this;
                __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement, global::Windows.Win32.Graphics.Direct2D.ID2D1SvgElement.Interface>(pThis, out @this);
                if (__result.Failed) return __result;
                // valueLength is forwarded unread; the implementation alone writes it.
                return @this.GetAttributeValueLength(name, type, valueLength);
            }
            catch (global::System.Exception __exception)
            {
                // As in every HRESULT entry, an exception becomes its HResult so nothing unwinds
                // into the native caller.
                return (global::Windows.Win32.Foundation.HRESULT)__exception.HResult;
            }
        }
    }
}
