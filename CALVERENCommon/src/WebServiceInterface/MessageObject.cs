/*
 * Carries one message as a plain mutable object: sender, a single recipient, a timestamp split
 * into day, month, year, hour, minute and second, and the subject and body. MessageWorker builds
 * one per recipient and passes it to the background worker. Its DoWork handler then reads each
 * property back out as a separate argument to SendMessage. No property checks the value it is
 * given.
 */
using System;

namespace CALVERENCommon.WebServiceInterface
{
    public class MessageObject
    {
        /// <summary>
        /// MessageWorker returns before building this object when the username, sender or recipient
        /// is null or empty, so that path never stores an empty value in these fields.
        /// </summary>
        private string mszUsername;
        private string mszFrom;
        private string mszTo;
        
        /// <summary>
        /// The timestamp parts are kept as separate integers, matching the separate arguments that
        /// SendMessage takes. No range is checked here.
        /// </summary>
        private int mnDay;
        private int mnMonth;
        private int mnYear;
        private int mnHour;
        private int mnMinute;
        private int mnSecond;

        private string mszSubject;
        private string mszBody;

        /// <summary>
        /// A default instance holds empty strings and all-zero timestamp parts. Day 0 and month 0
        /// form no valid calendar date until they are set.
        /// </summary>
        public MessageObject()
        {
            mszUsername = String.Empty;
            mszFrom = String.Empty;
            mszTo = String.Empty;

            mnDay = 0;
            mnMonth = 0;
            mnYear = 0;
            mnHour = 0;
            mnMinute = 0;
            mnSecond = 0;

            mszSubject = String.Empty;
            mszBody = String.Empty;
        }

        /// <summary>
        /// Stores every argument exactly as given, so null strings or out-of-range date parts pass
        /// through unchanged.
        /// </summary>
        public MessageObject(string szUsername, string szFrom, string szTo, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody)
        {
            mszUsername = szUsername;
            mszFrom = szFrom;
            mszTo = szTo;

            mnDay = nDay;
            mnMonth = nMonth;
            mnYear = nYear;
            mnHour = nHour;
            mnMinute = nMinute;
            mnSecond = nSecond;

            mszSubject = szSubject;
            mszBody = szBody;
        }

        public string Username
        {
            set
            {
                mszUsername = value;
            }
            get
            {
                return mszUsername;
            }
        }

        public string From
        {
            set
            {
                mszFrom = value;
            }
            get
            {
                return mszFrom;
            }
        }

        public string To
        {
            set
            {
                mszTo = value;
            }
            get
            {
                return mszTo;
            }
        }

        /// <summary>
        /// When MessageWorker.Send fills it from DateTime.Now, the day runs from 1 to 31.
        /// </summary>
        public int Day
        {
            set
            {
                mnDay = value;
            }
            get
            {
                return mnDay;
            }
        }

        /// <summary>
        /// When filled from DateTime.Now, the month runs from 1 to 12.
        /// </summary>
        public int Month
        {
            set
            {
                mnMonth = value;
            }
            get
            {
                return mnMonth;
            }
        }

        public int Year
        {
            set
            {
                mnYear = value;
            }
            get
            {
                return mnYear;
            }
        }

        /// <summary>
        /// When filled from DateTime.Now, the hour uses the 24-hour range 0 to 23.
        /// </summary>
        public int Hour
        {
            set
            {
                mnHour = value;
            }
            get
            {
                return mnHour;
            }
        }

        public int Minute
        {
            set
            {
                mnMinute = value;
            }
            get
            {
                return mnMinute;
            }
        }

        public int Second
        {
            set
            {
                mnSecond = value;
            }
            get
            {
                return mnSecond;
            }
        }

        public string Subject
        {
            set
            {
                mszSubject = value;
            }
            get
            {
                return mszSubject;
            }
        }

        /// <summary>
        /// MessageWorker checks neither Body nor Subject before sending, so both may be empty or
        /// null.
        /// </summary>
        public string Body
        {
            set
            {
                mszBody = value;
            }
            get
            {
                return mszBody;
            }
        }
    }
}
