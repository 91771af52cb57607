using System;

namespace Raindrops.UI.WebView.Miniblink.PInvoke.Handle
{
	/// <summary>
	/// The engine's handles, passed by value through the callbacks: each holds one pointer-sized
	/// value.
	/// </summary>
	public struct mbWebView
	{
		public IntPtr Handle;
	}

	public struct mbWebFrameHandle
	{
		public IntPtr Handle;
	}

	public struct mbNetJob
	{
		public IntPtr Handle;
	}

	public struct mbJsExecState
	{
		public IntPtr Handle;
	}

	public struct mbStringPtr
	{
		public IntPtr Handle;
	}

	public struct mbWebUrlRequestPtr
	{
		public IntPtr Handle;
	}

	public struct mbWebUrlResponsePtr
	{
		public IntPtr Handle;
	}

	public struct mbWebSocketChannel
	{
		public IntPtr Handle;
	}

	/// <summary>
	/// The engine's 64-bit script value.
	/// </summary>
	public struct mbJsValue
	{
		public long Value;
	}
}
