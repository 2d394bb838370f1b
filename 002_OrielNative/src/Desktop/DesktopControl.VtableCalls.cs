using System.Runtime.InteropServices;

namespace Oriel.Native.Desktop;

// The rest of DesktopControl: calls through raw vtable slots, finding a desktop by id, and the
// HSTRINGs the wallpaper calls take. Everything here runs on the desktop thread.
public static partial class DesktopControl
{
    /// <summary>IVirtualDesktop::GetId, straight after IsViewVisible.</summary>
    const int GetIdSlot = 4;
    /// <summary>IApplicationViewCollection::GetViewForHwnd.</summary>
    const int ViewForHwndSlot = 6;
    /// <summary>IServiceProvider::QueryService.</summary>
    const int QueryServiceSlot = 3;
    const int E_FAIL = unchecked((int)0x80004005);

    /// <summary>
    /// HSTRINGs made for the call in progress. The shell copies what it keeps, so WithDesktopInner
    /// deletes them as soon as its action returns.
    /// </summary>
    static readonly List<IntPtr> s_strings = new();

    /// <summary>IVirtualDesktop, named here only for its IID, which IObjectArray::GetAt asks for.</summary>
    [Guid("3F07F4BE-B107-441A-AF0F-39D82529072C")]
    interface WindowsVirtualDesktop { }

    /// <summary>IObjectArray::GetCount.</summary>
    delegate int GetCountDelegate(IntPtr self, out uint count);
    /// <summary>IObjectArray::GetAt: the element at index, as the interface iid names, owned by the caller.</summary>
    delegate int GetAtDelegate(IntPtr self, int index, in Guid iid, out IntPtr obj);

    /// <summary>The vtable entry at index as a callable delegate of the given signature.</summary>
    static unsafe T Slot<T>(IntPtr obj, int index) where T : Delegate =>
        Marshal.GetDelegateForFunctionPointer<T>((IntPtr)Slot(obj, index));

    /// <summary>Views a vtable entry as IVirtualDesktop::GetId, HRESULT GetId(GUID*), so it can be called.</summary>
    static unsafe delegate* unmanaged[Stdcall]<IntPtr, out Guid, int> GetIdMethod(void* method) =>
        (delegate* unmanaged[Stdcall]<IntPtr, out Guid, int>)method;

    /// <summary>Calls a method that takes one pointer-sized argument; returns its HRESULT.</summary>
    static unsafe int Call1(IntPtr obj, int slot, IntPtr arg) =>
        ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)Slot(obj, slot))(obj, arg);

    /// <summary>Calls a method whose one argument is an out pointer, such as a getter of an interface.</summary>
    static unsafe int Call1(IntPtr obj, int slot, out IntPtr result)
    {
        IntPtr value = 0;
        var hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)Slot(obj, slot))(obj, &value);
        result = value;
        return hr;
    }

    static unsafe int Call2(IntPtr obj, int slot, IntPtr first, IntPtr second) =>
        ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)Slot(obj, slot))(obj, first, second);

    /// <summary>Calls a method taking one argument and then an out pointer.</summary>
    static unsafe int Call2(IntPtr obj, int slot, IntPtr arg, out IntPtr result)
    {
        IntPtr value = 0;
        var hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)Slot(obj, slot))(obj, arg, &value);
        result = value;
        return hr;
    }

    static unsafe int QueryService(IntPtr provider, Guid* service, Guid* iid, IntPtr* result) =>
        ((delegate* unmanaged[Stdcall]<IntPtr, Guid*, Guid*, IntPtr*, int>)Slot(provider, QueryServiceSlot))(provider, service, iid, result);

    static void Release(IntPtr obj)
    {
        if (obj != 0) Marshal.Release(obj);
    }

    /// <summary>
    /// Looks the desktop up (Guid.Empty: the current one), runs the action on it and returns the
    /// action's HRESULT, or the lookup's when that fails.
    /// </summary>
    static unsafe int WithDesktopInner(Guid id, Func<IntPtr, int> action)
    {
        // A Disconnect since the caller's check leaves no manager to call through.
        if (!Connect()) return E_FAIL;
        IntPtr desktop;
        var hr = id == Guid.Empty
            ? Call1(s_manager, GetCurrentSlot, out desktop)
            : Call2(s_manager, FindSlot, (IntPtr)(&id), out desktop);
        if (hr < 0 || desktop == 0) return hr < 0 ? hr : E_FAIL;
        try { return action(desktop); }
        finally
        {
            Release(desktop);
            foreach (var s in s_strings) WinRt.WindowsDeleteString(s);
            s_strings.Clear();
        }
    }

    /// <summary>The shell's view object for a window, owned by the caller; zero when it has none.</summary>
    static IntPtr ViewFor(IntPtr hwnd)
    {
        if (!Connect() || s_views == 0) return 0;
        return Call2(s_views, ViewForHwndSlot, hwnd, out var view) >= 0 ? view : 0;
    }

    /// <summary>The id of the desktop in front, or Guid.Empty when the shell does not say.</summary>
    static Guid CurrentId()
    {
        if (Call1(s_manager, GetCurrentSlot, out var desktop) < 0 || desktop == 0) return Guid.Empty;
        try { return IdOf(desktop); }
        finally { Release(desktop); }
    }

    static unsafe Guid IdOf(IntPtr desktop) =>
        GetIdMethod(Slot(desktop, GetIdSlot))(desktop, out var id) >= 0 ? id : Guid.Empty;

    /// <summary>An HSTRING of the text, deleted when the enclosing WithDesktopInner returns.</summary>
    static unsafe IntPtr HString(string text)
    {
        IntPtr handle;
        fixed (char* p = text)
            Marshal.ThrowExceptionForHR(WinRt.WindowsCreateString(p, (uint)text.Length, &handle));
        s_strings.Add(handle);
        return handle;
    }
}
