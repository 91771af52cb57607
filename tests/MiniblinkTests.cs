/*
 * Tests the engine interop types from managed code. The string marshaler is found through a
 * callback delegate's MarshalAs attribute, the same route the runtime takes. Struct sizes and
 * field offsets are checked against native layouts, and buffers passed to several callbacks are
 * checked to arrive whole. CallFromNative, shared by the buffer test, calls each delegate through
 * its unmanaged function pointer so that its parameter marshaling runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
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
			// The third parameter of the delegate's Invoke carries a MarshalAs that names the
			// marshaler type and its cookie.
			ParameterInfo title = typeof(mbTitleChangedCallback).GetMethod("Invoke").GetParameters()[2];
			var marshalAs = (MarshalAsAttribute)Assert.Single(title.GetCustomAttributes(typeof(MarshalAsAttribute), false));
			// With throwOnError set to true, a MarshalType name that doesn't resolve fails here
			// instead of returning null.
			Type type = typeof(mbTitleChangedCallback).Assembly.GetType(marshalAs.MarshalType, true);
			// GetInstance is static, so the target is null; the cookie is passed as the runtime
			// would pass it.
			var marshaler = (ICustomMarshaler)type.GetMethod("GetInstance").Invoke(null, new object[] { marshalAs.MarshalCookie });

			const string text = "标题 – café ✓";
			byte[] utf8 = Encoding.UTF8.GetBytes(text);
			IntPtr native = marshaler.MarshalManagedToNative(text);
			// One byte past the encoded text, so that the NUL terminator can be checked as well.
			var bytes = new byte[utf8.Length + 1];
			Marshal.Copy(native, bytes, 0, bytes.Length);
			// The ArraySegment covers only the first utf8.Length bytes, so the terminator is left
			// out of this comparison.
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
			// Each handle wraps one IntPtr, so its size follows the process: 4 bytes in 32-bit, 8
			// in 64-bit.
			foreach (Type handle in new[] { typeof(mbWebView), typeof(mbWebFrameHandle), typeof(mbNetJob), typeof(mbJsExecState),
				typeof(mbStringPtr), typeof(mbWebUrlRequestPtr), typeof(mbWebUrlResponsePtr), typeof(mbWebSocketChannel) })
			{
				Assert.Equal(IntPtr.Size, Marshal.SizeOf(handle));
			}
			// mbJsValue holds a long, so it is 8 bytes in either bitness.
			Assert.Equal(8, Marshal.SizeOf(typeof(mbJsValue)));

			// bounds plus a 4-byte BOOL
			Assert.Equal(16, Marshal.OffsetOf(typeof(mbDraggableRegion), "draggable").ToInt32());
			// 16 + 4 = 20, so the struct has no trailing padding.
			Assert.Equal(20, Marshal.SizeOf(typeof(mbDraggableRegion)));

			// inline ANSI buffers of 100, 50 and 50 characters, port right after the first
			Assert.Equal(4, Marshal.OffsetOf(typeof(mbProxy), "hostname").ToInt32());
			// The offsets chain from one-byte characters: 4 + 100 = 104, then port takes 2 bytes
			// (106), and 106 + 50 = 156.
			Assert.Equal(104, Marshal.OffsetOf(typeof(mbProxy), "port").ToInt32());
			Assert.Equal(106, Marshal.OffsetOf(typeof(mbProxy), "username").ToInt32());
			Assert.Equal(156, Marshal.OffsetOf(typeof(mbProxy), "password").ToInt32());
		}

		[Fact]
		public void BinaryBuffersArriveWholeFromNative()
		{
			// The buffer holds a zero byte at index 4, so a copy that stopped at the first NUL
			// would return 4 bytes and fail the final equality check.
			byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x00, 0x1A, 0xFF };
			IntPtr buf = Marshal.AllocHGlobal(png.Length);
			Marshal.Copy(png, 0, buf, png.Length);
			var got = new List<byte[]>();
			// The copy uses the length argument the callback receives, not a terminator, and adds
			// one array to got for each call.
			Action<IntPtr, long> copy = (data, length) => { var bytes = new byte[length]; Marshal.Copy(data, bytes, 0, (int)length); got.Add(bytes); };
			IntPtr size = new IntPtr(png.Length);

			// The handle arguments are zero; only the data pointer and the length are read.
			CallFromNative(new mbNetJobDataRecvCallback((p, job, data, length) => copy(data, length)), IntPtr.Zero, IntPtr.Zero, buf, png.Length);
			CallFromNative(new mbOnUrlRequestDidReceiveDataCallback((w, p, r, data, length) => copy(data, length)), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, buf, png.Length);
			CallFromNative(new mbOnScreenshot((w, p, data, n) => copy(data, n.ToInt64())), IntPtr.Zero, IntPtr.Zero, buf, size);
			CallFromNative(new mbPrintBitmapCallback((w, p, data, n) => copy(data, n.ToInt64())), IntPtr.Zero, IntPtr.Zero, buf, size);
			// This callback returns a value, so it returns the default mbStringPtr, which
			// CallFromNative pops; its length arrives as a UIntPtr.
			CallFromNative(new mbImageBufferToDataURLCallback((w, p, data, n) => { copy(data, (long)n.ToUInt64()); return default(mbStringPtr); }),
				IntPtr.Zero, IntPtr.Zero, buf, new UIntPtr((uint)png.Length));
			// Freed only after all five calls, since each callback copies the bytes during its
			// call.
			Marshal.FreeHGlobal(buf);

			Assert.Equal(5, got.Count);
			Assert.All(got, bytes => Assert.Equal(png, bytes));
		}

		/// <summary>
		/// Calls the callback as the engine does: through its native function pointer.
		/// </summary>
		private static void CallFromNative(Delegate callback, params object[] args)
		{
			// The IL signature is built from the runtime types of the arguments, so each argument
			// must be non-null and must match the delegate's parameter type exactly, for example
			// an int for a 32-bit length.
			Type[] types = Array.ConvertAll(args, arg => arg.GetType());
			Type returns = callback.GetType().GetMethod("Invoke").ReturnType;
			// Parameter 0 holds the function pointer; the callback's arguments follow it.
			var call = new DynamicMethod("CallFromNative", typeof(void), new[] { typeof(IntPtr) }.Concat(types).ToArray(), typeof(MiniblinkTests).Module);
			ILGenerator il = call.GetILGenerator();
			// The arguments are pushed in order first, because calli takes the target pointer from
			// the top of the stack, above them.
			for (short i = 1; i <= args.Length; i++)
			{
				il.Emit(OpCodes.Ldarg, i);
			}
			il.Emit(OpCodes.Ldarg_0);
			// An unmanaged StdCall calli enters through the delegate's native entry point, so its
			// marshaling attributes apply as they would for a call from the engine.
			il.EmitCalli(OpCodes.Calli, CallingConvention.StdCall, returns, types);
			// The dynamic method returns void, so a value the callback returns must be popped
			// before Ret.
			if (returns != typeof(void))
			{
				il.Emit(OpCodes.Pop);
			}
			il.Emit(OpCodes.Ret);
			call.Invoke(null, new object[] { Marshal.GetFunctionPointerForDelegate(callback) }.Concat(args).ToArray());
			// Keeps the delegate from being collected while its function pointer is still in use.
			GC.KeepAlive(callback);
		}
	}
}
