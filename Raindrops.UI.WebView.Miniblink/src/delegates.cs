using System;
using System.Runtime.InteropServices;

using Raindrops.UI.WebView.Miniblink.PInvoke.Handle;

namespace Raindrops.UI.WebView.Miniblink.PInvoke
{
	/// <summary>
	/// mbResourceType native enum
	/// </summary>
	public enum mbResourceType
	{
		/// <summary>
		/// MB_RESOURCE_TYPE_MAIN_FRAME
		/// </summary>
		MB_RESOURCE_TYPE_MAIN_FRAME = 0,
		/// <summary>
		/// MB_RESOURCE_TYPE_SUB_FRAME
		/// </summary>
		MB_RESOURCE_TYPE_SUB_FRAME = 1,
		/// <summary>
		/// MB_RESOURCE_TYPE_STYLESHEET
		/// </summary>
		MB_RESOURCE_TYPE_STYLESHEET = 2,
		/// <summary>
		/// MB_RESOURCE_TYPE_SCRIPT
		/// </summary>
		MB_RESOURCE_TYPE_SCRIPT = 3,
		/// <summary>
		/// MB_RESOURCE_TYPE_IMAGE
		/// </summary>
		MB_RESOURCE_TYPE_IMAGE = 4,
		/// <summary>
		/// MB_RESOURCE_TYPE_FONT_RESOURCE
		/// </summary>
		MB_RESOURCE_TYPE_FONT_RESOURCE = 5,
		/// <summary>
		/// MB_RESOURCE_TYPE_SUB_RESOURCE
		/// </summary>
		MB_RESOURCE_TYPE_SUB_RESOURCE = 6,
		/// <summary>
		/// MB_RESOURCE_TYPE_OBJECT
		/// </summary>
		MB_RESOURCE_TYPE_OBJECT = 7,
		/// <summary>
		/// MB_RESOURCE_TYPE_MEDIA
		/// </summary>
		MB_RESOURCE_TYPE_MEDIA = 8,
		/// <summary>
		/// MB_RESOURCE_TYPE_WORKER
		/// </summary>
		MB_RESOURCE_TYPE_WORKER = 9,
		/// <summary>
		/// MB_RESOURCE_TYPE_SHARED_WORKER
		/// </summary>
		MB_RESOURCE_TYPE_SHARED_WORKER = 10,
		/// <summary>
		/// MB_RESOURCE_TYPE_PREFETCH
		/// </summary>
		MB_RESOURCE_TYPE_PREFETCH = 11,
		/// <summary>
		/// MB_RESOURCE_TYPE_FAVICON
		/// </summary>
		MB_RESOURCE_TYPE_FAVICON = 12,
		/// <summary>
		/// MB_RESOURCE_TYPE_XHR
		/// </summary>
		MB_RESOURCE_TYPE_XHR = 13,
		/// <summary>
		/// MB_RESOURCE_TYPE_PING
		/// </summary>
		MB_RESOURCE_TYPE_PING = 14,
		/// <summary>
		/// MB_RESOURCE_TYPE_SERVICE_WORKER
		/// </summary>
		MB_RESOURCE_TYPE_SERVICE_WORKER = 15,
		/// <summary>
		/// MB_RESOURCE_TYPE_LAST_TYPE
		/// </summary>
		MB_RESOURCE_TYPE_LAST_TYPE = 16
	}

	/// <summary>
	/// mbRunJsCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbRunJsCallback(mbWebView webview, IntPtr param, mbJsExecState es, mbJsValue v);

	/// <summary>
	/// mbScreenshotSettings native struct
	/// </summary>
	public struct mbScreenshotSettings
	{
		/// <summary>
		/// structSize
		/// </summary>
		public int structSize;
		/// <summary>
		/// width
		/// </summary>
		public int width;
		/// <summary>
		/// height
		/// </summary>
		public int height;
	}

	/// <summary>
	/// mbSettingMask native enum
	/// </summary>
	public enum mbSettingMask : uint
	{
		/// <summary>
		/// MB_SETTING_PROXY
		/// </summary>
		MB_SETTING_PROXY = 1,
		/// <summary>
		/// MB_SETTING_PAINTCALLBACK_IN_OTHER_THREAD
		/// </summary>
		MB_SETTING_PAINTCALLBACK_IN_OTHER_THREAD = 4,
		/// <summary>
		/// MB_ENABLE_NODEJS
		/// </summary>
		MB_ENABLE_NODEJS = 8,
		/// <summary>
		/// MB_ENABLE_DISABLE_H5VIDEO
		/// </summary>
		MB_ENABLE_DISABLE_H5VIDEO = 16,
		/// <summary>
		/// MB_ENABLE_DISABLE_PDFVIEW
		/// </summary>
		MB_ENABLE_DISABLE_PDFVIEW = 32,
		/// <summary>
		/// MB_ENABLE_DISABLE_CC
		/// </summary>
		MB_ENABLE_DISABLE_CC = 64
	}

	/// <summary>
	/// mbSettings native struct
	/// </summary>
	public struct mbSettings
	{
		/// <summary>
		/// proxy
		/// </summary>
		public mbProxy proxy;
		/// <summary>
		/// mask
		/// </summary>
		public mbSettingMask mask;
		/// <summary>
		/// blinkThreadInitCallback
		/// </summary>
		[MarshalAs(UnmanagedType.FunctionPtr)]
		internal mbOnBlinkThreadInitCallback blinkThreadInitCallback;
		/// <summary>
		/// blinkThreadInitparam
		/// </summary>
		public IntPtr blinkThreadInitparam;
	}

	/// <summary>
	/// mbSize native struct
	/// </summary>
	public struct mbSize
	{
		/// <summary>
		/// w
		/// </summary>
		public int w;
		/// <summary>
		/// h
		/// </summary>
		public int h;
	}

	/// <summary>
	/// mbTitleChangedCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbTitleChangedCallback(mbWebView webview, IntPtr param,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string title);

	/// <summary>
	/// mbURLChangedCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbURLChangedCallback(mbWebView webview, IntPtr param,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url,
		[MarshalAs(UnmanagedType.Bool)] bool canGoBack, [MarshalAs(UnmanagedType.Bool)] bool canGoForward);

	/// <summary>
	/// mbURLChangedCallback2 delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbURLChangedCallback2(mbWebView webview, IntPtr param, mbWebFrameHandle frameId,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url);

	/// <summary>
	/// native mbUrlRequestCallbacks
	/// </summary>
	public struct mbUrlRequestCallbacks
	{
		/// <summary>
		/// mbOnUrlRequestWillRedirectCallback
		/// </summary>
		public mbOnUrlRequestWillRedirectCallback willRedirectCallback;
		/// <summary>
		///  mbOnUrlRequestDidReceiveResponseCallback
		/// </summary>
		public mbOnUrlRequestDidReceiveResponseCallback didReceiveResponseCallback;
		/// <summary>
		///  mbOnUrlRequestDidReceiveDataCallback
		/// </summary>
		public mbOnUrlRequestDidReceiveDataCallback didReceiveDataCallback;
		/// <summary>
		///  mbOnUrlRequestDidFailCallback
		/// </summary>
		public mbOnUrlRequestDidFailCallback didFailCallback;
		/// <summary>
		///  mbOnUrlRequestDidFinishLoadingCallback
		/// </summary>
		public mbOnUrlRequestDidFinishLoadingCallback didFinishLoadingCallback;
	}

	/// <summary>
	/// native mbViewSettings
	/// </summary>
	public struct mbViewSettings
	{
		/// <summary>
		/// size
		/// </summary>
		public int size;
		/// <summary>
		/// bgColor
		/// </summary>
		public UInt32 bgColor;
	}

	/// <summary>
	/// mbWebDragData native struct
	/// </summary>
	public struct mbWebDragData
	{
		/// <summary>
		/// m_itemList
		/// </summary>
		public unsafe Item* m_itemList;
		/// <summary>
		/// m_itemListLength
		/// </summary>
		public int m_itemListLength;
		/// <summary>
		/// m_modifierKeyState
		/// </summary>
		public int m_modifierKeyState;
		/// <summary>
		/// m_filesystemId
		/// </summary>
		public unsafe mbMemBuf* m_filesystemId;
	}

	/// <summary>
	/// mbWebDragOperationsMask native enum
	/// </summary>
	public enum mbWebDragOperationsMask
	{
		/// <summary>
		/// mbWebDragOperationNone
		/// </summary>
		mbWebDragOperationNone = 0,
		/// <summary>
		/// mbWebDragOperationCopy
		/// </summary>
		mbWebDragOperationCopy = 1,
		/// <summary>
		/// mbWebDragOperationLink
		/// </summary>
		mbWebDragOperationLink = 2,
		/// <summary>
		/// mbWebDragOperationGeneric
		/// </summary>
		mbWebDragOperationGeneric = 4,
		/// <summary>
		/// mbWebDragOperationPrivate
		/// </summary>
		mbWebDragOperationPrivate = 8,
		/// <summary>
		/// mbWebDragOperationMove
		/// </summary>
		mbWebDragOperationMove = 16,
		/// <summary>
		/// mbWebDragOperationDelete
		/// </summary>
		mbWebDragOperationDelete = 32,
		/// <summary>
		/// mbWebDragOperationEvery
		/// </summary>
		mbWebDragOperationEvery = -1
	}

	/// <summary>
	/// mbWillReleaseScriptContextCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbWillReleaseScriptContextCallback(mbWebView webview, IntPtr param, mbWebFrameHandle frameId, IntPtr context, int worldId);

	/// <summary>
	/// mbWindowClosingCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate int mbWindowClosingCallback(mbWebView webview, IntPtr param);

	/// <summary>
	/// mbWindowDestroyCallback delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void mbWindowDestroyCallback(mbWebView webview, IntPtr param);


	/// <summary>
	/// mbWindowFeatures native struct
	/// </summary>
	public struct mbWindowFeatures
	{
		/// <summary>
		/// x
		/// </summary>
		public int x;
		/// <summary>
		/// y
		/// </summary>
		public int y;
		/// <summary>
		/// width
		/// </summary>
		public int width;
		/// <summary>
		/// height
		/// </summary>
		public int height;
		/// <summary>
		/// menuBarVisible
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool menuBarVisible;
		/// <summary>
		/// statusBarVisible
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool statusBarVisible;
		/// <summary>
		/// toolBarVisible
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool toolBarVisible;
		/// <summary>
		/// locationBarVisible
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool locationBarVisible;
		/// <summary>
		/// scrollbarsVisible
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool scrollbarsVisible;
		/// <summary>
		/// resizable
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool resizable;
		/// <summary>
		/// fullscreen
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool fullscreen;
	}

	/// <summary>
	/// mbWindowType native enum
	/// </summary>
	public enum mbWindowType
	{
		/// <summary>
		/// MB_WINDOW_TYPE_POPUP
		/// </summary>
		MB_WINDOW_TYPE_POPUP,
		/// <summary>
		/// MB_WINDOW_TYPE_TRANSPARENT
		/// </summary>
		MB_WINDOW_TYPE_TRANSPARENT,
		/// <summary>
		/// MB_WINDOW_TYPE_CONTROL
		/// </summary>
		MB_WINDOW_TYPE_CONTROL
	}

	/// <summary>
	/// onConnected delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate int onConnected(mbWebView webView, IntPtr param, mbWebSocketChannel channel);

	/// <summary>
	/// onError delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate void onError(mbWebView webView, IntPtr param, mbWebSocketChannel channel);

	/// <summary>
	/// onReceive delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate mbStringPtr onReceive(mbWebView webView, IntPtr param, mbWebSocketChannel channel, int opCode, IntPtr buf, nuint len, [MarshalAs(UnmanagedType.I1)] ref bool isContinue);

	/// <summary>
	/// onSend delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate mbStringPtr onSend(mbWebView webView, IntPtr param, mbWebSocketChannel channel, int opCode, IntPtr buf, nuint len, [MarshalAs(UnmanagedType.I1)] ref bool isContinue);

	/// <summary>
	/// onWillConnect delegates
	/// native delegates
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.StdCall)]
	public delegate mbStringPtr onWillConnect(mbWebView webView, IntPtr param, mbWebSocketChannel channel,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Raindrops.UI.WebView.Miniblink.PInvoke.Utf8Marshaler")] string url,
		[MarshalAs(UnmanagedType.I1)] ref bool needHook);

	/// <summary>
	/// native tagRECT
	/// </summary>
	public struct tagRECT
	{
		/// <summary>
		/// member name='left'
		/// </summary>
		public int left;
		/// <summary>
		/// member name='top'
		/// </summary>
		public int top;
		/// <summary>
		/// member name='right'
		/// </summary>
		public int right;
		/// <summary>
		/// member name='bottom'
		/// </summary>
		public int bottom;
	}
}
