using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENCalibrationData
{
	/// <summary>
	/// Holds the self-test limits, readings and per-check pass flags. The overall Status is derived
	/// from these flags rather than stored.
	/// </summary>
	[Serializable]
	public class EmsValidationData : ISerializable
	{
		/// <summary>
		/// Stores the self-test low top lower limit.
		/// </summary>
		private float mSelfTestLowTopLL;

		/// <summary>
		/// Stores the self-test low top higher limit.
		/// </summary>
		private float mSelfTestLowTopHL;

		/// <summary>
		/// Stores the self-test low bottom lower limit.
		/// </summary>
		private float mSelfTestLowBottomLL;

		/// <summary>
		/// Stores the self-test low bottom higher limit.
		/// </summary>
		private float mSelfTestLowBottomHL;

		/// <summary>
		/// Stores the self-test Medium lower limit.
		/// </summary>
		private float mSelfTestMediumLL;

		/// <summary>
		/// Stores the self-test Medium higher limit.
		/// </summary>
		private float mSelfTestMediumHL;

		/// <summary>
		/// Stores the self-test High lower limit.
		/// </summary>
		private float mSelfTestHighLL;

		/// <summary>
		/// Stores the self-test High higher limit.
		/// </summary>
		private float mSelfTestHighHL;

		/// <summary>
		/// Stores the low top result.
		/// </summary>
		private uint mLowTopResult;

		/// <summary>
		/// Stores the low bottom result.
		/// </summary>
		private uint mLowBottomResult;

		/// <summary>
		/// Stores the medium top result.
		/// </summary>
		private uint mMediumTopResult;

		/// <summary>
		/// Stores the medium bottom result.
		/// </summary>
		private uint mMediumBottomResult;

		/// <summary>
		/// Stores the high top result.
		/// </summary>
		private uint mHighTopResult;

		/// <summary>
		/// Stores the high bottom result.
		/// </summary>
		private uint mHighBottomResult;

		/// <summary>
		/// Stores the low top frequency status.
		/// </summary>
		private bool mLowTopStatus;

		/// <summary>
		/// Stores the low bottom frequency status.
		/// </summary>
		private bool mLowBottomStatus;

		/// <summary>
		/// Stores the medium top frequency status.
		/// </summary>
		private bool mMediumTopStatus;

		/// <summary>
		/// Stores the medium bottom frequency status.
		/// </summary>
		private bool mMediumBottomStatus;

		/// <summary>
		/// Stores the high top frequency status.
		/// </summary>
		private bool mHighTopStatus;

		/// <summary>
		/// Stores the high bottom frequency status.
		/// </summary>
		private bool mHighBottomStatus;

		/// <summary>
		/// Stores the boot status.
		/// </summary>
		private bool mBootStatus;


		#region "Constructor"
		/// <summary>
		///  Initializes a new instance of the EMS Validation data class.
		/// </summary>
		public EmsValidationData()
		{
			// A new instance starts with all limits, readings and flags at zero or false, so
			// Status reports a failure until every flag is set.
			mSelfTestLowTopLL = 0.0f;
			mSelfTestLowTopHL = 0.0f;
			mSelfTestLowBottomLL = 0.0f;
			mSelfTestLowBottomHL = 0.0f;
			mSelfTestMediumLL = 0.0f;
			mSelfTestMediumHL = 0.0f;
			mSelfTestHighLL = 0.0f;
			mSelfTestHighHL = 0.0f;

			mLowTopResult = 0;
			mLowBottomResult = 0;
			mMediumTopResult = 0;
			mMediumBottomResult = 0;
			mHighTopResult = 0;
			mHighBottomResult = 0;
			mLowTopStatus = false;
			mLowBottomStatus = false;
			mMediumTopStatus = false;
			mMediumBottomStatus = false;
			mHighTopStatus = false;
			mHighBottomStatus = false;
			mBootStatus = false;
		}

		/// <summary>
		/// Initializes a new instance of the EmsValidationData Data Class.
		/// </summary>
		public EmsValidationData(float selfTestLowTopLL, float selfTestLowTopHL,
							float selfTestLowBottomLL, float selfTestLowBottomHL,
							float selfTestMedLL, float selfTestMedHL,
							float selfTestHighLL, float selfTestHighHL,
							uint lowTopResult, uint lowBottomResult,
							uint mediumTopResult, uint mediumBottomResult,
							uint highTopResult, uint highBottomResult,
							bool lowTopStatus, bool lowBottomStatus,
							bool mediumTopStatus, bool mediumBottomStatus,
							bool highTopStatus, bool highBottomStatus,
							bool bootStatus)
		{
			// The constructor takes the medium limits as selfTestMedLL and selfTestMedHL. The
			// limits are not compared with the readings here, so each pass flag is whatever the
			// caller supplies.
			mSelfTestLowTopLL = selfTestLowTopLL;
			mSelfTestLowTopHL = selfTestLowTopHL;
			mSelfTestLowBottomLL = selfTestLowBottomLL;
			mSelfTestLowBottomHL = selfTestLowBottomHL;
			mSelfTestMediumLL = selfTestMedLL;
			mSelfTestMediumHL = selfTestMedHL;
			mSelfTestHighLL = selfTestHighLL;
			mSelfTestHighHL = selfTestHighHL;
			mLowTopResult = lowTopResult;
			mLowBottomResult = lowBottomResult;
			mMediumTopResult = mediumTopResult;
			mMediumBottomResult = mediumBottomResult;
			mHighTopResult = highTopResult;
			mHighBottomResult = highBottomResult;
			mLowTopStatus = lowTopStatus;
			mLowBottomStatus = lowBottomStatus;
			mMediumTopStatus = mediumTopStatus;
			mMediumBottomStatus = mediumBottomStatus;
			mHighTopStatus = highTopStatus;
			mHighBottomStatus = highBottomStatus;
			mBootStatus = bootStatus;
		}

		/// <summary>
		/// Initializes a new instance of the EmsValidationData.
		/// </summary>
		/// <param name="info">Specifies the information required to serialize the object.</param>
		/// <param name="ctxt">Provides the StreamingContext for the serialized stream.</param>
		public EmsValidationData(SerializationInfo info, StreamingContext ctxt)
		{
			// Loading is wrapped so a missing key is logged rather than thrown. Fields read before
			// the failure keep their values, and the rest stay zero or false, which makes Status
			// false.
			try
			{
				mSelfTestLowTopLL = info.GetSingle("SelfTestLowTopLL");
				mSelfTestLowTopHL = info.GetSingle("SelfTestLowTopHL");
				mSelfTestLowBottomLL = info.GetSingle("SelfTestLowBottomLL");
				mSelfTestLowBottomHL = info.GetSingle("SelfTestLowBottomHL");
				// The stored keys for the medium limits are "SelfTestMedLL" and "SelfTestMedHL",
				// not the property names. These keys must stay the same as those written in
				// GetObjectData.
				mSelfTestMediumLL = info.GetSingle("SelfTestMedLL");
				mSelfTestMediumHL = info.GetSingle("SelfTestMedHL");
				mSelfTestHighLL = info.GetSingle("SelfTestHighLL");
				mSelfTestHighHL = info.GetSingle("SelfTestHighHL");

				// The readings are unsigned integers while the limits are floats. A stored value
				// of a different type makes GetUInt32 throw, which lands in the catch block below.
				mLowTopResult = info.GetUInt32("LowTopResult");
				mLowBottomResult = info.GetUInt32("LowBottomResult");
				mMediumTopResult = info.GetUInt32("MediumTopResult");
				mMediumBottomResult = info.GetUInt32("MediumBottomResult");
				mHighTopResult = info.GetUInt32("HighTopResult");
				mHighBottomResult = info.GetUInt32("HighBottomResult");
				mLowTopStatus = info.GetBoolean("LowTopStatus");
				mLowBottomStatus = info.GetBoolean("LowBottomStatus");
				mMediumTopStatus = info.GetBoolean("MediumTopStatus");
				mMediumBottomStatus = info.GetBoolean("MediumBottomStatus");
				mHighTopStatus = info.GetBoolean("HighTopStatus");
				mHighBottomStatus = info.GetBoolean("HighBottomStatus");
				// BootStatus is the last key read. If any earlier key is missing, it keeps its
				// default of false, so the derived Status reports a failure.
				mBootStatus = info.GetBoolean("BootStatus");
			}
			catch (Exception ex)
			{
				// The exception is swallowed, so a record that failed to load looks like a normal
				// instance that failed its checks.
				ExceptionLog.ExceptionLog.Instance.Write("EmsValidationData.EmsValidationData", ex);
			}
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// This method copies the given EmsValidation instance value into the current instance.
		/// </summary>
		/// <param name="vfd">Specifies the source EmsValidation instance.</param>
		public void Copy(EmsValidationData vfd)
		{
			// Every field is copied into this instance, so existing references see the new values.
			// A null source throws NullReferenceException before any assignment.
			mSelfTestLowTopLL = vfd.mSelfTestLowTopLL;
			mSelfTestLowTopHL = vfd.mSelfTestLowTopHL;
			mSelfTestLowBottomLL = vfd.mSelfTestLowBottomLL;
			mSelfTestLowBottomHL = vfd.mSelfTestLowBottomHL;
			mSelfTestMediumLL = vfd.mSelfTestMediumLL;
			mSelfTestMediumHL = vfd.mSelfTestMediumHL;
			mSelfTestHighLL = vfd.mSelfTestHighLL;
			mSelfTestHighHL = vfd.mSelfTestHighHL;
			mLowTopResult = vfd.mLowTopResult;
			mLowBottomResult = vfd.mLowBottomResult;
			mMediumTopResult = vfd.mMediumTopResult;
			mMediumBottomResult = vfd.mMediumBottomResult;
			mHighTopResult = vfd.mHighTopResult;
			mHighBottomResult = vfd.mHighBottomResult;
			mLowTopStatus = vfd.mLowTopStatus;
			mLowBottomStatus = vfd.mLowBottomStatus;
			mMediumTopStatus = vfd.mMediumTopStatus;
			mMediumBottomStatus = vfd.mMediumBottomStatus;
			mHighTopStatus = vfd.mHighTopStatus;
			mHighBottomStatus = vfd.mHighBottomStatus;
			mBootStatus = vfd.mBootStatus;
		}

		/// <param name="info">Specifies the Serialization Information Object.</param>
		/// <param name="ctxt">Specifies the Streaming Context Object.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// These key names define the saved format and must match the deserialization
			// constructor one for one. In particular, the medium limits are written as
			// "SelfTestMedLL" and "SelfTestMedHL".
			try
			{
				info.AddValue("SelfTestLowTopLL", mSelfTestLowTopLL);
				info.AddValue("SelfTestLowTopHL", mSelfTestLowTopHL);
				info.AddValue("SelfTestLowBottomLL", mSelfTestLowBottomLL);
				info.AddValue("SelfTestLowBottomHL", mSelfTestLowBottomHL);
				info.AddValue("SelfTestMedLL", mSelfTestMediumLL);
				info.AddValue("SelfTestMedHL", mSelfTestMediumHL);
				info.AddValue("SelfTestHighLL", mSelfTestHighLL);
				info.AddValue("SelfTestHighHL", mSelfTestHighHL);
				info.AddValue("LowTopResult", mLowTopResult);
				info.AddValue("LowBottomResult", mLowBottomResult);
				info.AddValue("MediumTopResult", mMediumTopResult);
				info.AddValue("MediumBottomResult", mMediumBottomResult);
				info.AddValue("HighTopResult", mHighTopResult);
				info.AddValue("HighBottomResult", mHighBottomResult);
				info.AddValue("LowTopStatus", mLowTopStatus);
				info.AddValue("LowBottomStatus", mLowBottomStatus);
				info.AddValue("MediumTopStatus", mMediumTopStatus);
				info.AddValue("MediumBottomStatus", mMediumBottomStatus);
				info.AddValue("HighTopStatus", mHighTopStatus);
				info.AddValue("HighBottomStatus", mHighBottomStatus);
				info.AddValue("BootStatus", mBootStatus);				
			}
			catch (Exception ex)
			{
				// A failure is logged and not rethrown, so the serializer can continue with only
				// part of the entries written.
				ExceptionLog.ExceptionLog.Instance.Write("EmsValidationData.GetObjectData", ex);
			}
		}
		/// <summary>
		/// Clears the contents of the Instance.
		/// </summary>
		public void Clear()
		{
			// Clearing resets all flags to false, so Status is false afterwards.
			mSelfTestLowTopLL = 0.0f;
			mSelfTestLowTopHL = 0.0f;
			mSelfTestLowBottomLL = 0.0f;
			mSelfTestLowBottomHL = 0.0f;
			mSelfTestMediumLL = 0.0f;
			mSelfTestMediumHL = 0.0f;
			mSelfTestHighLL = 0.0f;
			mSelfTestHighHL = 0.0f;

			mLowTopResult = 0;
			mLowBottomResult = 0;
			mMediumTopResult = 0;
			mMediumBottomResult = 0;
			mHighTopResult = 0;
			mHighBottomResult = 0;
			mLowTopStatus = false;
			mLowBottomStatus = false;
			mMediumTopStatus = false;
			mMediumBottomStatus = false;
			mHighTopStatus = false;
			mHighBottomStatus = false;
			mBootStatus = false;
		}
		#endregion

		#region "Properties"

		/// <summary>
		/// Limits and readings are kept as plain values. Nothing in this class checks a reading
		/// against its lower and higher limits.
		/// </summary>
		public float SelfTestLowTopLL
		{
			get { return mSelfTestLowTopLL; }
			set { mSelfTestLowTopLL = value; }
		}
		public float SelfTestLowTopHL
		{
			get { return mSelfTestLowTopHL; }
			set { mSelfTestLowTopHL = value; }
		}
		public float SelfTestLowBottomLL
		{
			get { return mSelfTestLowBottomLL; }
			set { mSelfTestLowBottomLL = value; }
		}
		public float SelfTestLowBottomHL
		{
			get { return mSelfTestLowBottomHL; }
			set { mSelfTestLowBottomHL = value; }
		}
		public float SelfTestMediumLL
		{
			get { return mSelfTestMediumLL; }
			set { mSelfTestMediumLL = value; }
		}
		public float SelfTestMediumHL
		{
			get { return mSelfTestMediumHL; }
			set { mSelfTestMediumHL = value; }
		}
		public float SelfTestHighLL
		{
			get { return mSelfTestHighLL; }
			set { mSelfTestHighLL = value; }
		}
		public float SelfTestHighHL
		{
			get { return mSelfTestHighHL; }
			set { mSelfTestHighHL = value; }
		}
		public uint LowTopResult
		{
			get { return mLowTopResult; }
			set { mLowTopResult = value; }
		}
		public uint LowBottomResult
		{
			get { return mLowBottomResult; }
			set { mLowBottomResult = value; }
		}
		public uint MediumTopResult
		{
			get { return mMediumTopResult; }
			set { mMediumTopResult = value; }
		}
		public uint MediumBottomResult
		{
			get { return mMediumBottomResult; }
			set { mMediumBottomResult = value; }
		}
		public uint HighTopResult
		{
			get { return mHighTopResult; }
			set { mHighTopResult = value; }
		}
		public uint HighBottomResult
		{
			get { return mHighBottomResult; }
			set { mHighBottomResult = value; }
		}
		public bool LowTopStatus
		{
			get { return mLowTopStatus; }
			set { mLowTopStatus = value; }
		}
		public bool LowBottomStatus
		{
			get { return mLowBottomStatus; }
			set { mLowBottomStatus = value; }
		}
		public bool MediumTopStatus
		{
			get { return mMediumTopStatus; }
			set { mMediumTopStatus = value; }
		}
		public bool MediumBottomStatus
		{
			get { return mMediumBottomStatus; }
			set { mMediumBottomStatus = value; }
		}
		public bool HighTopStatus
		{
			get { return mHighTopStatus; }
			set { mHighTopStatus = value; }
		}
		public bool HighBottomStatus
		{
			get { return mHighBottomStatus; }
			set { mHighBottomStatus = value; }
		}

		/// <summary>
		/// BootStatus takes part in the overall Status along with the six frequency flags.
		/// </summary>
		public bool BootStatus
		{
			get { return mBootStatus; }
			set { mBootStatus = value; }
		}

		/// <summary>
		/// Status is read-only and computed on each read, so it cannot be serialized or set on its
		/// own. It always reflects the current flags.
		/// </summary>
		public bool Status
		{
			get
			{
				// All seven flags must be true for a pass, so a single false flag makes the whole
				// record fail. For example, six passing frequency checks with BootStatus false
				// give false. The && operator stops at the first false flag.
				return mLowTopStatus && mLowBottomStatus && mMediumTopStatus && mMediumBottomStatus &&
						mHighTopStatus && mHighBottomStatus && mBootStatus;
			}
		}
		#endregion
	}
}
