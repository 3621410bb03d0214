/*
 * Holds a header and a list of menu configuration entries, and saves or loads them as one
 * BinaryFormatter stream. Entries are keyed by the pair of Name and RDMDisplay: AddMenuData skips
 * a pair already present, and DeleteSetting and RenameSetting act on the first entry matching the
 * pair. The static Read fills a caller's reference from a file. Write replaces the settings file
 * at the path that ApplicationFileManagement supplies, then calls BackupCreate on it. Failures are
 * logged through ExceptionLog and not rethrown, so callers see only a false result or an unchanged
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENSurveyData;
using System.Windows.Forms;
using CALVERENCommon.Utilities;
using CALVERENCommon.ExceptionLog;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.Resources;

namespace CALVERENCommon.CALVERENOptionData
{
    // option data used by mrxviewer to read/write menu options
    [Serializable]
    public class CALVERENOptionData : ISerializable
    {
        #region members

        private HeaderData mHeader;
        /// <summary>
        /// Entries in insertion order; the MenuData setter replaces the list as a whole, so entries
        /// set that way bypass the duplicate check in AddMenuData.
        /// </summary>
        private List<MenuConfigurationValue> mMenuData;

        #endregion

        #region constructors
       
        public CALVERENOptionData()
        {
            try
            {
                mHeader = new HeaderData("Option", 1, 0);
                mMenuData = new List<MenuConfigurationValue>();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.CALVERENOptionData", ex);
            }
        }
        #endregion

        #region ISerializable members

        /// <summary>
        /// Used by BinaryFormatter when reading; the keys must match those written in
        /// GetObjectData, and a missing key is logged and leaves the fields not yet reached null.
        /// </summary>
        public CALVERENOptionData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mHeader = (HeaderData)info.GetValue("Header", typeof(HeaderData));
                mMenuData = (List<MenuConfigurationValue>)info.GetValue("MenuData", typeof(List<MenuConfigurationValue>));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.CALVERENOptionData", ex);
            }

        }
        #endregion

        public bool NameExists(string szName)
        {
            try
            {
                // Matches on Name alone with ordinal equality, unlike the Name and RDMDisplay pair
                // used by the other lookups; if the list is null the error is logged and false is
                // returned.
                return !(mMenuData.FindIndex(f => f.Name == szName) == -1);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.NameExists", ex);
                return false;
            }
        }
        public void Clear()
        {
            try
            {
                mMenuData.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.Clear", ex);
            }
        }
        public void Debug()
        {
            Console.WriteLine("mMenuData {0}", mMenuData.Count);
        }
        #region static members
        /// <summary>
        /// Deserializes the whole object from szFile into data and returns true; a zero-length file
        /// also returns true but leaves data as it was. A missing file, or a stream that is not a
        /// CALVERENOptionData, is logged and returns false.
        /// </summary>
        public static bool Read(string szFile, ref CALVERENOptionData data)
        {
            try
            {
               
                FileStream fs = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter bf = new BinaryFormatter();

                if (fs.Length > 0)
                {
                    data = (CALVERENOptionData)bf.Deserialize(fs);
                   
                }
                fs.Close();
                fs.Dispose();
                return (true);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.Read", ex);
                return false;
            }
        }
        #endregion

        #region public Write
        /// <summary>
        /// Deletes any existing settings file, writes this object to that path, then calls
        /// BackupCreate on it; because the private Write logs rather than throws, BackupCreate
        /// still runs after a failed serialization.
        /// </summary>
        public void Write()
        {
            try
            {
                string pathMxViewer = ApplicationFileManagement.GetSetupTabSettingsFilePath();

                if (File.Exists(pathMxViewer) == true)
                {
                    File.Delete(pathMxViewer);
                }

                Write(pathMxViewer);
                Utilities.Utilities.BackupCreate(pathMxViewer);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.Write", ex);
            }

        }

        #endregion

        #region private

        private void Write(string szFile)
        {
            try
            {
                // FileMode.Create truncates an existing file, so the file holds only the object
                // serialized next.
                FileStream fs = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, this);
                fs.Close();
                fs.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.Write", ex);
            }
        }

        #endregion

        #region ISerializable members

        /// <summary>
        /// Writes the two fields under the keys the deserialization constructor reads; renaming
        /// either key makes files written before the change load with that field null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Header", mHeader);
                info.AddValue("MenuData", mMenuData);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.GetObjectData", ex);
            }
        }
        #endregion

        #region public AddMenuData

        public void AddMenuData(MenuConfigurationValue data)
        {
            try
            {
                // Case-sensitive, culture-aware comparison: an entry with Name "A" and RDMDisplay
                // "x" blocks another "A"/"x" but not "a"/"x" or "A"/"y".
                if (mMenuData.FindIndex(f => (string.Compare(f.Name, data.Name, false) == 0) &&
                                        (string.Compare(f.RDMDisplay, data.RDMDisplay, false) == 0)) == -1)
                {
                    mMenuData.Add(data);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.AddMenuData", ex);
            }
        }

        #endregion
        #region public DeleteSetting
        public void DeleteSetting(string szName, string szRDMDisplay)
        {
            try
            {
                // Only the first match is removed; entries added through AddMenuData never share a
                // pair, but a list assigned through MenuData may.
                int index = mMenuData.FindIndex(f => (string.Compare(f.Name, szName, false) == 0) &&
                                                (string.Compare(f.RDMDisplay, szRDMDisplay, false) == 0));
                if (index >= 0)
                {
                    mMenuData.RemoveAt(index);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.DeleteSetting", ex);
            }
        }
        #endregion

        #region public RenameSetting

        public void RenameSetting(string szName, string szRDMDisplay, string szNewName)
        {
            try
            {
                int index = mMenuData.FindIndex(f => (string.Compare(f.Name, szName, false) == 0) &&
                                                (string.Compare(f.RDMDisplay, szRDMDisplay, false) == 0));
                if (index >= 0)
                {
                    // Only Name changes, so afterwards the entry is found by szNewName together
                    // with the same szRDMDisplay.
                    mMenuData[index].Name = szNewName;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData.RenameSetting", ex);
            }

        }

        #endregion

        #region properties
        public HeaderData Header
        {
            get
            {
                return (mHeader);
            }
            set
            {
                mHeader = value;
            }
        }

        /// <summary>
        /// Returns the live list, so changes made through it go straight into what Write
        /// serializes.
        /// </summary>
        public List<MenuConfigurationValue> MenuData
        {
            get
            {
                return (mMenuData);
            }
            set
            {
                mMenuData = value;
            }
        }

        #endregion
    }
}
