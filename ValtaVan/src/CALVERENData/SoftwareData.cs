/*
 * Keeps one status flag for the software screen in a single shared object, created the first time
 * Instance is read. Clear returns the flag to false.
 */
namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// This class contains all the Software data that the UI is required to present
    /// </summary>
    public class SoftwareData
    {
        #region Data Members
        private static SoftwareData mInstance;
        private bool mStatus;
        #endregion

        #region Constructor / Destructor
        private SoftwareData()
        {
            mStatus = false;
        }
        #endregion

        #region Public Functions
        public static SoftwareData Instance
        {
            get
            {
                // Lazy creation: the first read builds the object, and later reads return the same
                // one.
                if (mInstance == null)
                {
                    mInstance = new SoftwareData();
                }
                return mInstance;
            }
        }
        public void Clear()
        {
            mStatus = false;
        }
        #endregion

        #region Public Properties
        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
        #endregion
    }
}
