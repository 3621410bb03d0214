/*
 * Carries one reference string in a public field for handlers.
 */
using System;

namespace ValtaVan.Event
{
	public class ReferenceEventArgs : System.EventArgs
	{
		public string mszReference;


		public ReferenceEventArgs(string szReference)
		{
			mszReference = szReference;
		}
	}
}
