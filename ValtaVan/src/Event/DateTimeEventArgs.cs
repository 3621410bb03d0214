/*
 * Carries old and new DateFormat values and old and new time-zone strings in public fields, set
 * once by the constructor.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class DateTimeEventArgs : EventArgs
	{
		public DateFormat mOldFormat;
		public DateFormat mNewFormat;
		public string mOldTimeZone;
		public string mNewTimeZone;


		public DateTimeEventArgs(DateFormat oldFormat, DateFormat newFormat, string szOldTimeZone, string szNewTimeZone)
		{
			mOldFormat = oldFormat;
			mNewFormat = newFormat;
			mOldTimeZone = szOldTimeZone;
			mNewTimeZone = szNewTimeZone;
		}
	}
}
