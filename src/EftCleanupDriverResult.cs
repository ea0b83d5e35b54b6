namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the cleanup-driver-function. 
	/// </summary>
	public class EftCleanupDriverResult : EftResult
	{
		public EftCleanupDriverResult() : this(0)
		{
		}

		/// <summary>
		/// Always passes an empty additional-parameters string to the base.
		/// </summary>
		public EftCleanupDriverResult(int resultCode) : base(resultCode, "")
		{
		}
	}
}
