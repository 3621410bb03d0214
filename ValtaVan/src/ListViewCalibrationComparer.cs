/*
 * Orders ListViewItem rows by one column: column 0 is parsed as a date in the format read from
 * CALVERENRegistry and compared chronologically, and any other column is compared as
 * case-insensitive text. The caller sets SortColumn and Order, and Compare reads both on every
 * call. While Order stays at SortOrder.None, every pair counts as equal.
 */
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

using CALVERENCommon.CALVERENRegistry;

namespace ValtaVan
{
    public class ListViewCalibrationComparer : IComparer
    {
        /// <summary>
        /// Index into SubItems of the compared column; 0 selects the date path, and an index past a
        /// row's subitem count makes the SubItems indexer throw.
        /// </summary>
        private int mColumnToSort;
        /// <summary>
        /// Starts as None, so Compare returns 0 for every pair until a caller sets Order.
        /// </summary>
        private SortOrder mOrderOfSort;
        private CaseInsensitiveComparer mObjectCompare;

        /// <summary>
        /// Defaults are column 0, no order, and a comparer that ignores case using the current
        /// thread culture.
        /// </summary>
        public ListViewCalibrationComparer()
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
            if (mColumnToSort == 0)
            {
                string strDateFormat = string.Empty;
                // The format string is filled through the ref argument, and it is fetched again on
                // every comparison.
                CALVERENRegistry.Instance.GetDateFormat(ref strDateFormat);
                // Both texts must match the format exactly; otherwise ParseExact throws
                // FormatException, which nothing in Compare catches.
                System.DateTime date1 = System.DateTime.ParseExact(listviewX.SubItems[mColumnToSort].Text, 
                    strDateFormat, CultureInfo.InvariantCulture);
                System.DateTime date2 = System.DateTime.ParseExact(listviewY.SubItems[mColumnToSort].Text,
                    strDateFormat, CultureInfo.InvariantCulture);
                compareResult = System.DateTime.Compare(date1, date2);
            }
            else
            {
                // Text ignores case here, so "abc" and "ABC" compare as 0.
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
