/*
 * Holds one description string for unit logging and carries it through ISerializable
 * serialization: GetObjectData writes it under the "Description" key and the serialization
 * constructor reads it back from that key. Each constructor and method wraps its work in try/catch
 * and sends any exception to the shared ExceptionLog instance instead of rethrowing it.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// With ISerializable, the formatter calls GetObjectData and the (SerializationInfo,
    /// StreamingContext) constructor instead of copying fields directly.
    /// </summary>
    [Serializable()]
    [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1 )]
    public class UnitLoggingUserData : ISerializable
    {
        #region Serialized Members
        private string mszDescription;
        #endregion
        #region Construction
        public UnitLoggingUserData()
        {
            try
            {
                mszDescription = string.Empty;
            }
            catch( Exception e )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "UnitLoggingUserData.UnitLoggingUserData", e );
            }
        }

        /// <summary>
        /// Stores the argument as given, so a null stays null, unlike the parameterless constructor
        /// and Clear, which set an empty string.
        /// </summary>
        public UnitLoggingUserData( string szDescription )
        {
            try
            {
                mszDescription = szDescription;
            }
            catch( Exception e )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "UnitLoggingUserData.UnitLoggingUserData", e );
            }
        }

        public UnitLoggingUserData( SerializationInfo info, StreamingContext ctxt )
        {
            try
            {
                // The key must match the one written in GetObjectData; if it is missing, GetString
                // throws, the exception is logged, and the description is left null.
                mszDescription = (string)info.GetString( "Description" );
            }
            catch( Exception e )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "UnitLoggingUserData.UnitLoggingUserData", e );
            }
        }
        #endregion
        #region Data Management
        public void Clear()
        {
            try
            {
                mszDescription = string.Empty;
            }
            catch( Exception e )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "UnitLoggingUserData.Clear", e );
            }
        }
        #endregion
        #region ISerializable Members
        public void GetObjectData( SerializationInfo info, StreamingContext ctxt )
        {
            try
            {
                // The deserializing constructor reads this same key back.
                info.AddValue( "Description", mszDescription );
            }
            catch( Exception e )
            {
                ExceptionLog.ExceptionLog.Instance.Write( "UnitLoggingUserData.GetObjectData", e );
            }
        }
        #endregion
        #region Properties
        public string Description
        {
            get { return mszDescription; }
            set { mszDescription = value; }
        }
        #endregion
    }
}
