/*
 * Result of the get-version call: base result code and trimmed XML plus a version string stored as
 * given.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the get-version-function. 
	/// </summary>
	public class EftVersionResult : EftResult
	{
		private string version;

		/// <summary>
		/// Default: code 0, empty version and empty XML.
		/// </summary>
		public EftVersionResult() : this(0, "", "")
		{
		}

		public EftVersionResult(int resultCode, string version) : this(resultCode, version, "")
		{
		}

		public EftVersionResult(int resultCode, string version, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
		{
			this.version = version;
		}

		public string getVersion() 
		{
			return version;
		}

		public void setVersion(string version) 
		{
			this.version = version;
		}
	}
}
