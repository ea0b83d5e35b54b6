namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the finalize-library-function. 
	/// </summary>
	public class EftFinalizeLibraryResult : EftResult
	{
		public EftFinalizeLibraryResult() : this(0)
		{
		}

		/// <summary>
		/// Always passes an empty additional-parameters string to the base.
		/// </summary>
		public EftFinalizeLibraryResult(int resultCode) : base(resultCode, "")
		{
		}
	}
}
