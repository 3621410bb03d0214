using System;
using System.Collections;
using System.Windows.Forms;

using CALVERENCommon.CALVERENRegistry;      // CALVERENRegistry.Instance.GetDateFormat();

namespace CALVERENDataCollector.DataFilterForm
{
    /// <summary>
    /// Sorts date nodes (level 2) by calendar and all other nodes by culture-sensitive text.
    /// </summary>
    public class DataFilterTreeViewComparer : IComparer
    {
        public DataFilterTreeViewComparer( )
        {
        }

        public int Compare( object x, object y )
        {
            // Default.
            int treeViewCompare = -1;

            // Values.
            TreeNode nodeX = (TreeNode)x;
            TreeNode nodeY = (TreeNode)y;

            try
            {
                // The comparer picks up the dates as they are parsed.
                // We need to identify from the the format that string (nodeX.Text) is a date.
                // If so we convert back to DateTime and then do the compare.  This way we
                // will get the correct order.
                
                // Normally serial numbers are the first items (levels) to be parsed therefore
                // we have identified were the dates are.

                if (nodeX.Level == 2)
                {
                    // We are part of a date.
                    string format = string.Empty;
                    CALVERENRegistry.Instance.GetDateFormat(ref format);
                    // The format is read from the registry on every comparison. With "dd/MM/yy",
                    // "02/01/24" (2 January) sorts before "01/02/24" (1 February), though as text
                    // it would come after.
                    DateTime nodeDateX = DateTime.ParseExact(nodeX.Text, format, System.Globalization.CultureInfo.InvariantCulture);
                    DateTime nodeDateY = DateTime.ParseExact(nodeY.Text, format, System.Globalization.CultureInfo.InvariantCulture);
                    treeViewCompare = DateTime.Compare(nodeDateX, nodeDateY);
                }
                else
                {
                    treeViewCompare = String.Compare(nodeX.Text, nodeY.Text);
                }
            }
            catch
            {
                // Text that does not parse in the format falls back to a plain string comparison.
                treeViewCompare = String.Compare(nodeX.Text, nodeY.Text);
            }

            return treeViewCompare;
        }
    }
}
