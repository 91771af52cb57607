/*
 * Declares the managed side of a native library's callback interface: delegate types that native
 * code invokes through function pointers, plus the enums and structs those callbacks and related
 * calls exchange. Most delegates are marked stdcall and receive a view handle and an IntPtr param
 * slot, and most string arguments pass through a custom marshaler named Utf8Marshaler, which is
 * resolved from its full type name. Structs get C#'s default sequential layout, so their field
 * order and types fix the native memory layout. Enum member order or explicit values fix the
 * integers that cross the boundary. No state lives here, but any delegate instance handed to
 * native code must stay referenced by its owner for as long as native code may call it, or the
 * garbage collector can free it.
 */
using System;
using System.Runtime.InteropServices;
using Raindrops.UI.WebView.Miniblink.PInvoke.Handle;

namespace Raindrops.UI.WebView.Miniblink.PInvoke;

/// <summary>
/// The calling convention must match the native declaration, or the stack is corrupted on x86. Each
/// string names Utf8Marshaler by its full type name, so renaming or moving that class breaks
/// marshaling at runtime, not at compile time.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbConsoleCallback(mbWebView webview, IntPtr param, mbConsoleLevel level,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string message,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string sourceName,
    uint sourceLine,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string stackTrace);

/// <summary>
/// Values are explicit and not in declaration order. mbLevelLast and mbLevelInfo both equal 5, so
/// one switch cannot hold separate cases for both, and a level of 5 prints as only one of the two
/// names.
/// </summary>
public enum mbConsoleLevel
{
    mbLevelDebug = 4,
    mbLevelLog = 1,
    mbLevelInfo = 5,
    mbLevelWarning = 2,
    mbLevelError = 3,
    mbLevelRevokedError = 6,
    mbLevelLast = 5
}
/// <summary>
/// Values are implicit, 0 through 3, so reordering members changes the integers sent to native
/// code.
/// </summary>
public enum mbCookieCommand
{
    mbCookieCommandClearAllCookies,
    mbCookieCommandClearSessionCookies,
    mbCookieCommandFlushCookiesToFile,
    mbCookieCommandReloadCookiesFromFile
}
/// <summary>
/// Carries no UnmanagedFunctionPointer attribute, so it is marshaled with the runtime's default
/// calling convention. Because expires is passed by ref, the visitor can write a new value back
/// into native memory.
/// </summary>
public delegate int mbCookieVisitor(IntPtr @params, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string name,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string value,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string domain,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string path, int secure,
    int httpOnly, ref int expires);
/// <summary>
/// The returned IntPtr goes straight back to native code. windowFeatures is marked input-only.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate IntPtr mbCreateViewCallback(mbWebView webview, IntPtr param, mbNavigationType navigationType,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url,
    [In] ref mbWindowFeatures windowFeatures);
/// <summary>
/// Values are implicit and start at 0. With 44 members, kMbCursorInfoCustom is 43, and inserting a
/// member anywhere shifts every value after it.
/// </summary>
public enum mbCursorInfoType
{
    kMbCursorInfoPointer,
    kMbCursorInfoCross,
    kMbCursorInfoHand,
    kMbCursorInfoIBeam,
    kMbCursorInfoWait,
    kMbCursorInfoHelp,
    kMbCursorInfoEastResize,
    kMbCursorInfoNorthResize,
    kMbCursorInfoNorthEastResize,
    kMbCursorInfoNorthWestResize,
    kMbCursorInfoSouthResize,
    kMbCursorInfoSouthEastResize,
    kMbCursorInfoSouthWestResize,
    kMbCursorInfoWestResize,
    kMbCursorInfoNorthSouthResize,
    kMbCursorInfoEastWestResize,
    kMbCursorInfoNorthEastSouthWestResize,
    kMbCursorInfoNorthWestSouthEastResize,
    kMbCursorInfoColumnResize,
    kMbCursorInfoRowResize,
    kMbCursorInfoMiddlePanning,
    kMbCursorInfoEastPanning,
    kMbCursorInfoNorthPanning,
    kMbCursorInfoNorthEastPanning,
    kMbCursorInfoNorthWestPanning,
    kMbCursorInfoSouthPanning,
    kMbCursorInfoSouthEastPanning,
    kMbCursorInfoSouthWestPanning,
    kMbCursorInfoWestPanning,
    kMbCursorInfoMove,
    kMbCursorInfoVerticalText,
    kMbCursorInfoCell,
    kMbCursorInfoContextMenu,
    kMbCursorInfoAlias,
    kMbCursorInfoProgress,
    kMbCursorInfoNoDrop,
    kMbCursorInfoCopy,
    kMbCursorInfoNone,
    kMbCursorInfoNotAllowed,
    kMbCursorInfoZoomIn,
    kMbCursorInfoZoomOut,
    kMbCursorInfoGrab,
    kMbCursorInfoGrabbing,
    kMbCursorInfoCustom
}
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbDestroyCallback(mbWebView webview, IntPtr param, IntPtr unuse);
/// <summary>
/// context arrives as a raw pointer with no marshaling.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbDidCreateScriptContextCallback(mbWebView webview, IntPtr param, mbWebFrameHandle frameId, IntPtr context,
    int extensionGroup, int worldId);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbDocumentReadyCallback(mbWebView webview, IntPtr param, mbWebFrameHandle frameId);
/// <summary>
/// Delegate fields are marshaled as function pointers when the struct crosses to native code. The
/// first three fields match mbNetJobDataBind in order and type, and saveNameCallback is appended.
/// </summary>
public struct mbDownloadBind
{
    public IntPtr param;
    public mbNetJobDataRecvCallback recvCallback;
    public mbNetJobDataFinishCallback finishCallback;
    public mbPopupDialogSaveNameCallback saveNameCallback;
}
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbDownloadCallback(mbWebView webview, IntPtr param, mbWebFrameHandle frameId,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, IntPtr downloadJob);
/// <summary>
/// UIntPtr is pointer-sized, so expectedContentLength is 32 bits in an x86 process and 64 bits in
/// an x64 one. The returned mbDownloadOpt goes back to native code as its integer value.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate mbDownloadOpt mbDownloadInBlinkThreadCallback(mbWebView webview, IntPtr param, UIntPtr expectedContentLength,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string mime,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string disposition, mbNetJob job,
    IntPtr dataBind);
/// <summary>
/// kMbDownloadOptCancel is 0 and kMbDownloadOptCacheData is 1.
/// </summary>
public enum mbDownloadOpt
{
    kMbDownloadOptCancel,
    kMbDownloadOptCacheData
}
/// <summary>
/// bounds comes first, then draggable as a 4-byte Win32 BOOL, where any nonzero value reads as
/// true.
/// </summary>
public struct mbDraggableRegion
{
    public tagRECT bounds;
    [MarshalAs(UnmanagedType.Bool)]
    public bool draggable;
}
/// <summary>
/// rectCount travels alongside the ref to rects.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbDraggableRegionsChangedCallback(mbWebView webview, IntPtr param, [In] ref mbDraggableRegion rects, int rectCount);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbGetContentAsMarkupCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string content, IntPtr size);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbGetCookieCallback(mbWebView webview, IntPtr param, MbAsynRequestState state,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string cookie);
/// <summary>
/// Parameter order differs from the other callbacks: refresh comes first and param last. refresh is
/// a 4-byte BOOL.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbGetPluginListCallback([MarshalAs(UnmanagedType.Bool)] bool refresh, IntPtr pluginListBuilder, IntPtr param);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbGetSourceCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string mhtml);
public enum mbHttBodyElementType
{
    mbHttBodyElementTypeData,
    mbHttBodyElementTypeFile
}
/// <summary>
/// data and size arrive unmarshaled. The mbStringPtr return value goes back to native code.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate mbStringPtr mbImageBufferToDataURLCallback(mbWebView webview, IntPtr param,
    IntPtr data, UIntPtr size);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbJsQueryCallback(mbWebView webview, IntPtr param, mbJsExecState es, long queryId, int customMsg,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string request);
/// <summary>
/// The values jump from 0, 1, 2 to 5 and 7. A native 3, 4 or 6 still casts without error but
/// matches no named member, so Enum.IsDefined returns false for it.
/// </summary>
public enum mbJsType
{
    kMbJsTypeNumber,
    kMbJsTypeString,
    kMbJsTypeBool,
    kMbJsTypeUndefined = 5,
    kMbJsTypeNull = 7
}
/// <summary>
/// The members are bit values (0x100 and 0x4000) meant to be ORed: both together give 256 + 16384 =
/// 16640. There is no Flags attribute, so a combination prints as the bare number.
/// </summary>
public enum mbKeyFlags
{
    MB_EXTENDED = 256,
    MB_REPEAT = 16384//0x00004000
}
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbLoadUrlBeginCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbNetJob job);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbLoadUrlEndCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbNetJob job, IntPtr buf,
    int len);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbLoadUrlFailCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbNetJob job);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbLoadingFinishCallback(mbWebView webview, IntPtr param, mbWebFrameHandle frameId,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbLoadingResult result,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string failedReason);
public enum mbLoadingResult
{
    MB_LOADING_SUCCEEDED,
    MB_LOADING_FAILED,
    MB_LOADING_CANCELED
}
/// <summary>
/// Each id is a distinct power of two from 2 to 2048, so ids can be ORed into one mask. For
/// example, kMbMenuCutId | kMbMenuPasteId = 64 | 128 = 192.
/// </summary>
public enum mbMenuItemId
{
    kMbMenuSelectedAllId = 2,
    kMbMenuSelectedTextId = 4,
    kMbMenuUndoId = 8,
    kMbMenuCopyImageId = 16,
    kMbMenuInspectElementAtId = 32,
    kMbMenuCutId = 64,
    kMbMenuPasteId = 128,
    kMbMenuPrintId = 256,
    kMbMenuGoForwardId = 512,
    kMbMenuGoBackId = 1024,
    kMbMenuReloadId = 2048
}
/// <summary>
/// These are powers of two, combined with OR. A left button with Shift held is 1 | 4 = 5.
/// </summary>
public enum mbMouseFlags
{
    MB_LBUTTON = 1,
    MB_RBUTTON = 2,
    MB_SHIFT = 4,
    MB_CONTROL = 8,
    MB_MBUTTON = 16//0x00000010
}
/// <summary>
/// Only the first value is explicit, and each later member adds one. That makes MB_MSG_LBUTTONDOWN
/// 513, MB_MSG_MBUTTONDBLCLK 521 and MB_MSG_MOUSEWHEEL 522.
/// </summary>
public enum mbMouseMsg
{
    MB_MSG_MOUSEMOVE = 512,
    MB_MSG_LBUTTONDOWN,
    MB_MSG_LBUTTONUP,
    MB_MSG_LBUTTONDBLCLK,
    MB_MSG_RBUTTONDOWN,
    MB_MSG_RBUTTONUP,
    MB_MSG_RBUTTONDBLCLK,
    MB_MSG_MBUTTONDOWN,
    MB_MSG_MBUTTONUP,
    MB_MSG_MBUTTONDBLCLK,
    MB_MSG_MOUSEWHEEL
}
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbMouseOverUrlChangedCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbNavigationCallback(mbWebView webview, IntPtr param, mbNavigationType navigationType,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url);
/// <summary>
/// Values are implicit, so MB_NAVIGATION_TYPE_LINKCLICK is 0 and MB_NAVIGATION_TYPE_OTHER is 5.
/// </summary>
public enum mbNavigationType
{
    MB_NAVIGATION_TYPE_LINKCLICK,
    MB_NAVIGATION_TYPE_FORMSUBMITTE,
    MB_NAVIGATION_TYPE_BACKFORWARD,
    MB_NAVIGATION_TYPE_RELOAD,
    MB_NAVIGATION_TYPE_FORMRESUBMITT,
    MB_NAVIGATION_TYPE_OTHER
}
/// <summary>
/// buf is a raw pointer with no marshaling copy, so the delegate needs an unsafe context and reads
/// native memory directly.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public unsafe delegate void mbNetGetFaviconCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbMemBuf* buf);
/// <summary>
/// This has the same three leading fields as mbDownloadBind, and its delegate fields likewise
/// become function pointers.
/// </summary>
public struct mbNetJobDataBind
{
    public IntPtr param;
    public mbNetJobDataRecvCallback recvCallback;
    public mbNetJobDataFinishCallback finishCallback;
}
/// <summary>
/// The first argument is the bind's param pointer rather than a view handle.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbNetJobDataFinishCallback(IntPtr ptr, mbNetJob job, mbLoadingResult result);
/// <summary>
/// data points to length bytes of native memory. Copy them, for example with Marshal.Copy, to keep
/// them beyond the call.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbNetJobDataRecvCallback(IntPtr ptr, mbNetJob job,
    IntPtr data, int length);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbNetResponseCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url, mbNetJob job);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnBlinkThreadInitCallback(IntPtr param);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnCallUiThread(mbWebView webview, IntPtr paramOnInThread);
/// <summary>
/// Both data and size are pointer-sized raw values.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnGetPdfPageDataCallback(mbWebView webview, IntPtr param, IntPtr data, IntPtr size);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnScreenshot(mbWebView webview, IntPtr param,
    IntPtr data, IntPtr size);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnShowDevtoolsCallback(mbWebView webview, IntPtr param);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnUrlRequestDidFailCallback(mbWebView webview, IntPtr param, mbWebUrlRequestPtr request,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string error);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnUrlRequestDidFinishLoadingCallback(mbWebView webview, IntPtr param, mbWebUrlRequestPtr request, double finishTime);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnUrlRequestDidReceiveDataCallback(mbWebView webview, IntPtr param, mbWebUrlRequestPtr request,
    IntPtr data, int dataLength);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnUrlRequestDidReceiveResponseCallback(mbWebView webview, IntPtr param, mbWebUrlRequestPtr request, mbWebUrlResponsePtr response);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbOnUrlRequestWillRedirectCallback(mbWebView webview, IntPtr param, mbWebUrlRequestPtr oldRequest, mbWebUrlRequestPtr request,
    mbWebUrlResponsePtr redirectResponse);
/// <summary>
/// r is passed by reference as input only.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbPaintBitUpdatedCallback(mbWebView webview, IntPtr param, IntPtr buffer, [In] ref mbRect r, int width, int height);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbPaintUpdatedCallback(mbWebView webview, IntPtr param, IntPtr hdc, int x, int y, int cx, int cy);
/// <summary>
/// count is followed by two pointer fields. The struct is 12 bytes in x86 and 16 bytes in x64,
/// because 4 bytes of padding follow count there.
/// </summary>
public struct mbPdfDatas
{
    public int count;
    public IntPtr sizes;
    public IntPtr datas;
}
public struct mbPoint
{
    public int x;
    public int y;
}
/// <summary>
/// Unlike the other callbacks, filePath is marshaled as a UTF-16 LPWStr, not through Utf8Marshaler.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbPopupDialogSaveNameCallback(IntPtr ptr, [MarshalAs(UnmanagedType.LPWStr), In] string filePath);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbPrintBitmapCallback(mbWebView webview, IntPtr param,
    IntPtr data, IntPtr size);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void mbPrintPdfDataCallback(mbWebView webview, IntPtr param, [In] ref mbPdfDatas datas);
/// <summary>
/// The marshaled struct spans 40 bytes: eight 4-byte ints plus two 4-byte BOOLs.
/// </summary>
public struct mbPrintSettings
{
    public int structSize;
    public int dpi;
    public int width;
    public int height;
    public int marginTop;
    public int marginBottom;
    public int marginLeft;
    public int marginRight;
    [MarshalAs(UnmanagedType.Bool)]
    public bool isPrintPageHeadAndFooter;
    [MarshalAs(UnmanagedType.Bool)]
    public bool isPrintBackgroud;
}
/// <summary>
/// settings is an input-only ref. The int result goes back to native code.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate int mbPrintingCallback(mbWebView webview, IntPtr param, mbPrintintStep step, IntPtr hDC,
    [In] ref mbPrintintSettings settings, int pageCount);
/// <summary>
/// This occupies 16 bytes: three ints and a 4-byte float.
/// </summary>
public struct mbPrintintSettings
{
    public int dpi;
    public int width;
    public int height;
    public float scale;
}
public enum mbPrintintStep
{
    kPrintintStepStart,
    kPrintintStepPreview,
    kPrintintStepPrinting
}
/// <summary>
/// msg and defaultResult arrive through Utf8Marshaler. The reply goes back as an mbStringPtr.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate mbStringPtr mbPromptBoxCallback(mbWebView webview, IntPtr param,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string msg,
    [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string defaultResult);
/// <summary>
/// The strings are stored inline as fixed buffers, and the struct's default Ansi charset makes each
/// buffer one byte per character. The layout is type 4 + hostname 100 + port 2 + username 50 +
/// password 50 = 206 bytes, padded to 208 for 4-byte alignment. Longer strings are cut to fit their
/// buffer, terminator included.
/// </summary>
public struct mbProxy
{
    public mbProxyType type;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
    public string hostname;
    public ushort port;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
    public string username;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
    public string password;
}
/// <summary>
/// Values are implicit, so MB_PROXY_NONE is 0 and MB_PROXY_SOCKS5HOSTNAME is 5.
/// </summary>
public enum mbProxyType
{
    MB_PROXY_NONE,
    MB_PROXY_HTTP,
    MB_PROXY_SOCKS4,
    MB_PROXY_SOCKS4A,
    MB_PROXY_SOCKS5,
    MB_PROXY_SOCKS5HOSTNAME
}
/// <summary>
/// Four ints in x, y, w, h order make 16 bytes.
/// </summary>
public struct mbRect
{
    public int x;
    public int y;
    public int w;
    public int h;
}
/// <summary>
/// Values are implicit, so kMbRequestTypeInvalidation is 0 and kMbRequestTypePut is 3.
/// </summary>
public enum mbRequestType
{
    kMbRequestTypeInvalidation,
    kMbRequestTypeGet,
    kMbRequestTypePost,
    kMbRequestTypePut
}
