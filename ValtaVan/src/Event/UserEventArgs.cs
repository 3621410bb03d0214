/*
 * Wraps one User object in a public field for handlers.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class UserEventArgs : EventArgs
	{
		public User mUser;


		public UserEventArgs(User user)
		{
			mUser = user;
		}
	}
}
