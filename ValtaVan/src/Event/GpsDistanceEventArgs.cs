/*
 * Carries one boolean in a public field, copied from the constructor argument.
 */
using System;

namespace ValtaVan.Event
{
	public class GpsDistanceEventArgs : EventArgs
	{
		public bool mbRelativeToPreviousPoint;


		public GpsDistanceEventArgs(bool bRelativeToPreviousPoint)
		{
			mbRelativeToPreviousPoint = bRelativeToPreviousPoint;
		}
	}
}
