/*
 * Stores the caller's string List by reference, not as a copy.
 */
using System;
using System.Collections.Generic;

namespace ValtaVan.Event
{
	public class MessageToEventArgs : EventArgs
	{
		public List<string> mszUsers;

		public MessageToEventArgs(List<string> szUsers)
		{
			mszUsers = szUsers;
		}
	}
}
