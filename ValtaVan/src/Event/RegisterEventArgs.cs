/*
 * Carries a serial number, registration date and purchase date, all as plain strings, so any date
 * parsing falls to the handler.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class RegisterEventArgs : EventArgs
	{
		public string mszSerialNumber;
		public string mszRegistrationDate;
		public string mszPurchaseDate;


		public RegisterEventArgs(string szSerialNumber, string szRegistrationDate, string szPurchaseDate)
		{
			mszSerialNumber = szSerialNumber;
			mszRegistrationDate = szRegistrationDate;
			mszPurchaseDate = szPurchaseDate;
		}
	}
}
