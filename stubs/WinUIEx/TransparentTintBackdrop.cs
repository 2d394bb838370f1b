// Stand-in for the WinUIEx package's TransparentTintBackdrop, the one thing Oriel uses of that
// package, which the NuGet registry here does not serve. Written from Oriel's callers only.
using System.Runtime.InteropServices;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace WinUIEx;

/// <summary>
/// A system backdrop that leaves the window see-through: the window's backdrop is filled with a
/// clear colour, so only what the window's own content draws is seen over the desktop.
/// </summary>
public partial class TransparentTintBackdrop : SystemBackdrop
{
    private static Windows.UI.Composition.Compositor? s_compositor;
    private static object? s_queueController;

    /// <summary>The colour laid under the content; fully clear unless a caller tints it.</summary>
    public Windows.UI.Color TintColor { get; set; } = Windows.UI.Color.FromArgb(0, 0, 0, 0);

    protected override void OnTargetConnected(ICompositionSupportsSystemBackdrop connectedTarget, XamlRoot xamlRoot)
    {
        base.OnTargetConnected(connectedTarget, xamlRoot);
        connectedTarget.SystemBackdrop = Compositor.CreateColorBrush(TintColor);
    }

    protected override void OnTargetDisconnected(ICompositionSupportsSystemBackdrop disconnectedTarget)
    {
        disconnectedTarget.SystemBackdrop = null;
        base.OnTargetDisconnected(disconnectedTarget);
    }

    /// <summary>
    /// The system compositor that makes the brush. It needs a system dispatcher queue on the UI
    /// thread, which a WinUI thread does not have by itself, so one is made the first time.
    /// </summary>
    private static Windows.UI.Composition.Compositor Compositor
    {
        get
        {
            if (s_compositor is not null) return s_compositor;
            if (Windows.System.DispatcherQueue.GetForCurrentThread() is null)
            {
                var options = new DispatcherQueueOptions { dwSize = Marshal.SizeOf<DispatcherQueueOptions>(), threadType = 2 /* DQTYPE_THREAD_CURRENT */, apartmentType = 2 /* DQTAT_COM_STA */ };
                Marshal.ThrowExceptionForHR(CreateDispatcherQueueController(options, out nint controller));
                s_queueController = WinRT.MarshalInspectable<object>.FromAbi(controller);
            }
            return s_compositor = new Windows.UI.Composition.Compositor();
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct DispatcherQueueOptions
    {
        public int dwSize;
        public int threadType;
        public int apartmentType;
    }

    [DllImport("CoreMessaging.dll")]
    private static extern int CreateDispatcherQueueController(DispatcherQueueOptions options, out nint dispatcherQueueController);
}
