/*
 * Holds one unit's validation record and renders it as an HTML certificate or failure report. The
 * record has customer and operator details, issue and expiry dates, and nested marker,
 * reference-calibration, high/low-frequency and EMS results. Instances come from either plain
 * constructor or from the ISerializable constructor, whose keys mirror GetObjectData one for one.
 * OverallStatus combines the frequency and EMS status flags, picking which ones count from the
 * reference calibration's serial number. SaveHtml reads OverallStatus several times to choose the
 * title, due date and disclaimer, writes the report into the certificate folder under a time-based
 * name, and hands the path back through its ref parameter. The constructors, Clear, GetObjectData
 * and SaveHtml catch and log any exception instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CALVERENCommon.CALVERENRegistry;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CommonData;

namespace CALVERENCommon.CALVERENCalibrationData
{
	/// <summary>
	/// Serializable together with ISerializable lets formatter-based serialization call
	/// GetObjectData when saving and the (SerializationInfo, StreamingContext) constructor when
	/// loading, instead of copying fields automatically.
	/// </summary>
	[Serializable]
    public class UnitValidationData : ISerializable
    {
        /// <summary>
        /// Customer name, printed HTML-encoded next to the address in the customer paragraph of the
        /// report.
        /// </summary>
        private string mszCustomer;
        private string mszCustomerAddress;
        /// <summary>
        /// Expected in ddmmyyyy layout, because SaveHtml converts it from that format into the date
        /// format read from the registry; empty after the default constructor or Clear.
        /// </summary>
        private string mszIssueDate;
        /// <summary>
        /// Same ddmmyyyy layout as the issue date; printed as the calibration due date, but only
        /// when OverallStatus is true.
        /// </summary>
        private string mszExpiryDate;
        /// <summary>
        /// The three operator strings appear, encoded, in the eCERT traceability table of the
        /// report.
        /// </summary>
        private string mszOperatorName;
        private string mszOperatorTitle;
        private string mszOperatorID;

        /// <summary>
        /// One marker table row per entry; the table is only written for serial numbers matching
        /// the M patterns tested in SaveHtml.
        /// </summary>
        private List<MarkerCalibrationData> mMarkerCalibrationData;
        /// <summary>
        /// Reference calibration data; its SerialNumber decides which checks OverallStatus applies,
        /// and its Instrument and Frequency lists each feed a table of the report.
        /// </summary>
        private FlashCalibrationData mFlashCalibrationData;
        /// <summary>
        /// High- and low-frequency results; both Status flags are required by every branch of
        /// OverallStatus and label the validation result rows.
        /// </summary>
        private ValidationFrequencyData mHighFrequencyData;
        private ValidationFrequencyData mLowFrequencyData;
        /// <summary>
        /// EMS results; its Status counts toward OverallStatus for most serials, and its detail
        /// table is written only for M serials.
        /// </summary>
        private EmsValidationData mEmsValidationData;

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitValidationData()
        {
            // The whole body is guarded, so a nested constructor that throws is logged and any
            // fields after it stay null.
            try
            {
                // Strings start empty rather than null, the same state Clear restores.
                mszCustomer = string.Empty;
                mszCustomerAddress = string.Empty;
                mszIssueDate = string.Empty;
                mszExpiryDate = string.Empty;
                mszOperatorName = string.Empty;
                mszOperatorTitle = string.Empty;
                mszOperatorID = string.Empty;

                // Nested objects are created up front so Clear, OverallStatus and SaveHtml can
                // dereference them without null checks.
                mMarkerCalibrationData = new List<MarkerCalibrationData>();
                mFlashCalibrationData = new FlashCalibrationData();
                mHighFrequencyData = new ValidationFrequencyData();
                mLowFrequencyData = new ValidationFrequencyData();
                mEmsValidationData = new EmsValidationData();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitValidationData.UnitValidationData", e);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitValidationData(string szCustomer, string szCustomerAddress, string szIssueDate, string szExpiryDate, string szOperatorName, string szOperatorTitle, string szOperatorID)
        {
            try
            {
                // Values are stored as given; a null customer or operator string prints as nothing
                // because EncodeText maps null to empty, while dates are expected in ddmmyyyy
                // layout for SaveHtml to convert.
                mszCustomer = szCustomer;
                mszCustomerAddress = szCustomerAddress;
                mszIssueDate = szIssueDate;
                mszExpiryDate = szExpiryDate;
                mszOperatorName = szOperatorName;
                mszOperatorTitle = szOperatorTitle;
                mszOperatorID = szOperatorID;

                // Nested results start fresh and empty; callers fill them afterwards through the
                // properties.
                mMarkerCalibrationData = new List<MarkerCalibrationData>();
                mFlashCalibrationData = new FlashCalibrationData();
                mHighFrequencyData = new ValidationFrequencyData();
                mLowFrequencyData = new ValidationFrequencyData();
                mEmsValidationData = new EmsValidationData();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitValidationData.UnitValidationData", e);
            }
        }

        /// <summary>
        /// Deserialization constructor, called by the formatter with the values GetObjectData
        /// stored.
        /// </summary>
        public UnitValidationData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Each key must match the one used in GetObjectData; GetValue throws
                // SerializationException for a missing key, which the catch logs, leaving that
                // field and every later one null.
                mszCustomer = (string)info.GetValue("Customer", typeof(string));
                mszCustomerAddress = (string)info.GetValue("CustomerAddress", typeof(string));
                mszIssueDate = (string)info.GetValue("IssueDate", typeof(string));
                mszExpiryDate = (string)info.GetValue("ExpiryDate", typeof(string));
                mszOperatorName = (string)info.GetValue("OperatorName", typeof(string));
                mszOperatorTitle = (string)info.GetValue("OperatorTitle", typeof(string));
                mszOperatorID = (string)info.GetValue("OperatorID", typeof(string));

                // The nested objects are read back as the types that were written, so those types
                // must themselves be serializable for this step to succeed.
                mMarkerCalibrationData = (List<MarkerCalibrationData>)info.GetValue("MarkerCalibrationData", typeof(List<MarkerCalibrationData>));
                mFlashCalibrationData = (FlashCalibrationData)info.GetValue("FlashCalibrationData", typeof(FlashCalibrationData));
                mHighFrequencyData = (ValidationFrequencyData)info.GetValue("HighFrequencyData", typeof(ValidationFrequencyData));
                mLowFrequencyData = (ValidationFrequencyData)info.GetValue("LowFrequencyData", typeof(ValidationFrequencyData));
                mEmsValidationData = (EmsValidationData)info.GetValue("EmsValidationData", typeof(EmsValidationData));
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitValidationData.UnitValidationData", e);
            }
        }

        /// <summary>
        /// Resets all class properties
        /// </summary>
        public void Clear()
        {
            // Nothing is reallocated here: the list and nested objects keep their identity, so any
            // code holding references to them sees the reset.
            try
            {
                // Strings are emptied first; if a nested object is null, for example after a null
                // was assigned through a setter or deserialization failed, the call on it throws
                // and is logged with the strings already reset.
                mszCustomer = string.Empty;
                mszCustomerAddress = string.Empty;
                mszIssueDate = string.Empty;
                mszExpiryDate = string.Empty;
                mszOperatorName = string.Empty;
                mszOperatorTitle = string.Empty;
                mszOperatorID = string.Empty;

                // Empties the list in place; the marker table of the next report has a header only
                // until rows are added again.
                mMarkerCalibrationData.Clear();
                mFlashCalibrationData.Clear();
                mHighFrequencyData.Clear();
                mLowFrequencyData.Clear();
                mEmsValidationData.Clear();
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitValidationData.Clear", e);
            }
        }

        /// <summary>
        /// GetObjectData for serialization
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These keys are the contract with the deserialization constructor; renaming one
                // on either side stops stored data from loading into that field.
                info.AddValue("Customer", mszCustomer);
                info.AddValue("CustomerAddress", mszCustomerAddress);
                info.AddValue("IssueDate", mszIssueDate);
                info.AddValue("ExpiryDate", mszExpiryDate);
                info.AddValue("OperatorName", mszOperatorName);
                info.AddValue("OperatorTitle", mszOperatorTitle);
                info.AddValue("OperatorID", mszOperatorID);

                // Nested values are handed to the formatter as objects and serialized by their own
                // mechanism, so their types control what is stored.
                info.AddValue("MarkerCalibrationData", mMarkerCalibrationData);
                info.AddValue("FlashCalibrationData", mFlashCalibrationData);
                info.AddValue("HighFrequencyData", mHighFrequencyData);
                info.AddValue("LowFrequencyData", mLowFrequencyData);
                info.AddValue("EmsValidationData", mEmsValidationData);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitValidationData.GetObjectData", e);
            }
        }

        /// <summary>
        /// Not wrapped in try, so a null FlashCalibrationData or SerialNumber throws
        /// NullReferenceException to the caller; inside SaveHtml that exception is caught and
        /// logged.
        /// </summary>
        public bool OverallStatus
        {
            get 
            {
                // The M patterns are tested first because "10/71M" also contains "10/71"; for
                // example "X10/71M5" takes this branch and needs the EMS result, while "X10/71-5"
                // reaches the next branch and does not.
                if (mFlashCalibrationData.SerialNumber.Contains("10/71M") || mFlashCalibrationData.SerialNumber.Contains("10/81M"))
                {
                    // All three flags must be true; one failing EMS result fails the whole unit.
                    return ((HighFrequencyData.Status) && (LowFrequencyData.Status) && (this.EmsValidationData.Status));
                }
                else if (mFlashCalibrationData.SerialNumber.Contains("10/71") || mFlashCalibrationData.SerialNumber.Contains("10/81"))
                {
                    // Serials containing "10/71" or "10/81" without the M suffix skip the EMS
                    // status, so an EMS failure cannot fail these units.
                    return ((HighFrequencyData.Status) && (LowFrequencyData.Status));
                }
                else
                {
                    // Any other serial, an empty one included, needs the same three flags as the M
                    // branch.
                    return ((HighFrequencyData.Status) && (LowFrequencyData.Status) && (this.EmsValidationData.Status));
                }
            }
        }

        /// <summary>
        /// Builds the report in a new file and returns its path in szFile; szSerialNumber is
        /// printed and also decides whether the marker and EMS tables appear, and
        /// locatorProductName is printed as the product.
        /// </summary>
        public void SaveHtml(ref string szFile, string szSerialNumber, string locatorProductName)
        {
            try
            {
                // Read once and applied to every date in the report, so all dates share one
                // display format.
                DateFormat dateF = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                // The Unix epoch, used only to build a unique-looking file name.
                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                // Whole seconds since the epoch, truncated by the cast; a total of 1500000000.7
                // seconds gives the name ~t1500000000.html.
                TimeSpan span = DateTime.Now - epoch;
                ulong iSeconds = (ulong)span.TotalSeconds;

                // The folder comes from the application's file management; CreateDirectory also
                // creates any missing parent folders.
                string szFolderPath = ApplicationFileManagement.GetFolderPath(FolderType.Cert);

                if (!Directory.Exists(szFolderPath))
                {
                    Directory.CreateDirectory(szFolderPath);
                }

                // szFile is set before anything is written, so the caller gets the path even when
                // a later step throws and is logged; two calls within the same second get the same
                // name.
                szFile = Path.Combine(szFolderPath, string.Format("~t{0}.html", iSeconds));

                // With append set to false an existing file of that name is truncated and
                // overwritten; StreamWriter writes UTF-8 by default.
                StreamWriter objFile = new StreamWriter(szFile, false);
                objFile.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                objFile.WriteLine("\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                objFile.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
                objFile.WriteLine("<head>");
                // The declared charset is utf-8, matching the encoding StreamWriter writes by
                // default, so non-ASCII text such as translated labels or customer names shows
                // as written.
                objFile.WriteLine("\t<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
                // The stylesheet and the logo are relative paths that resolve from the certificate
                // folder to a sibling Certificate folder.
                objFile.WriteLine("\t<link rel=\"stylesheet\" href=\"../Certificate/CalCert_stylesheet.css\" type=\"text/css\">");
                objFile.WriteLine("</head>");

                objFile.WriteLine("<body>");

                objFile.WriteLine("<div id=\"header\">");

                string szLogo = @"../Certificate/rdlogo.jpg";


                string szCertTitle = string.Empty;
                // OverallStatus is evaluated afresh at each use; the title, corner status, due
                // date and disclaimer agree as long as the serial number and status flags do not
                // change during the call.
                if (OverallStatus)
                {
                   szCertTitle = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CertificateOfCalibration", "Certificate of Calibration");
                }
                else
                {
                    // The failure title is written without encoding, so the &trade; entity renders
                    // as the trademark sign.
                    szCertTitle = "eCert&trade; " + LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EcertFailureReport", "Failure Report");
                }

                // Pass and fail labels are looked up once and reused by every table below.
                string szPass = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Pass", "PASS");
                string szFalse = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Fail", "FAIL");


                string szUnitStatus = string.Empty;
                if (OverallStatus)
                {
                    szUnitStatus = szPass;
                }
                else
                {
                    szUnitStatus = string.Empty; //KEEP AS IS, OTHERWISE THE "FAIL" WORD WILL APPEAR AT THE TOP RIGHT HAND CORNER
                }

                // Header layout: logo top left, unit status on the right spanning both rows, title
                // under the logo.
                objFile.WriteLine("<table width = \"100%\">");
                objFile.Write("<tr><td align=\"left\"><img src=\"{0}\" width=\"200\" ></td>", szLogo);
                objFile.WriteLine("<td align=\"right\" rowspan=\"2\"><h2>{0}</h2></td></tr>", szUnitStatus);
                objFile.Write("<tr><td align=\"left\"><h1>{0}</h1></td></tr>", szCertTitle);
                objFile.WriteLine("</table>");

                objFile.WriteLine("</div>");

                objFile.WriteLine("<div id=\"body\">");

                string szProduct = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Product", "Product");
                string szCertSerialNumber = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.SerialNumber", "Serial Number");
                string szDateOfIssue = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.DateOfIssue", "Date of Issue");
                string szOrderNumber = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.OrderNumber", "Order Number");
                string szCalibrationDueDate = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationDueDate", "Calibration Due Date");

                // The stored issue date is converted from ddmmyyyy into the registry format before
                // printing.
                string szIssueDate = Date.ConvertStringDateFormat(IssueDate, DateFormat.ddmmyyyy, dateF);

                objFile.WriteLine("<table width = \"100%\" >");
                // Values supplied by callers or stored on the record go through EncodeText; the
                // translated labels are written raw, so they may carry markup.
                objFile.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szProduct, EncodeText(locatorProductName));
                // Single-space placeholders keep this first row at two cells like the rows below.
                objFile.WriteLine("<td align=\"right\">{0}  {1}</td></tr>", " ", " ");
                objFile.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szCertSerialNumber, EncodeText(szSerialNumber));
                objFile.WriteLine("<td align=\"right\"><b>{0}:</b>  {1}</td></tr>", szDateOfIssue, EncodeText(szIssueDate));

                // The order number cell always shows "-".
                objFile.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szOrderNumber, "-");

                // A failing unit gets no due date, only an empty right cell, so the row keeps its
                // two cells.
                if (OverallStatus)
                {
                    string szExpiryDate = Date.ConvertStringDateFormat(ExpiryDate, DateFormat.ddmmyyyy, dateF);

                    objFile.WriteLine("<td align=\"right\"><b>{0}:</b>  {1}</td></tr>", szCalibrationDueDate, EncodeText(szExpiryDate));
                }
                else
                {
                    objFile.WriteLine("<td align=\"right\"></td></tr>");
                }

                objFile.WriteLine("</table><hr>");

                
                #region Customer

                string szCustomer = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Customer", "Customer");
                
                // Customer and address share one line, separated by " - "; either one prints as
                // empty if null.
                objFile.WriteLine("<p><b>{0}: <br></b>{1} - {2}</p>", szCustomer, EncodeText(Customer), EncodeText(CustomerAddress));
                objFile.WriteLine("<hr>");
                #endregion

                #region Calibration Data
                // The location of calibration is the reference data's FullAddress, encoded when
                // written.
                string szLocation = this.FlashCalibrationData.FullAddress;

                string szReferenceCalibration = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.BellelorCalibrationData", "Bellelor Calibration Data");
                string szDateOfCalibration = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.DateOfCalibration", "Date of Reference Calibration");
                string szLocationOfCalibration = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LocationOfCalibration", "Location of Calibration");
                string szEnvironmentalTemperature = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EnvironmentalTemperature", "Environmental Temperature");
                string szRelativeHumidity = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.RelativeHumidity", "Relative Humidity");
                string szTestProcedure = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TestProcedure", "Test Procedure");
                string szRevision = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Revision", "Revision");
                // The reference calibration date goes through the same ddmmyyyy-to-registry
                // conversion as the issue date.
                string szCalibrationDate = Date.ConvertStringDateFormat(this.FlashCalibrationData.CalibrationDate, DateFormat.ddmmyyyy, dateF);

                objFile.WriteLine("<table width = \"100%\" >");

                objFile.WriteLine("<tr><td align=\"left\"><b>{0}:</b></td><td align=\"right\"><b>{1}: </b>{2}</td></tr>",
                    szReferenceCalibration, szDateOfCalibration, EncodeText(szCalibrationDate));
                objFile.WriteLine("<tr><td align=\"left\" colspan=\"2\"><b>{0}:</b> {1}</td></tr>", szLocationOfCalibration, EncodeText(szLocation));

                // Temperature and humidity are written through the format call's own ToString,
                // without encoding.
                objFile.Write("<tr><td align=\"left\"><b>{0}:</b>   {1}</td>", szEnvironmentalTemperature, this.FlashCalibrationData.Temperature);
                objFile.WriteLine("<td align=\"right\"><b>{0}:</b>   {1}</td></tr>", szRelativeHumidity, this.FlashCalibrationData.RelativeHumidity);

                objFile.Write("<tr><td align=\"left\"><b>{0}:</b>   {1}</td>", szTestProcedure, EncodeText(this.FlashCalibrationData.SequenceFile));
                objFile.WriteLine("<td align=\"right\"><b>{0}:</b>   {1}</td></tr>", szRevision, EncodeText(this.FlashCalibrationData.ITCCVersion));

                objFile.WriteLine("</table><hr>");

                string szTraceabilityInfo1 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TraceabilityInformationReferenceCalibration", "Traceability Information: Reference Calibration");

                objFile.WriteLine("<h3>{0} </h3>", szTraceabilityInfo1);

                string szTechnicianId = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TechnicianID", "Technician ID");
                objFile.WriteLine("<p><b>{0}:</b> {1}", szTechnicianId, EncodeText(this.FlashCalibrationData.TechnicianID));

                string szInstrumentsUsed = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationEquipment", "Equipment used at reference Calibration");
                objFile.WriteLine("<br><b>{0}:</b> </p>", szInstrumentsUsed);

                string szModelNumber = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ModelNumber", "Model Number");
                string szModelDescription = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ModelDescription", "Model Description");
                string szLastCalDate = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LastCalDate", "Last Cal Date");
                string szCalDueDate = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalDueDate", "Cal Cue Date");

                objFile.WriteLine("<table width = \"100%\" >");

                objFile.WriteLine("<colgroup span = \"5\" align=\"center\"></colgroup>");

                // The serial column reuses the serial-number label looked up for the product rows.
                objFile.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th></tr>",
                    szModelNumber, szModelDescription, szCertSerialNumber, szLastCalDate, szCalDueDate);

                // One row per reference instrument; with no instruments the table holds only its
                // header.
                for (int i = 0; i < this.FlashCalibrationData.Instrument.Count; i++)
                {
                    // Each instrument's last and due calibration dates are converted from ddmmyyyy
                    // like the issue date.
                    string szCal = Date.ConvertStringDateFormat(this.FlashCalibrationData.Instrument[i].CalDate, DateFormat.ddmmyyyy, dateF);
                    string szDue = Date.ConvertStringDateFormat(this.FlashCalibrationData.Instrument[i].CalDue, DateFormat.ddmmyyyy, dateF);

                    objFile.Write("<tr><td align=\"center\">{0}</td>", EncodeText(this.FlashCalibrationData.Instrument[i].Model));
                    objFile.Write("<td align=\"center\">{0}</td>", EncodeText(this.FlashCalibrationData.Instrument[i].Description));
                    objFile.Write("<td align=\"center\">{0}</td>", EncodeText(this.FlashCalibrationData.Instrument[i].Serial));
                    objFile.Write("<td align=\"center\">{0}</td>", EncodeText(szCal));
                    objFile.WriteLine("<td align=\"center\">{0}</td></tr>", EncodeText(szDue));
                }

                objFile.WriteLine("</table><hr>");

                string szTBCalibrationResult = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationResults", "Calibration Results");

                objFile.WriteLine("<h3>{0}: </h3>", szTBCalibrationResult);

                string szFrequency = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Frequency", "Frequency");
                string szHoriztontalTopBottomHigh = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalTopBottomHigh", "H Ratio High");
                string szHoriztontalTopBottomLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalTopBottomLow", "H Ratio Low");
                string szVerticalTopBottomHigh = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalTopBottomHigh", "V Ratio High");
                string szVerticalTopBottomLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalTopBottomLow", "V Ratio Low");
                string szMeasurementUncertainty = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.MeasurementUncertainty", "Measurement Uncertainty");
                string szHighLimit = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HighLimit", "High Limit");
                string szLowLimit = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LowLimit", "Low Limit");
                string szPassFail = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.PassFail", "Pass/Fail");

                string szGain = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Gain", "Gain");
                string szRed = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Red", "Red");
                string szBlue = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Blue", "Blue");
                string szRedBlue = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.RedBlue", "Red/Blue");
                string szGreen = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Green", "Green");
                string szOrange = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Orange", "Orange");
                string szYellow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Yellow", "Yellow");
                string szBlackOrange = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.BlackOrange", "Black/Orange");
                string szPurple = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Purple", "Purple");
                string szNatural = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Natural", "Natural");

                objFile.WriteLine("<table width = \"100%\">");

                objFile.WriteLine("<colgroup span = \"9\" align=\"center\"></colgroup>");

                // Nine headers, matching the nine cells each frequency row writes below.
                objFile.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th><th>{5}</th><th>{6}</th><th>{7}</th><th>{8}</th></tr>",
                    szFrequency, szHoriztontalTopBottomHigh, szHoriztontalTopBottomLow, szVerticalTopBottomHigh, szVerticalTopBottomLow, szMeasurementUncertainty, szHighLimit, szLowLimit, szPassFail);

                // One row per reference frequency entry; numeric values are written by ToString
                // without encoding.
                for (int i = 0; i < this.FlashCalibrationData.Frequency.Count; i++)
                {
                    objFile.Write("<tr><td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].Freq);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].HorizontalTopBottomHigh);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].HorizontalTopBottomLow);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].VerticalTopBottomHigh);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].VerticalTopBottomLow);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].Uncertainty);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].HighLimit);
                    objFile.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[i].LowLimit);
                    // The Pass/Fail cell of every reference row holds the pass label; no value is
                    // compared to its limits here.
                    objFile.WriteLine("<td align=\"center\">{0}</td></tr>", szPass);
                }

                objFile.WriteLine("</table><hr>");

                // This test uses the szSerialNumber argument, whereas OverallStatus reads
                // FlashCalibrationData.SerialNumber; the four patterns are checked separately
                // because "10/81M" does not contain "10/8M". "A10/8M1" shows the marker table and
                // "A10/81-1" does not; a null serial throws here and is logged.
                if ((szSerialNumber.Contains("10/8M")) || 
                    (szSerialNumber.Contains("10/7M")) || 
                    (szSerialNumber.Contains("10/81M")) || 
                    (szSerialNumber.Contains("10/71M")))
                {
                    objFile.WriteLine("<table width = \"100%\">");

                    objFile.WriteLine("<colgroup span = \"14\" align=\"center\"></colgroup>");

                    // Eleven headers: gain, nine colours and pass/fail, matching the eleven cells
                    // each marker row writes.
                    objFile.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th><th>{5}</th><th>{6}</th><th>{7}</th><th>{8}</th><th>{9}</th><th>{10}</th></tr>",
                        szGain, szRed, szBlue, szRedBlue, szGreen, szOrange, szYellow, szBlackOrange, szPurple, szNatural, szPassFail);

                    // One row per marker entry; an empty list leaves a header-only table.
                    for (int i = 0; i < this.MarkerCalibrationData.Count; i++)
                    {
                        objFile.Write("<tr><td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Gain);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Red);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Blue);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].RedBlue);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Green);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Orange);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Yellow);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].BlackOrange);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Purple);
                        objFile.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[i].Natural);
                        // Marker rows also always carry the pass label in their last cell.
                        objFile.WriteLine("<td align=\"center\">{0}</td></tr>", szPass);
                    }

                    objFile.WriteLine("</table><hr>");
                }

                objFile.WriteLine("</div>");
                #endregion

                objFile.WriteLine("<div id=\"Standards\">");

                // The quality disclaimer is written verbatim, so it is emitted as HTML.
                objFile.WriteLine(CertificateInformation.QualityDisclaimer);

                objFile.WriteLine("</div>");

                // Opens a second body section for the operator, validation and EMS results after
                // the standards block.
                objFile.WriteLine("<div id=\"Body\">");
                #region Operator
                string szTraceabilityInfo2 = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TraceabilityInformationEcertCalibration", "Traceability Information: eCERT Calibration");
                objFile.WriteLine("<hr><h3>{0} </h3>", szTraceabilityInfo2);

                // The default texts of these three labels already end in a colon, so the rows
                // below add none, unlike the other label rows.
                string szOperatorName = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.OperatorName", "Operator Name:");
                string szOperatorFunction = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.OperatorFunction", "Operator Function:");
                string szOperatorID = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.OperatorID", "Operator ID:");

                objFile.WriteLine("<table width = \"100%\">");
                objFile.WriteLine("<tr><td align=\"left\"><b>{0}</b> {1}</td></tr>", szOperatorName, EncodeText(OperatorName));
                objFile.WriteLine("<tr><td align=\"left\"><b>{0}</b> {1}</td></tr>", szOperatorFunction, EncodeText(OperatorTitle));
                objFile.WriteLine("<tr><td align=\"left\"><b>{0}</b> {1}</td></tr>", szOperatorID, EncodeText(OperatorID));

                objFile.WriteLine("</table><hr>");
                #endregion

                #region Calibration Results
                string szValidationResults = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationValidationResults", "Calibration Validation Results");
                string szFactoryTop = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.FactoryTop", "Factory Top");
                string szFactoryBottom = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.FactoryBottom", "Factory Bottom");
                string szMeasuredTop = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.MeasuredTop", "Measured Top");
                string szMeasuredBottom = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.MeasuredBottom", "Measured Bottom");
                objFile.WriteLine("<h3>{0}: </h3>", szValidationResults);
                objFile.WriteLine("<table width = \"100%\">");
                objFile.WriteLine("<colgroup span = \"5\" align=\"center\"></colgroup>");

                // Six header cells: frequency, factory top and bottom, measured top and bottom,
                // and pass/fail.
                objFile.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th><th align=\"center\">{5}</th></tr>",
                    szFrequency, szFactoryTop, szFactoryBottom, szMeasuredTop, szMeasuredBottom, szPassFail);


                #region High Frequency
                // Rows go horizontal high, horizontal low, vertical high, vertical low; high rows
                // read HighFrequencyData and low rows read LowFrequencyData.
                string szHorizontalHigh = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalHigh", "Horiz High");

                objFile.Write("<tr><td align=\"center\">{0}</td>", szHorizontalHigh);
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.OldHorizontalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.OldHorizontalBottomResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.NewHorizontalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.NewHorizontalBottomResult.ToString());
                // The verdict comes from the dataset's single Status, so the horizontal and
                // vertical rows of one dataset always show the same verdict.
                objFile.WriteLine("<td align=\"center\">{0}</td></tr>", this.HighFrequencyData.Status ? szPass : szFalse);

                string szHorizontalLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalLow", "Horiz Low");

                objFile.Write("<tr><td align=\"center\">{0}</td>", szHorizontalLow);
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.OldHorizontalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.OldHorizontalBottomResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.NewHorizontalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.NewHorizontalBottomResult.ToString());
                objFile.WriteLine("<td align=\"center\">{0}</td></tr>", this.LowFrequencyData.Status ? szPass : szFalse);

                string szVerticalHigh = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalHigh", "Vert High");

                objFile.Write("<tr><td align=\"center\">{0}</td>", szVerticalHigh);
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.OldVerticalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.OldVerticalBottomResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.NewVerticalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.HighFrequencyData.NewVerticalBottomResult.ToString());
                objFile.WriteLine("<td align=\"center\">{0}</td></tr>", this.HighFrequencyData.Status ? szPass : szFalse);

                string szVerticalLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalLow", "Vert Low");
                
                objFile.Write("<tr><td align=\"center\">{0}</td>", szVerticalLow);
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.OldVerticalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.OldVerticalBottomResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.NewVerticalTopResult.ToString());
                objFile.Write("<td align=\"center\">{0}</td>", this.LowFrequencyData.NewVerticalBottomResult.ToString());
                objFile.WriteLine("<td align=\"center\">{0}</td></tr>", this.LowFrequencyData.Status ? szPass : szFalse);

                objFile.WriteLine("</table><hr>");
                #endregion
                #endregion

                #region EMS Validation Results
                // These labels are looked up even when the EMS table below is not written.
                string szEmsValidation = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EmsValidationResults", "EMS Validation Results");
                string szResult = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Result", "Result");
                string szTop = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Top", "Top");
                string szBottom = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Bottom", "Bottom");
                string szLow = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Low", "Low");
                string szMedium = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Medium", "Medium");
                string szHigh = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.High", "High");

                // Same four serial patterns as the marker table, so the marker and EMS tables
                // appear together or not at all.
                if ((szSerialNumber.Contains("10/8M")) || 
                    (szSerialNumber.Contains("10/7M")) || 
                    (szSerialNumber.Contains("10/81M")) || 
                    (szSerialNumber.Contains("10/71M")))
                {
                    objFile.WriteLine("<h3>{0}: </h3>", szEmsValidation);
                    objFile.WriteLine("<table width = \"100%\">");
                    objFile.WriteLine("<colgroup span = \"9\" align=\"center\"></colgroup>");

                    // The first header cell is empty above the row labels; Top and Bottom each
                    // span four columns: result, high limit, low limit, pass/fail.
                    objFile.WriteLine("<tr><th>{0}</th><th colspan=\"4\">{1}</th><th colspan=\"4\">{2}</th></tr>",
                        string.Empty, szTop, szBottom);

                    // Second header row naming the four columns under Top and again under Bottom,
                    // after the Gain column.
                    objFile.WriteLine("<tr><td align=\"center\"><b>{0}</b></td><td align=\"center\"><b>{1}</b></td><td align=\"center\"><b>{2}</b></td><td align=\"center\"><b>{3}</b></td><td align=\"center\"><b>{4}</b></td>"
                        +"<td align=\"center\"><b>{5}</b></td><td align=\"center\"><b>{6}</b></td><td align=\"center\"><b>{7}</b></td><td align=\"center\"><b>{8}</b></td></tr>",
                         szGain, szResult, szHighLimit, szLowLimit, szPassFail, szResult, szHighLimit, szLowLimit, szPassFail);

                    // The low row has separate limit properties for the top and the bottom side.
                    objFile.WriteLine("<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td><td align=\"center\">{4}</td>"
                        +"<td align=\"center\">{5}</td><td align=\"center\">{6}</td><td align=\"center\">{7}</td><td align=\"center\">{8}</td></tr>",
                        szLow,
                        this.EmsValidationData.LowTopResult,
                        this.EmsValidationData.SelfTestLowTopHL,
                        this.EmsValidationData.SelfTestLowTopLL,                        
                        this.EmsValidationData.LowTopStatus ? szPass : szFalse,
                        this.EmsValidationData.LowBottomResult,
                        this.EmsValidationData.SelfTestLowBottomHL,
                        this.EmsValidationData.SelfTestLowBottomLL,                        
                        this.EmsValidationData.LowBottomStatus ? szPass : szFalse);

                    // The medium row shows one limit pair on both sides, while each side keeps its
                    // own result and status.
                    objFile.WriteLine("<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td><td align=\"center\">{4}</td>"
                        +"<td align=\"center\">{5}</td><td align=\"center\">{6}</td><td align=\"center\">{7}</td><td align=\"center\">{8}</td></tr>",
                       szMedium,
                       this.EmsValidationData.MediumTopResult,
                       this.EmsValidationData.SelfTestMediumHL,
                       this.EmsValidationData.SelfTestMediumLL,
                       this.EmsValidationData.MediumTopStatus ? szPass : szFalse,
                       this.EmsValidationData.MediumBottomResult,
                       this.EmsValidationData.SelfTestMediumHL,
                       this.EmsValidationData.SelfTestMediumLL,
                       this.EmsValidationData.MediumBottomStatus ? szPass : szFalse);

                    // The high row is laid out like the medium row, with one shared limit pair.
                    objFile.WriteLine("<tr><td align=\"center\">{0}</td><td align=\"center\">{1}</td><td align=\"center\">{2}</td><td align=\"center\">{3}</td><td align=\"center\">{4}</td>"
                        +"<td align=\"center\">{5}</td><td align=\"center\">{6}</td><td align=\"center\">{7}</td><td align=\"center\">{8}</td></tr>",
                      szHigh,
                      this.EmsValidationData.HighTopResult,
                      this.EmsValidationData.SelfTestHighHL,
                      this.EmsValidationData.SelfTestHighLL,
                      this.EmsValidationData.HighTopStatus ? szPass : szFalse,
                      this.EmsValidationData.HighBottomResult,
                      this.EmsValidationData.SelfTestHighHL,
                      this.EmsValidationData.SelfTestHighLL,
                      this.EmsValidationData.HighBottomStatus ? szPass : szFalse);
                    objFile.WriteLine("</table>");
                }  
                #endregion

                objFile.WriteLine("</div>");
                objFile.WriteLine("<hr>");
                objFile.WriteLine("<div id=\"Standards\">");

                // The disclaimer follows OverallStatus. Each default text contains
                // Environment.NewLine, which HTML renders as plain whitespace, and the failure
                // default's bold-italic markup works because the label is written unencoded.
                string szDisclaimer = string.Empty;
                if (OverallStatus)
                {
                    szDisclaimer = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EcertDisclaimer", " This certificate has been produced using the eCert&#0153 remote calibration program. eCert does not perform a complete functional " + Environment.NewLine + " check of the unit and cannot check the mechanical integrity of the unit  under test, or the correct operation of the mechanical controls " + Environment.NewLine + " and LCD screen. Under the eCert program, Bellelor cannot accept responsibility for validating these areas, and the operator" + Environment.NewLine + " should thoroughly check these areas for issues or damage before use. Users should also periodically check the time and date" + Environment.NewLine + " accuracy of their unit. The unit should be returned to a Bellelor approved service centre in the case of any concern.");
                }
                else
                {

                    szDisclaimer = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EcertFailure", " This unit has failed the eCert remote calibration test and should no longer be used. This unit should be returned to a" + Environment.NewLine + " Bellelor approved service centre at the earliest opportunity. Please attach a copy of this failure report to the returned unit" + Environment.NewLine + " <b><i>No eCert credit has been deducted for this test</i></b>.");
                }

                objFile.WriteLine("{0}", szDisclaimer);
                objFile.WriteLine("<center>");
                objFile.WriteLine("<p>{0}</p>", CertificateInformation.CertificateCopyright);
                objFile.WriteLine("</center>");

                objFile.WriteLine("</div>");
                objFile.WriteLine("</body>");
                objFile.WriteLine("</html>");

                // Close releases the file so the caller can open the returned path; it is reached
                // only if every earlier step succeeded.
                objFile.Flush();
                objFile.Close();
            }
            catch (Exception e)
            {
                // Any failure is logged and szFile keeps whatever value it had reached, so it may
                // point to an incomplete file.
                ExceptionLog.ExceptionLog.Instance.Write("ValidationData.SaveHtml", e);
            }
        }

        /// <summary>
        /// Maps null to an empty string and otherwise HTML-encodes the value's ToString text;
        /// "Smith &amp; Co &lt;Ltd&gt;" becomes "Smith &amp;amp; Co &amp;lt;Ltd&amp;gt;".
        /// </summary>
        private static string EncodeText(object value)
        {
            return value == null ? string.Empty : WebUtility.HtmlEncode(value.ToString());
        }

        #region Properties
        public string Customer
        {
            get { return mszCustomer; }
            set { mszCustomer = value; }
        }

        public string CustomerAddress
        {
            get { return mszCustomerAddress; }
            set { mszCustomerAddress = value; }
        }

        /// <summary>
        /// Read by SaveHtml as a ddmmyyyy string to convert; the setter does no checking of the
        /// layout.
        /// </summary>
        public string IssueDate
        {
            get { return mszIssueDate; }
            set { mszIssueDate = value; }
        }

        /// <summary>
        /// Shown as the due date only when OverallStatus is true.
        /// </summary>
        public string ExpiryDate
        {
            get { return mszExpiryDate; }
            set { mszExpiryDate = value; }
        }

        public string OperatorName
        {
            get { return mszOperatorName; }
            set { mszOperatorName = value; }
        }

        public string OperatorTitle
        {
            get { return mszOperatorTitle; }
            set { mszOperatorTitle = value; }
        }

        public string OperatorID
        {
            get { return mszOperatorID; }
            set { mszOperatorID = value; }
        }

        /// <summary>
        /// The setter replaces the list itself; assigning null makes Clear and the SaveHtml marker
        /// loop throw, and both log the exception.
        /// </summary>
        public List<MarkerCalibrationData> MarkerCalibrationData
        {
            get { return mMarkerCalibrationData; }
            set { mMarkerCalibrationData = value; }
        }

        /// <summary>
        /// OverallStatus reads this object's SerialNumber without a guard, so assigning null makes
        /// that getter throw.
        /// </summary>
        public FlashCalibrationData FlashCalibrationData
        {
            get { return mFlashCalibrationData; }
            set { mFlashCalibrationData = value; }
        }

        /// <summary>
        /// Both frequency objects must be non-null when OverallStatus is read; each Status labels
        /// two rows of the validation table.
        /// </summary>
        public ValidationFrequencyData HighFrequencyData
        {
            get { return mHighFrequencyData; }
            set { mHighFrequencyData = value; }
        }
        
        public ValidationFrequencyData LowFrequencyData
        {
            get { return mLowFrequencyData; }
            set { mLowFrequencyData = value; }
        }

        /// <summary>
        /// Its Status is ignored by OverallStatus for plain 10/71 and 10/81 serials; its detail
        /// rows print only for M serials.
        /// </summary>
        public EmsValidationData EmsValidationData
        {
            get { return mEmsValidationData; }
            set { mEmsValidationData = value; }
        }
        #endregion
    }
}
