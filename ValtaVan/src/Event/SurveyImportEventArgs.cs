/*
 * Carries a survey reference, a serial number and a DateTime in public fields, copied unchanged
 * from the constructor arguments.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class SurveyImportEventArgs : EventArgs
	{
		public string mszSurveyReference;
		public string mszSerialNumber;
		public DateTime mDateTime;

		public SurveyImportEventArgs(string szSurveyReference, string szSerialNumber, DateTime dateTime)
		{
			mszSurveyReference = szSurveyReference;
			mszSerialNumber = szSerialNumber;
			mDateTime = dateTime;
		}
	}
}
