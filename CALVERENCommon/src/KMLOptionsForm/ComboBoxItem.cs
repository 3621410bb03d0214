/*
 * Pairs the text a combo box shows with a string tag. ToString returns Text, which Windows Forms
 * lists display when no display member is set.
 */
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.Windows.Forms;

namespace CALVERENCommon.KMLOptionsForm
{
    public class ComboBoxItem
    {
        //Class constructor
        public ComboBoxItem(string szText, string szTag)
        {
            Text = szText;
            Tag = szTag;
        }
        //Class properties
        public string Text { get; set; }
        public string Tag { get; set; }
        //Override for visual
        public override string ToString()
        {
            return Text;
        }
    }
}
