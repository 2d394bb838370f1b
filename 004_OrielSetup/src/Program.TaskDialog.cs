using System.Runtime.InteropServices;

namespace Oriel.Setup;

internal static partial class Program
{
    /// <summary>The command link on the welcome page; clear of the IDOK..IDCLOSE range of the common buttons.</summary>
    private const int IdInstall = 100;

    // Task dialog notifications (TDN_*) and messages (TDM_*, WM_USER + n) from CommCtrl.h.
    private const uint TDN_NAVIGATED = 1;
    private const uint TDN_BUTTON_CLICKED = 2;
    private const uint TDN_TIMER = 4;
    private const uint TDM_NAVIGATE_PAGE = 0x0400 + 101;
    private const uint TDM_SET_PROGRESS_BAR_RANGE = 0x0400 + 105;
    private const uint TDM_SET_PROGRESS_BAR_POS = 0x0400 + 106;
    private const uint TDM_SET_ELEMENT_TEXT = 0x0400 + 108;
    private const uint TDM_ENABLE_BUTTON = 0x0400 + 111;

    /// <summary>The TDF_* flags the pages use.</summary>
    [Flags]
    private enum TDF
    {
        USE_HICON_MAIN = 0x0002,
        ALLOW_DIALOG_CANCELLATION = 0x0008,
        USE_COMMAND_LINKS = 0x0010,
        SHOW_PROGRESS_BAR = 0x0200,
        CALLBACK_TIMER = 0x0800,
    }

    /// <summary>The TDCBF_* common buttons the pages show.</summary>
    [Flags]
    private enum TDCBF
    {
        OK = 0x0001,
        CANCEL = 0x0008,
        CLOSE = 0x0020,
    }

    /// <summary>
    /// The native TASKDIALOGCONFIG, which CommCtrl.h packs to 1 byte like TASKDIALOG_BUTTON. Each
    /// of the two unions (hMainIcon/pszMainIcon, hFooterIcon/pszFooterIcon) is one pointer-sized
    /// slot; TDF.USE_HICON_MAIN says the first holds an icon handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private unsafe struct TASKDIALOGCONFIG
    {
        public uint cbSize;
        public nint hwndParent;
        public nint hInstance;
        public TDF dwFlags;
        public TDCBF dwCommonButtons;
        public char* pszWindowTitle;
        public nint hMainIcon;
        public char* pszMainInstruction;
        public char* pszContent;
        public uint cButtons;
        public TASKDIALOG_BUTTON* pButtons;
        public int nDefaultButton;
        public uint cRadioButtons;
        public TASKDIALOG_BUTTON* pRadioButtons;
        public int nDefaultRadioButton;
        public char* pszVerificationText;
        public char* pszExpandedInformation;
        public char* pszExpandedControlText;
        public char* pszCollapsedControlText;
        public nint hFooterIcon;
        public char* pszFooter;
        public delegate* unmanaged<nint, uint, nint, nint, nint, int> pfCallback;
        public nint lpCallbackData;
        public uint cxWidth;
    }

    /// <summary>Only in Common Controls 6, which app.manifest asks for.</summary>
    [LibraryImport("comctl32.dll")]
    private static unsafe partial int TaskDialogIndirect(TASKDIALOGCONFIG* config, int* button, int* radioButton, int* verificationChecked);

    // The pages the callback navigates to. They live in unmanaged memory for the whole run, so
    // the dialog can read them at any time.
    private static unsafe TASKDIALOGCONFIG* s_progressPage;
    private static unsafe TASKDIALOGCONFIG* s_donePage;
    private static unsafe TASKDIALOGCONFIG* s_errorPage;

    /// <summary>
    /// One page of the wizard, in unmanaged memory that is never freed: pages must outlive the
    /// navigation, and the process ends when the dialog closes. Every page carries the callback.
    /// </summary>
    private static unsafe TASKDIALOGCONFIG* Page(nint icon, string title, string content, TDF flags,
        TDCBF CommonButtons, string? FooterText)
    {
        var page = (TASKDIALOGCONFIG*)NativeMemory.AllocZeroed((nuint)sizeof(TASKDIALOGCONFIG));
        page->cbSize = (uint)sizeof(TASKDIALOGCONFIG);
        page->dwFlags = flags | (icon != 0 ? TDF.USE_HICON_MAIN : 0);
        page->dwCommonButtons = CommonButtons;
        page->pszWindowTitle = S("Oriel Setup");
        page->hMainIcon = icon;
        page->pszMainInstruction = S(title);
        page->pszContent = S(content);
        page->pszFooter = FooterText is null ? null : S(FooterText);
        page->pfCallback = &Callback;
        return page;
    }
}
