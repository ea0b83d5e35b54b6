namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the init-library-function. 
	/// </summary>
	public class EftInitializeLibraryParam
	{
		/// <summary>
		/// This class does not derive from EftParam, so it carries no additional parameters.
		/// </summary>
		private uint uReserved;

		/// <summary>
		/// The default reserved value is zero.
		/// </summary>
		public EftInitializeLibraryParam() : this(0)
		{
		}

		
		public EftInitializeLibraryParam(uint uReserved)
		{
			this.uReserved = uReserved;
		}

		public uint getReserved() 
		{
			return uReserved;
		}

		public void setReserved(uint uReserved) 
		{
			this.uReserved = uReserved;
		}
	}
}
