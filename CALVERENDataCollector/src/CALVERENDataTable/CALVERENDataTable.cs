/*
 * Lazily creates one shared instance holding a DataTable plus row and column counts as public
 * fields. Every caller of Instance reads and writes that same object, so the counts stay in step
 * with the table only if callers update them.
 */
using System;
using System.Data;

using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.CALVERENDataTable
{
    public class CALVERENDataTable
    {
		#region " Singleton "
		private static CALVERENDataTable mInstance;
        public static CALVERENDataTable Instance
        {
            get
            {
                // The first access builds the instance, and every later access returns that same
                // object.
                if (mInstance == null)
                {
					mInstance = new CALVERENDataTable();
                }

                return mInstance;
            }
        }

        private CALVERENDataTable()
		{
			try
			{
				mDataTable	= new DataTable ();
				mRows		= 0;
				mColumns	= 0;
			}
			catch (Exception ex)
			{
				// If construction throws, the error is only logged and the instance is still
				// returned.
				ExceptionLog.Instance.Write ("CALVERENDataTable.CALVERENDataTable", ex);
			}
        }
        #endregion

        public DataTable	mDataTable;
		public int		    mRows;
		public int          mColumns;      
   }
}
