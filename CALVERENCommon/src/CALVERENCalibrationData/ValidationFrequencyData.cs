using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENCalibrationData
{
	/// <summary>
	/// This class represnts the values of Validation Time.
	/// </summary>
	[Serializable]
	public class ValidationFrequencyData : ISerializable
	{
		/// <summary>
		/// Stores the Divisor value of the validation frequency.
		/// </summary>
		private uint mDivisor;
		/// <summary>
		/// Stores the Prescalar value for the Validation Frequency.
		/// </summary>
		private int mPreScaler;
		/// <summary>
		/// Stores the Old Horizontal Top Result.
		/// </summary>
		private float mOldHorizontalTopResult;
		/// <summary>
		/// Stores the Old Horizontal Bottom Result.
		/// </summary>
		private float mOldHorizontalBottomResult;
		/// <summary>
		/// Stores the Old Vertical Top Result.
		/// </summary>
		private float mOldVerticalTopResult;
		/// <summary>
		/// Stores the Old Vertical Bottom Result.
		/// </summary>
		private float mOldVerticalBottomResult;
		/// <summary>
		/// Stores the Old Magnetic M90 result.
		/// </summary>
		private float mOldM90Result;
		/// <summary>
		/// Stores the New Horizontal top Result.
		/// </summary>
		private float mNewHorizontalTopResult;
		/// <summary>
		///  Stores the New Horizontal Bottom Result.
		/// </summary>
		private float mNewHorizontalBottomResult;
		/// <summary>
		///  Stores the New Vertical Top Result.
		/// </summary>
		private float mNewVerticalTopResult;
		/// <summary>
		///  Stores the New Vertical Bottom Result.
		/// </summary>
		private float mNewVerticalBottomResult;
		/// <summary>
		///  Stores the New M90 Magnetic Result.
		/// </summary>
		private float mNewM90Result;
		/// <summary>
		/// Stores the Validation Frequency test success or failure status.
		/// </summary>
		private bool mStatus;
		#region "Constructor"
		/// <summary>
		///  Initializes a new instance of the Validation Frequency data class.
		/// </summary>
		public ValidationFrequencyData()
		{
			// Every field is reset to its zero value, so a new instance holds the same state that
			// Clear leaves behind.
			mDivisor = 0;
			mPreScaler = 0;
			mOldHorizontalTopResult = 0.0f;
			mOldHorizontalBottomResult = 0.0f;
			mOldVerticalTopResult = 0.0f;
			mOldVerticalBottomResult = 0.0f;
			mOldM90Result = 0.0f;
			mNewHorizontalTopResult = 0.0f;
			mNewHorizontalBottomResult = 0.0f;
			mNewVerticalTopResult = 0.0f;
			mNewVerticalBottomResult = 0.0f;
			mNewM90Result = 0.0f;
			mStatus = false;
		}
		/// <summary>
		/// Initializes a new instance of the ValidationFrequency Data Class.
		/// </summary>
		/// <param name="divisor">Specified the Divisor value for the ValidationFrequency.</param>
		/// <param name="preScalar">Specifies the PreScalar value for the ValidationFrequency.</param>
		/// <param name="oldHorizontalTopResult">Specifies the Old Horizontal Top Result of the Validation Frequency Test.</param>
		/// <param name="oldHorizontalBottomResult">Specifies the Old Horizontal Bottom Result of the Validation Frequency Test.</param>
		/// <param name="oldVerticalTopResult">Specifies the Old Vertical Top Result of the Validation Frequency Test.</param>
		/// <param name="oldVerticalBottomResult">Specifies the Old Vertical Bottom Result of the Validation Frequency Test.</param>
		/// <param name="oldM90Result">Specifies the Old M90 Vertical Result of the Validation Frequency Test.</param>
		/// <param name="newHorizontalTopResult">Specifies the New Horizontal Top Result.</param>
		/// <param name="newHorizontalBottomResult">Specifies the New Horizontal Bottom Result.</param>
		/// <param name="newVerticalTopResult">Specifies the New Vertical Top Result.</param>
		/// <param name="newVerticalBottomResult">Specifies the New Vertical Bottom result.</param>
		/// <param name="newM90Result">Specifies the new M90 Result.</param>
		/// <param name="status">Specifies the Status of the Validation Frequency Test.</param>
		public ValidationFrequencyData(uint divisor, int preScalar, float oldHorizontalTopResult,
										float oldHorizontalBottomResult, float oldVerticalTopResult,
										float oldVerticalBottomResult, float oldM90Result,
										float newHorizontalTopResult, float newHorizontalBottomResult,
										float newVerticalTopResult, float newVerticalBottomResult,
										float newM90Result, bool status)
		{
			// Values are stored as given, with no range or consistency check between the old and
			// new readings. Status is taken from the caller rather than worked out from the
			// results.
			mDivisor = divisor;
			mPreScaler = preScalar;
			mOldHorizontalTopResult = oldHorizontalTopResult;
			mOldHorizontalBottomResult = oldHorizontalBottomResult;
			mOldVerticalTopResult = oldVerticalTopResult;
			mOldVerticalBottomResult = oldVerticalBottomResult;
			mOldM90Result = oldM90Result;
			mNewHorizontalTopResult = newHorizontalTopResult;
			mNewHorizontalBottomResult = newHorizontalBottomResult;
			mNewVerticalTopResult = newVerticalTopResult;
			mNewVerticalBottomResult = newVerticalBottomResult;
			mNewM90Result = newM90Result;
			mStatus = status;
		}
		/// <summary>
		/// Initializes a new instance of the ValidationFrequencyData.
		/// </summary>
		/// <param name="info">Specifies the information required to serialize the object.</param>
		/// <param name="ctxt">Provides the StreamingContext for the serialized stream.</param>
		public ValidationFrequencyData(SerializationInfo info, StreamingContext ctxt)
		{
			// Deserialization is wrapped so that a missing or mistyped entry is logged instead of
			// thrown. When that happens, the fields read before the failure keep their stored
			// values and the rest stay at their defaults of zero and false.
			try
			{
				// Each key here must match the one written in GetObjectData exactly, since
				// SerializationInfo looks entries up by name. Renaming a key on one side only
				// makes older saved records fail to load.
				mDivisor = info.GetUInt32("Divisor");
				mPreScaler = info.GetInt32("PreScaler");
				mOldHorizontalTopResult = info.GetSingle("OldHorizontalTopResult");
				mOldHorizontalBottomResult = info.GetSingle("OldHorizontalBottomResult");
				mOldVerticalTopResult = info.GetSingle("OldVerticalTopResult");
				mOldVerticalBottomResult = info.GetSingle("OldVerticalBottomResult");
				mOldM90Result = info.GetSingle("OldM90Result");
				mNewHorizontalTopResult = info.GetSingle("NewHorizontalTopResult");
				mNewHorizontalBottomResult = info.GetSingle("NewHorizontalBottomResult");
				mNewVerticalTopResult = info.GetSingle("NewVerticalTopResult");
				mNewVerticalBottomResult = info.GetSingle("NewVerticalBottomResult");
				mNewM90Result = info.GetSingle("NewM90Result");
				mStatus = info.GetBoolean("Status");
			}
			catch (Exception ex)
			{				
				// The exception is swallowed, so the caller gets a partly filled instance with no
				// sign that loading went wrong.
				ExceptionLog.ExceptionLog.Instance.Write("ValidationFrequencyData.ValidationFrequencyData", ex);
			}
		}
		#endregion
		#region "Methods"
		/// <summary>
		/// This method copies the given ValidationFrequency instance value into the current instance.
		/// </summary>
		/// <param name="vfd">Specifies the source ValidationFrequency instance.</param>
		public void Copy(ValidationFrequencyData vfd)
		{
			// All fields are copied one by one into this instance, so the caller keeps its own
			// object and every holder of that reference sees the new values. A null source throws
			// NullReferenceException before any field changes.
			mDivisor = vfd.mDivisor;
			mPreScaler = vfd.mPreScaler;
			mOldHorizontalTopResult = vfd.mOldHorizontalTopResult;
			mOldHorizontalBottomResult = vfd.mOldHorizontalBottomResult;
			mOldVerticalTopResult = vfd.mOldVerticalTopResult;
			mOldVerticalBottomResult = vfd.mOldVerticalBottomResult;
			mOldM90Result = vfd.mOldM90Result;
			mNewHorizontalTopResult = vfd.mNewHorizontalTopResult;
			mNewHorizontalBottomResult = vfd.mNewHorizontalBottomResult;
			mNewVerticalTopResult = vfd.mNewVerticalTopResult;
			mNewVerticalBottomResult = vfd.mNewVerticalBottomResult;
			mNewM90Result = vfd.mNewM90Result;
			mStatus = vfd.mStatus;
		}
		/// <param name="info">Specifies the Serialization Information Object.</param>
		/// <param name="ctxt">Specifies the Streaming Context Object.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// The key names written here are the stored format. They must stay in step with the
			// deserialization constructor, and any new field needs a matching entry in both
			// places.
			try
			{
				info.AddValue("Divisor", mDivisor);
				info.AddValue("PreScaler", mPreScaler);
				info.AddValue("OldHorizontalTopResult", mOldHorizontalTopResult);
				info.AddValue("OldHorizontalBottomResult", mOldHorizontalBottomResult);
				info.AddValue("OldVerticalTopResult", mOldVerticalTopResult);
				info.AddValue("OldVerticalBottomResult", mOldVerticalBottomResult);
				info.AddValue("OldM90Result", mOldM90Result);
				info.AddValue("NewHorizontalTopResult", mNewHorizontalTopResult);
				info.AddValue("NewHorizontalBottomResult", mNewHorizontalBottomResult);
				info.AddValue("NewVerticalTopResult", mNewVerticalTopResult);
				info.AddValue("NewVerticalBottomResult", mNewVerticalBottomResult);
				info.AddValue("NewM90Result", mNewM90Result);
				info.AddValue("Status", mStatus);
			}
			catch (Exception ex)
			{
				// A failure is logged and not rethrown, so the serializer may go on with an
				// incomplete set of entries and produce a record that later cannot be read back.
				ExceptionLog.ExceptionLog.Instance.Write("ValidationFrequencyData.GetObjectData", ex);
			}
		}
		/// <summary>
		/// Clears the contents of the Instance.
		/// </summary>
		public void Clear()
		{
			// This restores the same state as the parameterless constructor. A cleared record
			// reads as a failed test, because Status becomes false.
			mDivisor = 0;
			mPreScaler = 0;
			mOldHorizontalTopResult = 0.0f;
			mOldHorizontalBottomResult = 0.0f;
			mOldVerticalTopResult = 0.0f;
			mOldVerticalBottomResult = 0.0f;
			mOldM90Result = 0.0f;
			mNewHorizontalTopResult = 0.0f;
			mNewHorizontalBottomResult = 0.0f;
			mNewVerticalTopResult = 0.0f;
			mNewVerticalBottomResult = 0.0f;
			mNewM90Result = 0.0f;
			mStatus = false;
		}
		#endregion
		#region "Properties"
		public uint Divisor
		{
			get { return mDivisor; }
			set { mDivisor = value; }
		}
		public int PreScaler
		{
			get { return mPreScaler; }
			set { mPreScaler = value; }
		}
		public float OldHorizontalTopResult
		{
			get { return mOldHorizontalTopResult; }
			set { mOldHorizontalTopResult = value; }
		}
		public float OldHorizontalBottomResult
		{
			get { return mOldHorizontalBottomResult; }
			set { mOldHorizontalBottomResult = value; }
		}
		public float OldVerticalTopResult
		{
			get { return mOldVerticalTopResult; }
			set { mOldVerticalTopResult = value; }
		}
		public float OldVerticalBottomResult
		{
			get { return mOldVerticalBottomResult; }
			set { mOldVerticalBottomResult = value; }
		}
		public float OldM90Result
		{
			get { return mOldM90Result; }
			set { mOldM90Result = value; }
		}
		public float NewHorizontalTopResult
		{
			get { return mNewHorizontalTopResult; }
			set { mNewHorizontalTopResult = value; }
		}
		public float NewHorizontalBottomResult
		{
			get { return mNewHorizontalBottomResult; }
			set { mNewHorizontalBottomResult = value; }
		}
		public float NewVerticalTopResult
		{
			get { return mNewVerticalTopResult; }
			set { mNewVerticalTopResult = value; }
		}
		public float NewVerticalBottomResult
		{
			get { return mNewVerticalBottomResult; }
			set { mNewVerticalBottomResult = value; }
		}
		public float NewM90Result
		{
			get { return mNewM90Result; }
			set { mNewM90Result = value; }
		}
		/// <summary>
		/// This flag is stored independently of the old and new results. Nothing in this class
		/// keeps it consistent with them.
		/// </summary>
		public bool Status
		{
			get { return mStatus; }
			set { mStatus = value; }
		}
		#endregion
	}
}
