using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Raindrops.UI.WebView.Miniblink.PInvoke;
using Raindrops.UI.WebView.Miniblink.PInvoke.Handle;
using Xunit;

namespace Tests
{
	public class MiniblinkTests
	{
		[Fact]
		public void MarshalerNamedByDelegateCarriesUtf8BothWaysAndNull()
		{
			ParameterInfo title = typeof(mbTitleChangedCallback).GetMethod("Invoke").GetParameters()[2];
			var marshalAs = (MarshalAsAttribute)Assert.Single(title.GetCustomAttributes(typeof(MarshalAsAttribute), false));
			Type type = typeof(mbTitleChangedCallback).Assembly.GetType(marshalAs.MarshalType, true);
			var marshaler = (ICustomMarshaler)type.GetMethod("GetInstance").Invoke(null, new object[] { marshalAs.MarshalCookie });

			const string text = "标题 – café ✓";
			byte[] utf8 = Encoding.UTF8.GetBytes(text);
			IntPtr native = marshaler.MarshalManagedToNative(text);
			var bytes = new byte[utf8.Length + 1];
			Marshal.Copy(native, bytes, 0, bytes.Length);
			Assert.Equal(utf8, new ArraySegment<byte>(bytes, 0, utf8.Length));
			Assert.Equal(0, bytes[utf8.Length]);
			Assert.Equal(text, marshaler.MarshalNativeToManaged(native));
			marshaler.CleanUpNativeData(native);

			Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative(null));
			Assert.Null(marshaler.MarshalNativeToManaged(IntPtr.Zero));
		}

		[Fact]
		public void StructLayouts()
		{
			foreach (Type handle in new[] { typeof(mbWebView), typeof(mbWebFrameHandle), typeof(mbNetJob), typeof(mbJsExecState),
				typeof(mbStringPtr), typeof(mbWebUrlRequestPtr), typeof(mbWebUrlResponsePtr), typeof(mbWebSocketChannel) })
			{
				Assert.Equal(IntPtr.Size, Marshal.SizeOf(handle));
			}
			Assert.Equal(8, Marshal.SizeOf(typeof(mbJsValue)));

			// bounds plus a 4-byte BOOL
			Assert.Equal(16, Marshal.OffsetOf(typeof(mbDraggableRegion), "draggable").ToInt32());
			Assert.Equal(20, Marshal.SizeOf(typeof(mbDraggableRegion)));

			// inline ANSI buffers of 100, 50 and 50 characters, port right after the first
			Assert.Equal(4, Marshal.OffsetOf(typeof(mbProxy), "hostname").ToInt32());
			Assert.Equal(104, Marshal.OffsetOf(typeof(mbProxy), "port").ToInt32());
			Assert.Equal(106, Marshal.OffsetOf(typeof(mbProxy), "username").ToInt32());
			Assert.Equal(156, Marshal.OffsetOf(typeof(mbProxy), "password").ToInt32());
		}
	}
}
