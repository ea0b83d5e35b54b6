/*
 * Parameter for callback registration: a CallbackInterface object with event and option id values,
 * fixed at construction and only readable afterwards.
 */
namespace PepperAssembly
{
	/// <summary>
	/// This class encapsulates the config of the register callback function. 
	/// </summary>
	public class EftRegisterCallbackParam : EftParam
	{
		private CallbackInterface cCallback;
		private uint uEventIds;
		private uint uOptionIds;

        /// <summary>
        /// Always passes empty extra XML to the base; the callback object is stored as given, null
        /// included.
        /// </summary>
        public EftRegisterCallbackParam(CallbackInterface p_cCallback, uint uEventIds, uint uOptionIds)
            : base("")
        {
			cCallback = p_cCallback;
			this.uEventIds = uEventIds;
			this.uOptionIds = uOptionIds;
		}

		public CallbackInterface getCallbackInterface() 
		{
			return cCallback;
		}
		
		public uint getEventIds() 
		{
			return uEventIds;
		}

		public uint getOptionIds() 
		{
			return uOptionIds;
		}
	}
}
