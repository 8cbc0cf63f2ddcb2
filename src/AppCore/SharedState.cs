using System.IO;

namespace AppCore
{
	///<summary>
	/// Holds the state that the forms and the license code share
	///</summary>
	internal static class SharedState
	{
		internal static string PayloadPath;
		internal static string DocumentName;
		internal static string DocumentHeader;
		internal static string LicenseKey;
		internal static string ProductCode;
		internal static MemoryStream DecryptedBuffer = new MemoryStream();
	}
}
