namespace Raindrops.UI.WebView.Miniblink.PInvoke
{
	/// <summary>
	/// MbAsynRequestState native enum
	/// </summary>
	public enum MbAsynRequestState
	{
		kMbAsynRequestStateOk = 0,
		kMbAsynRequestStateFail = 1
	}

	/// <summary>
	/// Native memory buffer; the callbacks only point to it.
	/// </summary>
	public struct mbMemBuf
	{
	}

	/// <summary>
	/// Native drag data item; mbWebDragData only points to it.
	/// </summary>
	public struct Item
	{
	}
}
