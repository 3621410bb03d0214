/*
 * Holds one log description for LogWorker, which passes it as the background worker argument to
 * the web service log call.
 */
using System;

namespace CALVERENCommon.WebServiceInterface
{
    public class LogObject
    {
        private string mszDescription;

        public LogObject()
        {
            // Starts empty rather than null, so a default instance reads back an empty
            // description.
            mszDescription = String.Empty;
        }

        public LogObject(string szDescription)
        {
            mszDescription = szDescription;
        }

        public string Description
        {
            set
            {
                mszDescription = value;
            }
            get
            {
                return mszDescription;
            }
        }
    }
}
