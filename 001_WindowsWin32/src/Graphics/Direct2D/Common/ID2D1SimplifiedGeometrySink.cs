namespace Windows.Win32.Graphics.Direct2D.Common;

/// <summary>Receives the lines and cubic curves that describe a geometry; the base of the geometry sink.</summary>
[global::System.Runtime.InteropServices.Guid("2CD9069E-12E2-11DC-9FED-001143A055F9")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SimplifiedGeometrySink : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x2CD9069E, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

	/// <summary>
	/// The managed view of the interface. Its own methods are listed in native slot order (the
	/// inherited ones come from the base interfaces), as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("2CD9069E-12E2-11DC-9FED-001143A055F9")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetFillMode(D2D1_FILL_MODE fillMode);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetSegmentFlags(D2D1_PATH_SEGMENT vertexFlags);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void BeginFigure(D2D_POINT_2F startPoint, D2D1_FIGURE_BEGIN figureBegin);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void AddLines(D2D_POINT_2F* points, uint pointsCount);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void AddBeziers(D2D1_BEZIER_SEGMENT* beziers, uint beziersCount);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void EndFigure(D2D1_FIGURE_END figureEnd);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT Close();
	}
}
