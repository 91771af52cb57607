using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Raindrops.UI.WebView.Miniblink.PInvoke
{
	/// <summary>
	/// Carries strings to and from the engine as NUL-terminated UTF-8; null stays null on both
	/// sides.
	/// </summary>
	public class Utf8Marshaler : ICustomMarshaler
	{
		private static readonly Utf8Marshaler instance = new Utf8Marshaler();

		/// <summary>
		/// Called by the runtime with the MarshalCookie of the parameter.
		/// </summary>
		public static ICustomMarshaler GetInstance(string cookie)
		{
			return instance;
		}

		public object MarshalNativeToManaged(IntPtr pNativeData)
		{
			if (pNativeData == IntPtr.Zero)
			{
				return null;
			}
			int length = 0;
			while (Marshal.ReadByte(pNativeData, length) != 0)
			{
				length++;
			}
			byte[] bytes = new byte[length];
			Marshal.Copy(pNativeData, bytes, 0, length);
			return Encoding.UTF8.GetString(bytes);
		}

		public IntPtr MarshalManagedToNative(object managedObj)
		{
			if (managedObj == null)
			{
				return IntPtr.Zero;
			}
			byte[] bytes = Encoding.UTF8.GetBytes((string)managedObj);
			IntPtr pNativeData = Marshal.AllocHGlobal(bytes.Length + 1);
			Marshal.Copy(bytes, 0, pNativeData, bytes.Length);
			Marshal.WriteByte(pNativeData, bytes.Length, 0);
			return pNativeData;
		}

		/// <summary>
		/// Frees what MarshalManagedToNative allocated; IntPtr.Zero is ignored.
		/// </summary>
		public void CleanUpNativeData(IntPtr pNativeData)
		{
			Marshal.FreeHGlobal(pNativeData);
		}

		public void CleanUpManagedData(object managedObj)
		{
		}

		/// <summary>
		/// The size varies with the string, so -1.
		/// </summary>
		public int GetNativeDataSize()
		{
			return -1;
		}
	}
}
