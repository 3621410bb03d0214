/*
 * Keeps a calibration and validation history for each unit, keyed by serial number, and saves it
 * to a file with BinaryFormatter through custom ISerializable members. The Add overloads create a
 * history entry for an unknown serial number, then either merge or replace that unit's records,
 * matching them by issue date. The Delete methods remove records by date and drop a unit's entry
 * once both of its lists are empty. Read loads a whole object from a given file into a ref
 * parameter, while the public Write replaces the calibration file, serializes this instance into
 * it and then makes a backup. All constructors and methods catch exceptions and log them to the
 * shared ExceptionLog instance, returning false or -1 where a result is expected.
 */
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// The serialization constructor and GetObjectData must use the same keys, "Header" and
    /// "CalibrationHistory". Renaming either key stops existing files from loading.
    /// </summary>
    [Serializable]
    public class CALVERENCalibrationData : ISerializable
    {

        //################################################################################################
        // Members
        //

        private HeaderData mHeader;
        /// <summary>
        /// The Add overloads keep this list to one entry per exact serial number. Existence checks
        /// use case-sensitive ==, but the update loops use a case-insensitive String.Compare. For
        /// example, with "AB1" stored, adding "ab1" creates a new "ab1" entry, and the loop then
        /// updates both entries.
        /// </summary>
        private List<UnitCalibrationHistoryData> mCalibrationHistory;

        public HeaderData Header
        {
            get { return mHeader; }
            set { mHeader = value; }
        }
        public List<UnitCalibrationHistoryData> CalibrationHistory
        {
            get { return mCalibrationHistory; }
            set { mCalibrationHistory = value; }
        }

        //################################################################################################
        // Constructor(s)
        //

        public CALVERENCalibrationData()
        {
            try
            {
                this.mHeader = new HeaderData("Calibration", 1u, 0u);
                this.mCalibrationHistory = new List<UnitCalibrationHistoryData>();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.CALVERENCalibrationData", e);
            }
        }

        /// <summary>
        /// BinaryFormatter calls this during Read. If GetValue throws, the error is logged and the
        /// fields stay null. Later calls then fail inside their own catch blocks, so
        /// SerialNumberCount, for example, returns -1.
        /// </summary>
        public CALVERENCalibrationData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mHeader = (HeaderData)info.GetValue("Header", typeof(HeaderData));
                mCalibrationHistory = (List<UnitCalibrationHistoryData>)info.GetValue("CalibrationHistory", typeof(List<UnitCalibrationHistoryData>));
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.CALVERENCalibrationData", e);
            }
        }

        //################################################################################################
        // Method(s)
        //

        public void Clear()
        {
            try
            {
                // Only the history list is emptied. Header keeps its current value.
                this.mCalibrationHistory.Clear();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Clear", e);
            }
        }

        public bool SerialNumberExists(string szSerialNumber)
        {
            try
            {
                // This is an exact, case-sensitive match, unlike the case-insensitive comparison
                // used in the Add and Delete loops.
                if (mCalibrationHistory.FindIndex(f => f.SerialNumber == szSerialNumber) == -1)
                    return false;

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.SerialNumberExists", e);

                return false;
            }
        }

        public int SerialNumberCount()
        {
            try
            {
                return mCalibrationHistory.Count;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.SerialNumberCount", e);
                // -1 separates a failure, such as a null list after a failed deserialization, from
                // a real count of zero.
                return -1;
            }
        }

        /// <summary>
        /// Add serial number to calibration history list, if it does not already exists
        /// </summary>
        public void Add(UnitCalibrationHistoryData data)
        {
            try
            {
                // The new entry is built from the serial number alone. The incoming records are
                // then copied into it by the loop below, just as they are for an existing entry.
                if (mCalibrationHistory.FindIndex(f => f.SerialNumber == data.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(data.SerialNumber));
                }

                foreach (UnitCalibrationHistoryData histData in mCalibrationHistory)
                {
                    if (String.Compare(histData.SerialNumber, data.SerialNumber, true) == 0)
                    {
                        foreach (UnitCalibrationData calData in data.UnitCalibrationData)
                        {
                            // This is a merge that keeps the stored record when issue dates
                            // collide. For example, stored dates A,B plus incoming B,C give A, the
                            // old B, and C.
                            if (histData.UnitCalibrationData.FindIndex(f => f.IssueDate == calData.IssueDate) == -1)
                            {
                                histData.UnitCalibrationData.Add(calData);
                            }
                        }
                        foreach (UnitValidationData valData in data.UnitValidationData)
                        {
                            if (histData.UnitValidationData.FindIndex(f => f.IssueDate == valData.IssueDate) == -1)
                            {
                                histData.UnitValidationData.Add(valData);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Add(All)", e);
            }
        }

        /// <summary>
        /// Unlike the merge in Add(data), this overload replaces a stored calibration record that
        /// has the same IssueDate and appends the new one at the end. For example, [A,B] plus a new
        /// B gives [A, new B].
        /// </summary>
        public void Add(UnitHeader unitHeader, UnitCalibrationData unitCalibrationData)
        {
            try
            {
                if (mCalibrationHistory.FindIndex(f => f.SerialNumber == unitHeader.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(unitHeader.SerialNumber));
                }

                foreach (UnitCalibrationHistoryData data in mCalibrationHistory)
                {
                    if (String.Compare(data.SerialNumber, unitHeader.SerialNumber, true) == 0)
                    {
                        int nIndex = data.UnitCalibrationData.FindIndex(f => f.IssueDate == unitCalibrationData.IssueDate);
                        if (nIndex != -1)
                        {
                            data.UnitCalibrationData.RemoveAt(nIndex);
                        }

                        data.UnitCalibrationData.Add(unitCalibrationData);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Add(Calibration)", e);
            }
        }

        /// <summary>
        /// This mirrors the calibration overload but works on the validation list. A record with
        /// the same IssueDate is removed, then the new one is appended.
        /// </summary>
        public void Add(UnitHeader unitHeader, UnitValidationData unitValidationData)
        {
            try
            {
                if (mCalibrationHistory.FindIndex(f => f.SerialNumber == unitHeader.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(unitHeader.SerialNumber));
                }

                foreach (UnitCalibrationHistoryData data in mCalibrationHistory)
                {
                    if (String.Compare(data.SerialNumber, unitHeader.SerialNumber, true) == 0)
                    {
                        int nIndex = data.UnitValidationData.FindIndex(f => f.IssueDate == unitValidationData.IssueDate);
                        if (nIndex != -1)
                        {
                            data.UnitValidationData.RemoveAt(nIndex);
                        }

                        data.UnitValidationData.Add(unitValidationData);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Add(Validation)", e);
            }
        }

        /// <summary>
        /// Removes every calibration record whose IssueDate equals szDate. An unknown serial number
        /// returns with nothing changed. If the unit has no calibration or validation records left
        /// afterwards, its whole entry is removed.
        /// </summary>
        public void DeleteCalibration(string szSerialNumber, string szDate)
        {
            try
            {
                bool bDeleteSerial = false;

                // RemoveAt uses this exact-match index. The loop below, however, picks the unit
                // with a case-insensitive comparison.
                int nIndex = mCalibrationHistory.FindIndex(f => f.SerialNumber == szSerialNumber);
                if (nIndex == -1)
                    return;

                foreach (UnitCalibrationHistoryData histData in mCalibrationHistory)
                {
                    if (String.Compare(histData.SerialNumber, szSerialNumber, true) == 0)
                    {
                        histData.UnitCalibrationData.RemoveAll(f => f.IssueDate == szDate);
                        if ((histData.UnitCalibrationData.Count == 0) && (histData.UnitValidationData.Count == 0))
                        {
                            bDeleteSerial = true;
                        }

                        // Stopping at the first matching unit means only one history entry is
                        // changed.
                        break;
                    }
                }

                if (bDeleteSerial)
                {
                    mCalibrationHistory.RemoveAt(nIndex);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.DeleteCalibration", e);
            }
        }

        /// <summary>
        /// This is the validation counterpart of DeleteCalibration, with the same rule for removing
        /// an emptied unit entry.
        /// </summary>
        public void DeleteValidation(string szSerialNumber, string szDate)
        {
            try
            {
                bool bDeleteSerial = false;

                int nIndex = mCalibrationHistory.FindIndex(f => f.SerialNumber == szSerialNumber);
                if (nIndex == -1)
                    return;

                foreach (UnitCalibrationHistoryData histData in mCalibrationHistory)
                {
                    if (String.Compare(histData.SerialNumber, szSerialNumber, true) == 0)
                    {
                        histData.UnitValidationData.RemoveAll(f => f.IssueDate == szDate);
                        if ((histData.UnitCalibrationData.Count == 0) && (histData.UnitValidationData.Count == 0))
                        {
                            bDeleteSerial = true;
                        }

                        break;
                    }
                }

                if (bDeleteSerial)
                {
                    this.mCalibrationHistory.RemoveAt(nIndex);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.DeleteValidation", e);
            }
        }

        /// <summary>
        /// A missing file makes the FileStream constructor throw, so the method logs it and returns
        /// false. An empty file returns true and leaves the caller's object unchanged. Only a
        /// non-empty file replaces data with a newly deserialized instance.
        /// </summary>
        public static bool Read(string szFile, ref CALVERENCalibrationData data)
        {
            try
            {
                // FileShare.ReadWrite lets other handles read and write the file while it is open
                // here.
                FileStream fs_Calibration = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter formatter = new BinaryFormatter();

                if (fs_Calibration.Length > 0)
                {
                    data = (CALVERENCalibrationData)formatter.Deserialize(fs_Calibration);
                }

                fs_Calibration.Close();
                fs_Calibration.Dispose();

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Read", e);
                return false;
            }
        }

        /// <summary>
        /// Serialize standard calibration data in binary form.
        /// </summary>
        public void Write()
        {
            try
            {
                // The target path comes from ApplicationFileManagement, not from the caller.
                string szFullFilePath = ApplicationFileManagement.GetCalibrationFilePath();

                if (File.Exists(szFullFilePath))
                {
                    // Any old file is deleted first, and the private overload then creates the
                    // file again.
                    File.Delete(szFullFilePath);
                }

                // The private overload logs its own exceptions and does not rethrow them. If
                // serialization fails, execution still goes on to the backup step.
                Write(szFullFilePath);

                // The backup is taken after the new file is written, so it copies whatever the
                // serialization left on disk.
                Utilities.Utilities.BackupCreate(szFullFilePath);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Write", e);
            }
        }

        /// <summary>
        /// The public Write calls this, and it gives no sign of success or failure to its caller.
        /// </summary>
        private void Write(string szFile)
        {
            try
            {
                FileStream fs_Calibration = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryFormatter formatter = new BinaryFormatter();
                // Serializing this instance calls GetObjectData below, which writes the header and
                // the complete history list.
                formatter.Serialize(fs_Calibration, this);

                fs_Calibration.Close();
                fs_Calibration.Dispose();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.Write", e);
            }
        }

        /// <summary>
        /// The keys written here must match the ones read in the serialization constructor.
        /// BinaryFormatter also needs every object reachable from the header and the list to be
        /// serializable.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Header", mHeader);
                info.AddValue("CalibrationHistory", mCalibrationHistory);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.GetObjectData", e);
            }
        }
    }
}
