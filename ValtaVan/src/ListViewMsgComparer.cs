/*
 * Orders message rows by one column. Column 3 holds date-and-time text, parsed with the registry's
 * date format plus " HH:mm:ss" and compared chronologically; any other column is compared as
 * case-insensitive text. The caller sets SortColumn and Order, and Compare reads both on every
 * call. While Order stays at SortOrder.None, every pair counts as equal.
 */
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

using CALVERENCommon.CALVERENRegistry;

namespace ValtaVan
{
    public class ListViewMsgComparer : IComparer
    {
        /// <summary>
        /// Index into SubItems of the compared column; only 3 takes the date path, and an index
        /// past a row's subitems makes the indexer throw.
        /// </summary>
        private int mColumnToSort;
        /// <summary>
        /// Starts as None, so Compare returns 0 for every pair until a caller sets Order.
        /// </summary>
        private SortOrder mOrderOfSort;
        private CaseInsensitiveComparer mObjectCompare;

        // Constructor
        public ListViewMsgComparer()
        {
            mColumnToSort = 0;
            mOrderOfSort = SortOrder.None;
            mObjectCompare = new CaseInsensitiveComparer();
        }

        #region IComparer Members

        public int Compare(object x, object y)
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Compare the two items
            string strDateFormat = string.Empty;
            // The format is fetched on every call, even when the column is not 3 and the value
            // goes unused.
            CALVERENRegistry.Instance.GetDateFormat(ref strDateFormat);
            // With a registry format of dd/MM/yyyy the pattern becomes dd/MM/yyyy HH:mm:ss, so
            // cells need a 24-hour time with seconds after a single space; otherwise ParseExact
            // throws FormatException, which nothing here catches.
            if (mColumnToSort == 3) // DateTime
            {
                System.DateTime date1 = System.DateTime.ParseExact(listviewX.SubItems[3].Text, 
                    strDateFormat+" HH:mm:ss", CultureInfo.InvariantCulture);
                System.DateTime date2 = System.DateTime.ParseExact(listviewY.SubItems[3].Text,
                    strDateFormat + " HH:mm:ss", CultureInfo.InvariantCulture);
                compareResult = System.DateTime.Compare(date1, date2);
            }
            else
            {
                // Text ignores case using the current thread culture, so "abc" and "ABC" compare
                // as 0.
                compareResult = mObjectCompare.Compare(listviewX.SubItems[mColumnToSort].Text,
                           listviewY.SubItems[mColumnToSort].Text);
            }

            // Calculate correct return value based on object comparison
            if (mOrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return typical result of compare operation
                return compareResult;
            }
            else if (mOrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }

        /// <summary>
        /// Compare reads this on each call, so setting it between sorts changes the next sort
        /// without needing a new comparer.
        /// </summary>
        public int SortColumn
        {
            set
            {
                mColumnToSort = value;
            }
            get
            {
                return mColumnToSort;
            }
        }

        /// <summary>
        /// For example, a raw result of -1 is returned as -1 when Ascending and as 1 when
        /// Descending.
        /// </summary>
        public SortOrder Order
        {
            set
            {
                mOrderOfSort = value;
            }
            get
            {
                return mOrderOfSort;
            }
        }

        #endregion
    }
}
