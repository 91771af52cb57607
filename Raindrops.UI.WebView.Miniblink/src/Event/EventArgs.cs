using System;

namespace Raindrops.UI.WebView.Miniblink.Event
{
	/// <summary>
	/// Arguments of the browser's events; FrmMain's handlers read none of their members.
	/// </summary>
	public class NewWindowEventArgs : EventArgs
	{
	}

	public class DocumentReadyEventArgs : EventArgs
	{
	}

	public class LoadUrlBeginEventArgs : EventArgs
	{
	}

	public class OnJsQueryEventArgs : EventArgs
	{
	}
}
