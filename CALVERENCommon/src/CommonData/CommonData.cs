/*
 * Holds a user's account details plus helpers that format depths and dates for display. A User
 * gets its username and password from the registry or from its setters. GetUserRecord then sends
 * those two values to the web service and fills the other profile fields from its reply.
 * WriteToRegistry stores the credentials back, and FullAddress and Log join fields into one line.
 * Depth turns a metre value and a DepthFormat into text or unit names. CDate parses and prints
 * dates in the registry's current date format and orders them by calendar day.
 */
using CALVERENCommon.DataValidation;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using System;

namespace CALVERENCommon.CommonData
{
	/// <summary>
	/// The fields are public as well as exposed through properties, because they are passed by ref
	/// to the registry and web service calls, and properties cannot be passed that way.
	/// </summary>
	public class User
	{
		//Members
		public string mszUserName;				//username
		public string mszPassword;				//password
		public string mszRealName;				//Realname
		public string mszAccess;					//Access
		public string mszCompany;					//Company
		public string mszAddressLine1;
		public string mszAddressLine2;
		public string mszPostCode;
		public string mszCounty;
		public string mszCountry;
		public string mszTelephone;
		public string mszMobile;
		public string mszEcertCount;
		public string mszPrivilege;
		public string mszNotification;
		public string mszMarketingNotification;
		
		//Methods
		//Constrcutors
		public User()
		{
			// Every field starts empty rather than null, so FullAddress and Log can join parts
			// before anything is loaded.
			mszUserName = string.Empty;
			mszPassword = string.Empty;
			mszRealName = string.Empty;
			mszAccess = string.Empty;
			mszCompany = string.Empty;
			mszAddressLine1 = string.Empty;
			mszAddressLine2 = string.Empty;			
			mszPostCode = string.Empty;				
			mszCounty = string.Empty;					
			mszCountry = string.Empty;					
			mszTelephone = string.Empty;			
			mszMobile = string.Empty;						
			mszEcertCount = string.Empty;			
			mszPrivilege = string.Empty;				
			mszNotification = string.Empty;			
			mszMarketingNotification = string.Empty;
		}

        //Functions
        ///Read from registry
        public bool ReadFromRegistry()
		{
            // Stops at the first failed read. A username read that succeeded has already replaced
            // mszUserName, so false does not mean the object is unchanged.
            if (!CALVERENRegistry.CALVERENRegistry.Instance.GetUsername(ref mszUserName))
            {
                return false;
            }
            if (!CALVERENRegistry.CALVERENRegistry.Instance.GetPassword(ref mszPassword))
            {
                return false;
            }

            return true;
        }
		
		//Get user record
		public bool GetUserRecord()
		{
			try
			{
				// The service's error text lands here but is neither returned nor logged; callers
				// only see true or false.
				var szError = string.Empty;
				var sn = WebServiceInterface.WebServiceInterface.Instance.GetUserRecord(mszUserName,
				  mszPassword,
				  ref mszRealName,
				  ref mszAccess,
				  ref mszCompany,
				  ref mszAddressLine1,
				  ref mszAddressLine2,
				  ref mszPostCode,
				  ref mszCounty,
				  ref mszCountry,
				  ref mszTelephone,
				  ref mszMobile,
				  ref mszEcertCount,
				  ref mszPrivilege,
				  ref mszNotification,
				  ref mszMarketingNotification,
				  ref szError
				  );
				// Only -1 counts as failure; any other return value gives true.
				if(sn == -1)
				{
					return false;
				}

				return true;
			}
			catch(Exception ex)
			{
				// Any exception from the call is logged under this method's name and reported as
				// false.
				ExceptionLog.ExceptionLog.Instance.Write("User.GetUserRecord", ex);
				return false;
			}
		}
		
		//Set registry
		public bool WriteToRegistry()
		{
            // Writes the username and then the password, stopping at the first failure. A false
            // result can therefore leave a new username stored next to the old password.
            if (!CALVERENRegistry.CALVERENRegistry.Instance.SetUsername(mszUserName))
            {
                return false;
            }
            if (!CALVERENRegistry.CALVERENRegistry.Instance.SetPassword(mszPassword))
            {
                return false;
            }

            return true;
		}

		//Create full address
		public string FullAddress
		{
			get
			{
				var fAddress = string.Empty;
				fAddress = Company;

				if (!string.IsNullOrEmpty(AddressLine1))
				{
					fAddress = fAddress + "," + AddressLine1;
				}

				if (!string.IsNullOrEmpty(AddressLine2))
				{
					fAddress = fAddress + "," + AddressLine2;
				}

				if (!string.IsNullOrEmpty(County))
				{
					fAddress = fAddress + "," + County;
				}

				if (!string.IsNullOrEmpty(Country))
				{
					fAddress = fAddress + "," + Country;
				}

				if (!string.IsNullOrEmpty(PostCode))
				{
					fAddress = fAddress + "," + PostCode;
				}

				return fAddress;
			}
		}
		
		//Properties
		public string UserName 
		{
			get{return mszUserName;}
			set{mszUserName = value;}
		}
		public string Password 
		{
			get{return mszPassword;}
			set{mszPassword = value;}
		}
		public string RealName 
		{
			get{return mszRealName;}
			set{mszRealName = value;}
		}
		public string Access 
		{
			get{return mszAccess;}
			set{mszAccess = value;}
		}
		public string Company 
		{
			get{return mszCompany;}
			set{mszCompany = value;}
		}
		public string AddressLine1 
		{
			get{return mszAddressLine1;}
			set{mszAddressLine1 = value;}
		}
		public string AddressLine2 
		{
			get{return mszAddressLine2;}
			set{mszAddressLine2 = value;}
		}
		public string PostCode 
		{
			get{return mszPostCode;}
			set{mszPostCode = value;}
		}
		public string County 
		{
			get{return mszCounty;}
			set{mszCounty = value;}
		}
		public string Country 
		{
			get{return mszCountry;}
			set{mszCountry = value;}
		}
		public string Telephone 
		{
			get{return mszTelephone;}
			set{mszTelephone = value;}
		}
		public string Mobile 
		{
			get{return mszMobile;}
			set{mszMobile = value;}
		}
		public string EcertCount 
		{
			get{return mszEcertCount;}
			set{mszEcertCount = value;}
		}
		public string Privilege 
		{
			get{return mszPrivilege;}
			set{mszPrivilege = value;}
		}
		public string Notification 
		{
			get{return mszNotification;}
			set{mszNotification = value;}
		}
		public string MarketingNotification 
		{
			get{return mszMarketingNotification;}
			set{mszMarketingNotification = value;}
		}

		//General log
		public string Log
		{
			// Joins fields with " ; " and puts a fixed mask where the password would be. The real
			// name, Ecert count, privilege and notification fields are left out.
			get{
				return mszUserName + 
					" ; " + 
					"********" + 
					" ; " +
					mszAccess + 
					" ; " +
					mszCompany + 
					" ; " +
					mszAddressLine1 + 
					" ; " +
					mszAddressLine2 + 
					" ; " +
					mszPostCode + 
					" ; " +
					mszCounty + 
					" ; " +
					mszCountry + 
					" ; " +
					mszTelephone + 
					" ; " +
					mszMobile;
			}
		}
		
	}

	//Depth converter class
    public class Depth
	{
		//Methods
		public static string GetFormatString(DepthFormat format)
		{
			// Returns the same strings GetFormat accepts, so GetFormat(GetFormatString(f)) gives
			// back f for each of the four named values. Any other value maps to centimetres.
			try
			{
				var ret = string.Empty;
				switch (format)
				{
					default:
						ret = "centimetres";
						break;
					case DepthFormat.metres:
						ret = "metres";
						break;
					case DepthFormat.centimetres:
						ret = "centimetres";
						break;
					case DepthFormat.inches:
						ret = "inches";
						break;
					case DepthFormat.feetinches:
						ret = "feetinches";
						break;
				}
				return ret;
			}
			catch
			{
				return "centimetres";
			}
		}

		/// <summary>
		/// Any value outside the four named formats gets the centimetre label, matching
		/// GetFormatString.
		/// </summary>
		public static string GetUnits(DepthFormat format)
		{
			try
			{
				var ret = string.Empty;
				switch (format)
				{
					default:
						ret = "(cm)";
						break;
					case DepthFormat.metres:
						ret = "(m)";
						break;
					case DepthFormat.centimetres:
						ret = "(cm)";
						break;
					case DepthFormat.inches:
						ret = "(in)";
						break;
					case DepthFormat.feetinches:
						ret = "(ft/in)";
						break;
				}
				return ret;
			}
			catch
			{
				return "(cm)";
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the four names; null, empty or unknown text returns
		/// centimetres.
		/// </summary>
		public static DepthFormat GetFormat(string szFormat)
		{
			try
			{
				if (string.Compare(szFormat, "metres") == 0)
				{
					return DepthFormat.metres;
				}

				if (string.Compare(szFormat, "centimetres") == 0)
				{
					return DepthFormat.centimetres;
				}

				if (string.Compare(szFormat, "inches") == 0)
				{
					return DepthFormat.inches;
				}

				if (string.Compare(szFormat, "feetinches") == 0)
				{
					return DepthFormat.feetinches;
				}

				return DepthFormat.centimetres;
			}
			catch
			{
				return DepthFormat.metres;
			}
		}

		/// <summary>
		/// Treats fValue as metres. Centimetres and inches are floored, and metres keeps two
		/// decimals in the current culture's format. Example: 1.0 gives 100, 1.00, 39" for inches
		/// and 3'3" for feet-inches, because 39.37 inches mod 12 is 3.37 and 3.28 feet floors to 3.
		/// </summary>
		public static string ConvertToDepthFormat(float fValue, DepthFormat format)
		{
			try
			{
				var ret = string.Empty;
				var fCentimetres = fValue *100.0f;
				var fMetres = fValue;
				// These factors are inches per metre and, below, feet per metre.
				var fInches = fValue *39.37008f;

				var fFeetInches = fValue *39.37008f;
				// Keeps only the inches left over past whole feet; the whole feet come separately
				// from fFeet.
				fFeetInches %= 12.0f;
				var fFeet = fValue *3.28084f;
				
				switch (format)
				{
					default:
						ret = Math.Floor(fCentimetres).ToString();
						break;
					case DepthFormat.metres:
						ret = fMetres.ToString("0.00");
						break;
					case DepthFormat.centimetres:
						ret = Math.Floor(fCentimetres).ToString();
						break;
					case DepthFormat.inches:
						ret = Math.Floor(fInches).ToString() + "\"";
						break;
					case DepthFormat.feetinches:
						ret = Math.Floor(fFeet) + "'" + Math.Floor(fFeetInches) + "\"";
						break;
				}
				return ret;
			}
			catch
			{
				return string.Empty;
			}
		}
	}

	//Date conveter class
    public class CDate : IComparable
	{
        //Variables
        private Date mDate;

		//Methods
		public CDate()
		{
			mDate = new Date();
		}
		/// <summary>
		/// The text is parsed with the date format the registry holds at construction time.
		/// </summary>
		public CDate(string szDate)
		{
			mDate = new Date();
			var format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
			mDate.ConvertStringToDate(szDate, format);
		}

		/// <summary>
		/// The format is read again on every call, so the same CDate prints differently if the
		/// registry setting changes.
		/// </summary>
		public override string ToString()
		{
			var format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
			return mDate.ConvertDateToString(format);
		}

        //Properties
        public Date Date
        {
            get { return mDate; }
            set { mDate = value; }
        }

        /// <summary>
        /// Compares calendar days only, through DateTime values built from year, month and day. A
        /// non-CDate argument, null included, throws ArgumentException. A year, month or day that
        /// DateTime rejects makes its constructor throw.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj is CDate)
            {
                CDate objDate = (CDate)obj;
                Date date = objDate.Date;
                
                DateTime t1 = new DateTime((int)mDate.Year, (int)mDate.Month, (int)mDate.Day);
                DateTime t2 = new DateTime((int)date.Year, (int)date.Month, (int)date.Day);
                
                return t1.CompareTo(t2);
            }

            throw new ArgumentException("object is not a MyDate");
        }
    }
}
