/*
 * Carries one string, in a public field, to the handlers of an event.
 */
using System;

namespace CALVERENDataCollector.Event
{
	public class ReferenceEventArgs : EventArgs
	{
		public string mszReference;

		public ReferenceEventArgs (string szReference)
		{
			mszReference = szReference;
		}
	}
}
