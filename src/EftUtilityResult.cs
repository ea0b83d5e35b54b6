namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the utility-function. 
	/// </summary>
	public class EftUtilityResult : EftResult
	{
		/// <summary>
		/// The default is result code zero with empty additional parameters.
		/// </summary>
		public EftUtilityResult() : this(0, "")
		{
		}

		public EftUtilityResult(int resultCode) : this(resultCode, "")
		{
		}

		public EftUtilityResult(int resultCode, string xmlAdditionalParameters) : base(resultCode, xmlAdditionalParameters) 
		{
		}
	}
}
