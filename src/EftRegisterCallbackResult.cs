namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the result data of the register-callback-function. 
	/// </summary>
	public class EftRegisterCallbackResult : EftResult
	{
		public EftRegisterCallbackResult() : this(0)
        {
		}

		/// <summary>
		/// Always passes an empty additional-parameters string to the base.
		/// </summary>
		public EftRegisterCallbackResult(int resultCode) : base(resultCode, "") 
		{
		}
	}
}
