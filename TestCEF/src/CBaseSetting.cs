using System.Configuration;

namespace MiniblinkCS
{
	/// <summary>
	/// The program's settings, read from appSettings in TestCEF.exe.config.
	/// </summary>
	public class CBaseSetting
	{
		/// <summary>
		/// Returns the Miniblink_Sign setting, or null where the config has none.
		/// </summary>
		public static string GetMiniblink_Sign()
		{
			return ConfigurationManager.AppSettings["Miniblink_Sign"];
		}
	}
}
