/*
 * Carries one string, in a public field, to the handlers of an event.
 */
using System;

namespace CALVERENDataCollector.Event
{
	public class OutputEventArgs : EventArgs
	{
		public string mszFile;

		public OutputEventArgs (string szFile)
		{
			mszFile = szFile;
		}
	}
}
