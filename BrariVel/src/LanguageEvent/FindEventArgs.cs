/*
 * Carries one find request's options from the find dialog to its handlers: case and whole-word
 * matching, direction, the column to search and the text.
 */
using System;
namespace BrariVel.LanguageEvent
{
    /// <summary>
    /// Search options FindForm sends with each find click.
    /// </summary>
    public class FindEventArgs : EventArgs
    {
        public FindEventArgs(bool bMatchCase, bool bMatchWholeWord, bool bForwards, string szColumn, string szText)
        {
            mbMatchCase = bMatchCase;
            mbMatchWholeWord = bMatchWholeWord;
            mbForwards = bForwards;
            mszColumn = szColumn;
            mszText = szText;
        }
        public bool mbMatchCase;
        public bool mbMatchWholeWord;
        /// <summary>
        /// True searches forwards and false searches backwards.
        /// </summary>
        public bool mbForwards;
        public string mszColumn;
        public string mszText;
    }
}
