/*
 * Collects terminal entries in insertion order; add builds an immutable EftGetTerminalEntry from
 * three values, and getTerminals hands out the list itself, not a copy, so callers' changes to it
 * show up here.
 */
using System.Collections.Generic;

namespace PepperAssembly
{
    /// <summary>
    /// Read-only entry: values are fixed by the constructor and have no setters.
    /// </summary>
    public class EftGetTerminalEntry
    {
        private int payTermType;
        private string terminalDescription;
        private string version;

        public EftGetTerminalEntry(int payTermType, string terminalDescription, string version)
        {
            this.payTermType = payTermType;
            this.terminalDescription = terminalDescription;
            this.version = version;
        }

        public int getPayTermType()
        {
            return payTermType;
        }

        public string getTerminalDescription()
        {
            return terminalDescription;
        }

        public string getVersion()
        {
            return version;
        }
    }

	/// <summary>
	/// This class encapsulates the result data of the get-terminal-function. 
	/// </summary>
    public class EftGetTerminalResult
    {
        private List<EftGetTerminalEntry> list = new List<EftGetTerminalEntry>();

    	/// <summary>
    	/// The ret argument becomes the entry's payTermType; duplicates are kept as separate
    	/// entries.
    	/// </summary>
    	public void add(int ret, string terminalDescription, string version)
    	{
    	    list.Add(new EftGetTerminalEntry(ret, terminalDescription, version)); 
    	}

        public List<EftGetTerminalEntry> getTerminals()
    	{
    	    return list;
    	}
    }
}
