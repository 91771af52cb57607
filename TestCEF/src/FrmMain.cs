/*
 * Hosts the main WinForms window, a ToolStripContainer filling the client area with dock panels
 * around it, and declares Win32 and DWM imports for window longs, rounded regions and frame
 * extension. The constructor only runs InitializeComponent, which also wires Activated, Resize and
 * Paint to handlers. Because Activated is bound to FrmMain_Load, that handler runs every time the
 * window is activated, not once at startup. Script-facing members such as callWindowsFun,
 * StartDownload and StartCancelDownload return values without touching any form state.
 */
using MiniblinkCS;
using Raindrops.UI.WebView.Miniblink;
using Raindrops.UI.WebView.Miniblink.Event;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TestCEF
{
	public class FrmMain : Form
	{
		/// <summary>
		/// Passed by ref to DwmExtendFrameIntoClientArea; a C# struct lays out sequentially by
		/// default, so the left, right, top, bottom field order is what native code reads and must
		/// not change.
		/// </summary>
		public struct MARGINS
		{
			public int leftWidth;

			public int rightWidth;

			public int topHeight;

			public int bottomHeight;
		}

		public static FrmMain form;

		public BackgroundWorker worker;

		private float fZoomLevel;

		private bool m_aeroEnabled;

		public Assembly assembly;

		private IContainer components;

		private Browser browser;

		private ToolStripPanel BottomToolStripPanel;

		private ToolStripPanel TopToolStripPanel;

		private ToolStripPanel RightToolStripPanel;

		private ToolStripPanel LeftToolStripPanel;

		private ToolStripContentPanel ContentPanel;

		private ToolStripContainer toolStripContainer;

		/// <summary>
		/// nIndex picks which window value is read; the result is a 32-bit int.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
		[ComVisible(true)]
		public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

		[DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
		public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);

		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		[DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
		public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

		[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
		public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

		[DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
		public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

		/// <summary>
		/// Returns the base parameters unchanged, so window styles come only from the form's
		/// properties.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				return base.CreateParams;
			}
		}

		/// <summary>
		/// Returns true without calling DwmIsCompositionEnabled, so any caller treats composition
		/// as on.
		/// </summary>
		private bool CheckAeroEnabled()
		{
			return true;
		}

		public void WindowMin()
		{
		}

		public void BrowserBack()
		{
		}

		public void BrowserForward()
		{
		}

		public void ShowFrmLoginQQ()
		{
		}

		private void OpenWinQQ()
		{
		}

		public void CheckLoginJson(string LoginJSON)
		{
		}

		public void ShowFrmLoginWeChat()
		{
		}

		private void OpenWinWeChat()
		{
		}

		public void ShowFrmLoginWeibo()
		{
		}

		private void OpenWinWeibo()
		{
		}

		private void RunLoginJS()
		{
		}

		/// <summary>
		/// Returns its argument unchanged, e.g. "abc" gives "abc".
		/// </summary>
		public string callWindowsFun(string strVal)
		{
			return strVal;
		}

		public void ShowTask()
		{
		}

		/// <summary>
		/// Gives an empty string for any strType, including null.
		/// </summary>
		public string StartCancelDownload(string strType)
		{
			return "";
		}

		/// <summary>
		/// Gives an empty string for any strURL.
		/// </summary>
		public string StartDownload(string strURL)
		{
			return "";
		}

		private void browser1_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void SetWindowsSize()
		{
		}

		public FrmMain()
		{
			InitializeComponent();
		}

		public void LoadBrowser()
		{
			CBaseSetting.GetMiniblink_Sign();
		}

		private void NewWindow_EventHandler(object sender, NewWindowEventArgs e)
		{
		}

		private void DocumentReady_EventHandler(object sender, DocumentReadyEventArgs eventArgs)
		{
		}

		private void GetAppRes()
		{
		}

		private void LoadUrlBegin_EventHandler(object sender, LoadUrlBeginEventArgs e)
		{
		}

		private void JsQuery_EventHandler(object sender, OnJsQueryEventArgs e)
		{
		}

		private void SetCanGoBack(bool canGoBack)
		{
		}

		private void SetCanGoForward(bool canGoForward)
		{
		}

		private void SetIsLoading(bool isLoading)
		{
		}

		private void GoButtonClick(object sender, EventArgs e)
		{
		}

		public void LoadUrl(string url)
		{
		}

		/// <summary>
		/// Every message goes straight to the base window procedure with no filtering.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
		}

		public void ShowThis()
		{
		}

		public void ExitQuadeDor()
		{
		}

		private void FrmMain_Paint(object sender, PaintEventArgs e)
		{
		}

		private void FrmMain_Resize(object sender, EventArgs e)
		{
		}

		private void FrmMain_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// components is never assigned in InitializeComponent, so the null check is what keeps
		/// disposal from throwing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while sizes and docking are set and resumed at the end, avoiding a
		/// layout pass per change. The container fills the 1366x652 client area, and the top panel
		/// is 3 pixels tall while the other side panels are zero-sized.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStripContainer = new ToolStripContainer();
			this.BottomToolStripPanel = new ToolStripPanel();
			this.TopToolStripPanel = new ToolStripPanel();
			this.RightToolStripPanel = new ToolStripPanel();
			this.LeftToolStripPanel = new ToolStripPanel();
			this.ContentPanel = new ToolStripContentPanel();
			this.toolStripContainer.SuspendLayout();
			base.SuspendLayout();
			this.toolStripContainer.Dock = DockStyle.Fill;
			this.toolStripContainer.Location = new Point(0, 0);
			this.toolStripContainer.Margin = Padding.Empty;
			this.toolStripContainer.Name = "toolStripContainer";
			this.toolStripContainer.Size = new Size(1366, 652);
			this.toolStripContainer.TabIndex = 0;
			this.BottomToolStripPanel.Dock = DockStyle.Bottom;
			this.BottomToolStripPanel.Location = new Point(0, 0);
			this.BottomToolStripPanel.Margin = Padding.Empty;
			this.BottomToolStripPanel.Name = "BottomToolStripPanel";
			this.BottomToolStripPanel.Orientation = Orientation.Horizontal;
			this.BottomToolStripPanel.Size = new Size(1366, 0);
			this.TopToolStripPanel.Dock = DockStyle.Top;
			this.TopToolStripPanel.Location = new Point(0, 0);
			this.TopToolStripPanel.Margin = Padding.Empty;
			this.TopToolStripPanel.Name = "TopToolStripPanel";
			this.TopToolStripPanel.Orientation = Orientation.Horizontal;
			this.TopToolStripPanel.Size = new Size(1366, 3);
			this.RightToolStripPanel.Dock = DockStyle.Right;
			this.RightToolStripPanel.Location = new Point(0, 0);
			this.RightToolStripPanel.Margin = Padding.Empty;
			this.RightToolStripPanel.Name = "RightToolStripPanel";
			this.RightToolStripPanel.Orientation = Orientation.Horizontal;
			this.RightToolStripPanel.Size = new Size(0, 0);
			this.LeftToolStripPanel.Dock = DockStyle.Left;
			this.LeftToolStripPanel.Location = new Point(0, 0);
			this.LeftToolStripPanel.Margin = Padding.Empty;
			this.LeftToolStripPanel.Name = "LeftToolStripPanel";
			this.LeftToolStripPanel.Orientation = Orientation.Horizontal;
			this.LeftToolStripPanel.Size = new Size(0, 0);
			this.ContentPanel.AutoSize = false;
			this.ContentPanel.Size = new Size(1366, 649);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Location = new Point(0, 0);
			base.Name = "FrmMain";
			base.ClientSize = new Size(1366, 652);
			base.Controls.Add(this.toolStripContainer);
			base.Controls.Add(this.TopToolStripPanel);
			base.Controls.Add(this.BottomToolStripPanel);
			base.Controls.Add(this.RightToolStripPanel);
			base.Controls.Add(this.LeftToolStripPanel);
			base.Activated += this.FrmMain_Load;
			base.Resize += this.FrmMain_Resize;
			base.Paint += this.FrmMain_Paint;
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
