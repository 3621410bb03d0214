/*
 * Holds one entry as LanguageXml uses it: Name is a Field element's name attribute and Tag is the
 * text of its Value child; note the constructor takes the name first.
 */
namespace CALVERENCommon.LanguageData
{
    public class LanguageTranslation
    {
        private string mszTag;
        private string mszName;

        public LanguageTranslation()
        {
            mszName = string.Empty;
            mszTag = string.Empty;
        }

        public LanguageTranslation(string szName, string szTag)
        {
            mszName = szName;
            mszTag = szTag;
        }

        public string Tag
        {
            get { return mszTag; }
            set { mszTag = value; }
        }

        public string Name
        {
            get { return mszName; }
            set { mszName = value; }
        }
    }
}
