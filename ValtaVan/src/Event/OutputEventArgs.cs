/*
 * Carries one file string in a public field for handlers.
 */
using System;

namespace ValtaVan.Event
{
	public class OutputEventArgs : EventArgs
	{
		public string mszFile;

		public OutputEventArgs(string szFile)
		{
			mszFile = szFile;
		}
	}
}
