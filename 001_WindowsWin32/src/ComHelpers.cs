namespace Windows.Win32;

/// <summary>
/// Marks a COM struct that carries a method table of its own. The structs name their table
/// differently (Vtbl, VTable, VirtualTable, FunctionTable), so the interface only ties the pair
/// together for constraints and asks nothing of either.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal interface IVTable
{
}

/// <summary>The typed form of <see cref="IVTable"/>: <typeparamref name="TSelf"/> is the COM struct, <typeparamref name="TVtbl"/> its method table.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal interface IVTable<TSelf, TVtbl> : IVTable
	where TSelf : unmanaged
	where TVtbl : unmanaged
{
}

/// <summary>
/// Marks a COM struct whose interface identifier is given by its Guid attribute (and its IID_Guid
/// field), so it can be asked for by QueryInterface.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal interface IComIID
{
}

/// <summary>Helpers for the entry points that native code calls on managed COM objects.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static unsafe class ComHelpers
{
	/// <summary>
	/// Finds the managed object behind a COM callable wrapper that native code called through, so
	/// the static entry points can forward to its <c>Interface</c> methods.
	/// </summary>
	/// <returns><see cref="Foundation.HRESULT.S_OK"/>, or E_NOINTERFACE when the object does not implement <typeparamref name="TInterface"/>.</returns>
	internal static Foundation.HRESULT UnwrapCCW<TThis, TInterface>(TThis* @this, out TInterface @object)
		where TThis : unmanaged
		where TInterface : class
	{
		object obj = global::System.Runtime.InteropServices.ComWrappers.ComInterfaceDispatch.GetInstance<object>((global::System.Runtime.InteropServices.ComWrappers.ComInterfaceDispatch*)@this);
		if (obj is TInterface objTyped)
		{
			@object = objTyped;
			return Foundation.HRESULT.S_OK;
		}

		@object = null!;
		return Foundation.HRESULT.E_NOINTERFACE;
	}
}
