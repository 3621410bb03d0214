/*
 * Holds the version numbers of the device's firmware parts and loads them from an XML file. Read
 * opens the file with DTD processing ignored and no external resolver, then pulls each value by an
 * absolute path under /Version. Every value except Product goes through Convert.ToUInt32. USB2Crc,
 * USB2WordLength and ReservedVersion are never read from the file and keep whatever was set
 * before, which is zero after Clear. Read does not call Clear.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;

namespace ValtaVan.CALVERENMessage
{
    public class FirmwareVersion
    {
        private string mszProduct;
        private uint mOverallVersion;
        private uint mCALVERENVersion;
        private uint mUSB1Version;
        private uint mUSB2Version;
        private uint mUSB2Crc;
        private uint mUSB2WordLength; 
        private uint mBootloaderVersion;
        private uint mReservedVersion;
        private uint mC6742Version;

        /// <summary>
        /// A new instance starts with an empty product name and every version at zero.
        /// </summary>
        public FirmwareVersion()
        {
            Clear();
        }

        public void Clear()
        {
            mszProduct = string.Empty;
            mOverallVersion = 0;
            mCALVERENVersion = 0;
            mUSB1Version = 0;
            mUSB2Version = 0;
            mUSB2Crc = 0;
            mUSB2WordLength = 0;
            mBootloaderVersion = 0;
            mReservedVersion = 0;
            mC6742Version = 0;
        }

        /// <summary>
        /// Assigns the values in a fixed order, from Product first to C6742 last. If a node is
        /// absent, SelectSingleNode yields null and the Value access throws; a non-numeric or
        /// negative value makes Convert.ToUInt32 throw. An unopenable file is treated the same way.
        /// Each of these exceptions is logged, the properties set before it keep their new values,
        /// and the rest keep their old ones.
        /// </summary>
        public void Read(string szVersionXML)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // Ignoring the DTD and clearing the resolver stops the reader from fetching
                // external entities.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XPathDocument doc = new XPathDocument(XmlReader.Create(new FileStream(szVersionXML, FileMode.Open, FileAccess.Read), settings));
                XPathNavigator nav = doc.CreateNavigator();

                Product = nav.SelectSingleNode("/Version/Product").Value;
                OverallVersion = Convert.ToUInt32(nav.SelectSingleNode("/Version/Overall").Value);
                CALVERENVersion = Convert.ToUInt32(nav.SelectSingleNode("/Version/CALVEREN").Value);
                USB1Version = Convert.ToUInt32(nav.SelectSingleNode("/Version/USB1").Value);
                USB2Version = Convert.ToUInt32(nav.SelectSingleNode("/Version/USB2").Value);
                BootloaderVersion = Convert.ToUInt32(nav.SelectSingleNode("/Version/Bootloader").Value);
                C6742Version = Convert.ToUInt32(nav.SelectSingleNode("/Version/C6742").Value);
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.Read", theException);
            }
        }

        public string Product
        {
            get { return mszProduct; }
            set { mszProduct = value; }
        }

        public uint OverallVersion
        {
            get { return mOverallVersion; }
            set { mOverallVersion = value; }
        }

        public uint CALVERENVersion
        {
            get { return mCALVERENVersion; }
            set { mCALVERENVersion = value; }
        }

        public uint USB1Version
        {
            get { return mUSB1Version; }
            set { mUSB1Version = value; }
        }

        public uint USB2Version
        {
            get { return mUSB2Version; }
            set { mUSB2Version = value; }
        }

        public uint USB2Crc
        {
            get { return mUSB2Crc; }
            set { mUSB2Crc = value; }
        }

        public uint USB2WordLength
        {
            get { return mUSB2WordLength; }
            set { mUSB2WordLength = value; }
        }

        public uint BootloaderVersion
        {
            get { return mBootloaderVersion; }
            set { mBootloaderVersion = value; }
        }

        public uint ReservedVersion
        {
            get { return mReservedVersion; }
            set { mReservedVersion = value; }
        }

        public uint C6742Version
        {
            get { return mC6742Version; }
            set { mC6742Version = value; }
        }
    }
}
