/*
 * Bridges native callbacks into managed code: RegisterCallback hands NativeCallbackHandler to the
 * native registration call, and each native call then asks the subclass's Callback for a reply and
 * copies its bytes into the native buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text;

namespace PepperAssembly
{
    /// <summary>
    /// Abstract class interface definition for callback from EFTSERV
    /// </summary>
    public abstract class CallbackInterface
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NativeCallback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest, IntPtr strXmlResponse, IntPtr pCustomUserData);

        [DllImport("pepper.dll", EntryPoint = "eftRegisterCallback")]
        private static extern int eftRegisterCallback(uint uEventIds, uint uOptionIds, NativeCallback pCallback, IntPtr pCustomUserData);

        /// <summary>
        /// Holds the delegate so it stays reachable for the garbage collector while native code can
        /// still call it.
        /// </summary>
        private NativeCallback m_nativeCallback;

        public abstract string Callback(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest);

        private void NativeCallbackHandler(uint uEventId, uint uOptionId, uint uInstanceId, string strXmlRequest, IntPtr strXmlResponse, IntPtr pCustomUserData)
        {
            string managedResponse = Callback(uEventId, uOptionId, uInstanceId, strXmlRequest);
            byte[] bytearray = Encoding.Default.GetBytes(managedResponse);
            Debug.Assert(bytearray.Length < 2048);
            // The assert runs only in debug builds; otherwise a reply longer than 2047 bytes, say
            // 3000, is cut to its first 2047.
            Marshal.Copy(bytearray, 0, strXmlResponse, Math.Min(bytearray.Length, 2047));
        }

        public int RegisterCallback(uint uEventIds, uint uOptionIds)
        {
            m_nativeCallback = NativeCallbackHandler;
            return eftRegisterCallback(uEventIds, uOptionIds, m_nativeCallback, IntPtr.Zero);
        }
    }
}
