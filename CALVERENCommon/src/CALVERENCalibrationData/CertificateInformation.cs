using System;
using System.Reflection;
using System.Windows.Forms;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENCalibrationData;
using CALVERENCommon.LanguageData;
using Rentadex.Bellelor.AssemblyManager;
using Rentadex.Bellelor.ExceptionManagement;

using Formatting = Newtonsoft.Json.Formatting;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using XmlNode = System.Xml.XmlNode;
using XmlNodeList = System.Xml.XmlNodeList;
using XmlDeclaration = System.Xml.XmlDeclaration;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;
using XmlComment = System.Xml.XmlComment;

namespace CALVERENCommon.CALVERENCalibrationData
{
    internal static class CertificateInformation
    {
        private static readonly string bellelorCompanyName = Assembly.GetExecutingAssembly().GetCompanyName();
        private static readonly Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// Bound once, when the class is first used, to the LanguageData instance that exists at
        /// that moment, so every later lookup goes to that same instance. The first argument is the
        /// tag name and the second is the English text given with it.
        /// </summary>
        private static readonly Func<String, String, String> getTagFromName = LanguageData.LanguageData.Instance.GetTagFromName;

        internal static String CertificateCopyright
        {
            get
            {
                // In the default text, {1} is the assembly company name and appears twice. {0} is
                // the configured year and {2} is the parent company name from settings.
                return String.Format(
                    getTagFromName("ValtaVan.ValtaVanForm.Certificate.CopyrightFormatString", "Copyright  &#169; {0} {1} - All rights reserved. {1} is a subsidiary of {2}."),
                    settings.CertificateCopyrightYear, 
                    CertificateInformation.bellelorCompanyName, 
                    settings.RentadexCompanyName);
            }
        }
        internal static String QualityDisclaimer
        {
            get
            {
                // The \r\n pairs split the disclaimer into separate lines. {0} takes the
                // configured standard name and {1} the certificate number.
                return String.Format(
                    getTagFromName("ValtaVan.ValtaVanForm.Certificate.QualityDisclaimerFormatString", "1. This certifies that the above product was tested and calibrated to to the company's specifications and that the purpose-built \r\nequipment performing these functions has been calibrated by instruments whose calibration is traceable to national standards.\r\n2. The calibration was performed using procedures that are subject to periodic review.\r\n3. The Company's Quality Management System  is in accordance with {0} Cert Number {1}."),
                    settings.CalibrationCertificateStandardName,
                    settings.CalibrationCertificateNumber
                    );
            }
        }
    }
}
