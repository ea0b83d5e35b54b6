namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the init-library-function. 
	/// </summary>
	public class EftInitializeLibraryResult : EftResult
	{
		public EftInitializeLibraryResult() : this(0)
		{
		}

		/// <summary>
		/// Always passes an empty additional-parameters string to the base.
		/// </summary>
		public EftInitializeLibraryResult(int resultCode) : base(resultCode, "")
		{
		}
	}
}
