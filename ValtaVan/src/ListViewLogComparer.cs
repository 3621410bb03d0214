/*
 * Orders log rows by their first column only, always ascending. The texts are parsed as dates in
 * the registry's format and compared chronologically, and the comparison falls back to plain
 * string order when parsing fails.
 */
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using CALVERENCommon.CALVERENRegistry;

namespace ValtaVan
{
    public class ListViewLogComparer : IComparer
    {
        public ListViewLogComparer()
        {
        }

        #region IComparer Members

        public int Compare(object x, object y)
        {
            // This starting value never reaches the return, because either the try or the catch
            // assigns compareResult.
            int compareResult = -1;

            // Any exception here, including when only one row's text fails to parse, sends both
            // texts to string.Compare, which uses the current culture and is case-sensitive.
            try
            {
                // Compare the two items
                string strDateFormat = string.Empty;
                CALVERENRegistry.Instance.GetDateFormat(ref strDateFormat);
                System.DateTime date1 = System.DateTime.ParseExact(((ListViewItem)x).SubItems[0].Text, strDateFormat, CultureInfo.InvariantCulture);
                System.DateTime date2 = System.DateTime.ParseExact(((ListViewItem)y).SubItems[0].Text, strDateFormat, CultureInfo.InvariantCulture);
                compareResult = System.DateTime.Compare(date1, date2);
            }
            catch
            {
                compareResult = string.Compare(((ListViewItem)x).SubItems[0].Text, ((ListViewItem)y).SubItems[0].Text);
            }

            return compareResult;
        }
        #endregion
    }
}
