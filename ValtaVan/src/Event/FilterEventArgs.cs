/*
 * Carries one text string in a public field for event handlers.
 */
using System;

namespace ValtaVan.Event
{
	public class FilterEventArgs : EventArgs
	{
		public string mszText;

		public FilterEventArgs(string szText)
		{
			mszText = szText;
		}
	}
}
