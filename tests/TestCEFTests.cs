/*
 * Tests the TestCEF program. Main is started through the entry point on its own STA thread, and
 * the test checks the main window's size, fill and centring. Later tests cover the form's answer
 * methods and the helpers that read JSON login and device replies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using TestCEF;
using Xunit;

namespace Tests
{
	public class TestCEFTests
	{
		[Fact]
		public void StartShowsMainWindowFilledByItsToolStripContainer()
		{
			Size expected = Size.Empty;
			Rectangle container = Rectangle.Empty, client = Rectangle.Empty, outer = Rectangle.Empty;
			Exception failure = null;
			// WinForms needs an STA thread with its own message loop; Main blocks in
			// Application.Run until the form closes.
			var thread = new Thread(() =>
			{
				EventHandler idle = null;
				// Idle fires again and again; the handler waits until FrmMain.form exists and is
				// visible, unsubscribes so that it measures only once, then closes the form, which
				// ends Application.Run and lets the thread finish.
				idle = (sender, e) =>
				{
					FrmMain form = FrmMain.form;
					if (form == null || !form.Visible)
					{
						return;
					}
					Application.Idle -= idle;
					// AutoScaleMode.Font: 1366x652 at the designer's 6x12 font, scaled to this one.
					SizeF font = form.CurrentAutoScaleDimensions;
					// For example, at a 7x14 font, 1366 * 7 / 6 = 1593.67 rounds to 1594 and 652 *
					// 14 / 12 = 760.67 rounds to 761; at 6x12 the size stays 1366x652.
					expected = new Size((int)Math.Round(1366 * font.Width / 6), (int)Math.Round(652 * font.Height / 12));
					client = form.ClientRectangle;
					container = form.Controls["toolStripContainer"].Bounds;
					outer = form.Bounds;
					form.Close();
				};
				Application.Idle += idle;
				try
				{
					// Reflection runs Program.Main on this thread, and the catch keeps any
					// exception from it, wrapped in a TargetInvocationException, so that the test
					// thread can assert on it.
					typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null);
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// If the window never appears or never closes, the test fails after 60 seconds instead
			// of hanging.
			Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the main window did not close");
			Assert.Null(failure);
			Assert.Equal(expected, client.Size);
			// The container's bounds must equal the whole client rectangle.
			Assert.Equal(client, container);
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			// The window's centre must lie within 2 pixels of the screen's centre; integer halving
			// allows for odd widths and heights.
			Assert.InRange(outer.X + outer.Width / 2 - screen.Width / 2, -2, 2);
			Assert.InRange(outer.Y + outer.Height / 2 - screen.Height / 2, -2, 2);
		}

		[Fact]
		public void AnsweringCalls()
		{
			using (var form = new FrmMain())
			{
				// callWindowsFun must return its argument unchanged, non-ASCII text included; both
				// download methods answer with an empty string.
				Assert.Equal("中文 text", form.callWindowsFun("中文 text"));
				Assert.Equal("", form.StartDownload("http://localhost/file.zip"));
				Assert.Equal("", form.StartCancelDownload("all"));
			}
		}

		[Fact]
		public void GetJSONCodeCopiesCodeAndMsgAndThrowsOnNull()
		{
			string code = null, msg = null;
			JSONHelper.GetJSONCode("{\"code\":\"200\",\"msg\":\"成功\"}", ref code, ref msg);
			Assert.Equal("200", code);
			Assert.Equal("成功", msg);
			// The JSON "null" gives a null object, and the test expects a NullReferenceException
			// rather than cleared outputs.
			Assert.Throws<NullReferenceException>(() => JSONHelper.GetJSONCode("null", ref code, ref msg));
		}

		[Fact]
		public void GetLoginDataListMatchesKeysWhateverTheirCase()
		{
			// The JSON keys differ in case from the LoginData members, so they must match whatever
			// their case; user_id, which is absent, stays null.
			List<LoginHelper.LoginData> list = LoginHelper.GetLoginDataList(
				"{\"code\":\"0\",\"msg\":\"ok\",\"data\":{\"USER_TOKEN\":\"t1\",\"user_name\":\"张三\",\"User_Gender\":\"m\",\"user_phone_number\":\"123\"}}");
			LoginHelper.LoginData data = Assert.Single(list);
			Assert.Equal("t1", data.user_token);
			Assert.Equal("张三", data.user_Name);
			Assert.Equal("m", data.user_Gender);
			Assert.Equal("123", data.user_phone_number);
			Assert.Null(data.user_id);

			// A reply without data still yields a one-element list, and that element is null.
			Assert.Null(Assert.Single(LoginHelper.GetLoginDataList("{\"code\":\"1\",\"msg\":\"no user\"}")));
		}

		[Fact]
		public void DeviceReplyReadsNumericCodeAndFieldsAsText()
		{
			// code is numeric, InstallDate arrives as a number but must read back as text, and the
			// second entry has only ComputerName.
			var root = JsonConvert.DeserializeObject<GetMyDeviceByUUID.Root>(
				"{\"code\":200,\"msg\":\"ok\",\"data\":[{\"ComputerName\":\"PC-1\",\"InstallDate\":20200131,\"Memory\":\"16 GB\",\"NetworkCard\":\"eth0\"},{\"ComputerName\":\"PC-2\"}]}");
			Assert.Equal(200, root.code);
			Assert.Equal("ok", root.msg);
			Assert.Equal(2, root.data.Count);
			Assert.Equal("PC-1", root.data[0].ComputerName);
			Assert.Equal("20200131", root.data[0].InstallDate);
			Assert.Equal("16 GB", root.data[0].Memory);
			Assert.Equal("eth0", root.data[0].NetworkCard);
			Assert.Equal("PC-2", root.data[1].ComputerName);
		}
	}
}
