/*
 * Carries a text string, a delete-data flag and a DateTime in public fields, all set by the
 * constructor.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class SurveyDetailsEventArgs : EventArgs
	{
		public string mszText;
		public bool mbDeleteData;
		public DateTime mDateTime;

		public SurveyDetailsEventArgs(string szText, bool bDeleteData, DateTime dateTime)
		{
			mszText = szText;
			mbDeleteData = bDeleteData;
			mDateTime = dateTime;
		}
	}
}
