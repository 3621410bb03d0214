/*
 * MessageListRecord holds the text fields for one message row (sender, subject, timestamp, status
 * and body) plus two integer ids. MessageListData is a single shared object, reached through
 * Instance, that holds the list of these records and a FilesToRecover flag. Clear empties the
 * current list in place and lowers the flag.
 */
using System;

namespace ValtaVan.CALVERENData
{
    #region Structure
    /// <summary>
    /// Defines a single tracking unit message list gui element.
    /// </summary>
    public class MessageListRecord
    {
        #region Data Members
        private String mszFrom;
        private String mszSubject;
        /// <summary>
        /// The timestamp is kept as display text; nothing here parses or checks it.
        /// </summary>
        private String mszDateTimeStamp;
        private String mszStatus;
        private Int32 mnID;
        private Int32 mnMessageID;
        private String mszBody;
        #endregion

        #region Constructor / Destructor

        public MessageListRecord()
        {
            mszFrom = String.Empty;
            mszSubject = String.Empty;
            mszDateTimeStamp = String.Empty;
            mszStatus = String.Empty;
            // Both ids start at -1 rather than 0, so an unassigned record is distinguishable from
            // one with id 0.
            mnID = -1;
            mnMessageID = -1;
            mszBody = String.Empty;

        }
        #endregion

        #region Public Properties
        public String From
        {
            get { return mszFrom; }
            set { mszFrom = value; }
        }

        public String Subject
        {
            get { return mszSubject; }
            set { mszSubject = value; }
        }

        public String DateTimeStamp
        {
            get { return mszDateTimeStamp; }
            set { mszDateTimeStamp = value; }
        }

        public String Status
        {
            get { return mszStatus; }
            set { mszStatus = value; }
        }

        public Int32 ID
        {
            get { return mnID; }
            set { mnID = value; }
        }

        public Int32 MessageID
        {
            get { return mnMessageID; }
            set { mnMessageID = value; }
        }

        public String Body
        {
            get { return mszBody; }
            set { mszBody = value; }
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// This class contains all the Message List data that the UI is required to present
    /// </summary>
    public class MessageListData
    {
        #region Data Members
        private static MessageListData mInstance;
        private System.Collections.Generic.List<MessageListRecord> mMessageList;
        private bool mFilesToRecover;
        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Private, so Instance is the only way to get the shared object.
        /// </summary>
        private MessageListData()
        {
            mMessageList = new System.Collections.Generic.List<MessageListRecord>();
            mFilesToRecover = false;
        }
        #endregion

        #region Public Functions
        public static MessageListData Instance
        {
            get
            {
                // Lazy creation: built on the first read of Instance, and the same object is
                // returned after that.
                if (mInstance == null)
                {
                    mInstance = new MessageListData();
                }
                return mInstance;
            }
        }
        public void Clear()
        {
            // Empties the list object in place, so references obtained earlier through MessageList
            // see it empty.
            mMessageList.Clear();
            mFilesToRecover = false;
        }
        #endregion

        #region Public Properties
        public System.Collections.Generic.List<MessageListRecord> MessageList
        {
            get { return mMessageList; }
            // The setter replaces the list; Clear afterwards empties whichever list is current.
            set { mMessageList = value; }
        }

        public bool FilesToRecover
        {
            get { return mFilesToRecover; }
            set { mFilesToRecover = value; }
        }
        #endregion
    }
}
