/*
 * Holds the certificate details for one unit's calibration (customer, customer address, issue and
 * expiry date strings, a list of marker results and one flash calibration record) and turns them
 * into an HTML certificate. Serialization is written by hand: GetObjectData writes six named
 * values and the matching constructor reads them back by the same names, so the two must stay in
 * step. SaveHtml reads the stored values plus the flash record's frequency and instrument lists.
 * It converts each stored ddmmyyyy date into the date format chosen in the registry and writes the
 * page to a new file in the temporary data folder, handing the path back through its ref
 * parameter. Every method catches all exceptions, writes them to the shared exception log and
 * returns normally, so callers never see a failure.
 */
namespace CALVERENCommon.CALVERENCalibrationData
{
    using Rentadex.Bellelor.Managers.Desktop.FileManagement;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked serializable and implementing ISerializable, so a formatter calls GetObjectData to
    /// save and the (SerializationInfo, StreamingContext) constructor to load; the nested
    /// MarkerCalibrationData and FlashCalibrationData objects must themselves be serializable for
    /// this to work.
    /// </summary>
    [Serializable]
    public class UnitCalibrationData : ISerializable
    {
        /// <summary>
        /// Starts every string as empty rather than null and creates both child objects, so Clear
        /// can call Clear on the marker list and the flash record of a fresh instance without null
        /// checks.
        /// </summary>
        public UnitCalibrationData()
        {
            try
            {
                this.mszCustomer = string.Empty;
                this.mszCustomerAddress = string.Empty;
                this.mszIssueDate = string.Empty;
                this.mszExpiryDate = string.Empty;
                this.mMarkerCalibrationData = new List<MarkerCalibrationData>();
                this.mFlashCalibrationData = new FlashCalibrationData();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.UnitCalibrationData", ex);
            }
        }

        /// <summary>
        /// Stores the four strings as given, with no check, so null values pass through. The dates
        /// are expected in ddmmyyyy form, because SaveHtml converts them from that format. The
        /// marker list and flash record start empty here and are filled afterwards through the
        /// properties.
        /// </summary>
        public UnitCalibrationData(string szCustomer, string szCustomerAddress, string szIssueDate, string szExpiryDate)
        {
            try
            {
                //Set the values
                this.mszCustomer = szCustomer;
                this.mszCustomerAddress = szCustomerAddress;
                this.mszIssueDate = szIssueDate;
                this.mszExpiryDate = szExpiryDate;
                this.mMarkerCalibrationData = new List<MarkerCalibrationData>();
                this.mFlashCalibrationData = new FlashCalibrationData();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.UnitCalibrationData", ex);
            }
        }

        /// <summary>
        /// Reads the six values by the same keys GetObjectData writes. GetValue throws when a key
        /// is absent, and the catch then logs it, so every field after the missing one stays null.
        /// For example, data saved without "ExpiryDate" leaves the expiry, the marker list and the
        /// flash record null, and a later Clear or SaveHtml then stops inside its own handler.
        /// </summary>
        public UnitCalibrationData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                //Get the values from info.
                this.mszCustomer = (string)info.GetValue("Customer", typeof(string));
                this.mszCustomerAddress = (string)info.GetValue("CustomerAddress", typeof(string));
                this.mszIssueDate = (string)info.GetValue("IssueDate", typeof(string));
                this.mszExpiryDate = (string)info.GetValue("ExpiryDate", typeof(string));
                this.mMarkerCalibrationData = (List<MarkerCalibrationData>)info.GetValue("MarkerCalibrationData", typeof(List<MarkerCalibrationData>));
                this.mFlashCalibrationData = (FlashCalibrationData)info.GetValue("FlashCalibrationData", typeof(FlashCalibrationData));
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.UnitCalibrationData", ex);
            }
        }

        /// <summary>
        /// Empties the four strings and both child objects in place, keeping the same list and
        /// flash-record instances, so references handed out through the properties still point at
        /// the now-empty objects. If either child is null, the exception is logged and the steps
        /// after it are skipped.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.mszCustomer = string.Empty;
                this.mszCustomerAddress = string.Empty;
                this.mszIssueDate = string.Empty;
                this.mszExpiryDate = string.Empty;
                this.mMarkerCalibrationData.Clear();
                this.mFlashCalibrationData.Clear();

            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.Clear", ex);
            }
        }

        /// <summary>
        /// Writes the fields under fixed key names. These keys are the stored format, so renaming
        /// one stops data saved earlier from being read, and any value added here must also be read
        /// in the deserializing constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Customer", this.mszCustomer);
                info.AddValue("CustomerAddress", this.mszCustomerAddress);
                info.AddValue("IssueDate", this.mszIssueDate);
                info.AddValue("ExpiryDate", this.mszExpiryDate);
                info.AddValue("MarkerCalibrationData", this.mMarkerCalibrationData);
                info.AddValue("FlashCalibrationData", this.mFlashCalibrationData);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.GetObjectData", ex);
            }
        }

        //For Html File
        public void SaveHtml(ref string szFile, string szSerialNumber, string locatorProductName)
        {
            // Builds the certificate page and returns its full path through szFile. szSerialNumber
            // and locatorProductName are printed as given, and the serial number also decides
            // whether the marker table appears. szFile is assigned before any writing, so after a
            // later failure the caller still receives the path of a partly written file, while a
            // failure before that assignment leaves szFile unchanged.
            try
            {
                // Read once at the start; each displayed date below is converted from the stored
                // ddmmyyyy form into this format.
                CALVERENCommon.CommonData.DateFormat nSelectedDateFormat = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                //Get the time in seconds to name the file
                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                TimeSpan span = DateTime.Now - epoch;
                // The cast drops the fractional second: 1700000000.8 seconds becomes 1700000000,
                // giving the name ~t1700000000.html. DateTime subtraction ignores Kind, so the
                // local clock reading is counted from the epoch as if it were UTC.
                ulong t = (ulong)span.TotalSeconds;

                //Create a html file and load the values.
                string szfolderPath = ApplicationFileManagement.GetFolderPath(FolderType.TempData);

                // The folder is created on demand so that opening the StreamWriter below does not
                // fail on a missing directory; CreateDirectory also builds any missing parent
                // folders.
                if (!Directory.Exists(szfolderPath))
                {
                    Directory.CreateDirectory(szfolderPath);
                }

                // Two calls within the same second produce the same name, and because the writer
                // below opens with append set to false, the later call overwrites the earlier
                // file.
                szFile = Path.Combine(szfolderPath, string.Format("~t{0}.html", t));

                // This StreamWriter constructor writes UTF-8, which matches the charset declared
                // in the page head.
                StreamWriter writer = new StreamWriter(szFile, false);

                //HTML Start
                writer.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                writer.WriteLine("\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                writer.WriteLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
                writer.WriteLine("<head>");
                writer.WriteLine("	<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
                // The stylesheet and image links are relative, so a browser resolves them against
                // the HTML file's own folder; a Certificate folder must sit beside the temporary
                // data folder for the page to find them.
                writer.WriteLine("	<link rel=\"stylesheet\" href=\"../Certificate/CalCert_stylesheet.css\" type=\"text/css\">");
                writer.WriteLine("</head>");

                //Header
                writer.WriteLine("<body>");
                writer.WriteLine("<div id=\"header\">");

                //Check values
                bool isSuccess = true;
                // The overall result is PASS only if every frequency status equals "PASS",
                // ignoring case, and the loop stops at the first other value. An empty frequency
                // list leaves the result PASS, and a null status compares unequal to "PASS", so it
                // counts as a fail.
                for (int nCtr = 0; nCtr < this.FlashCalibrationData.Frequency.Count; nCtr++)
                {
                    if (string.Compare(this.FlashCalibrationData.Frequency[nCtr].Status, "PASS", true) != 0)
                    {
                        isSuccess = false;
                        break;
                    }
                }

                //Get Language tags
                string imageLink = "../Certificate/rdlogo.jpg";
                // Each caption is fetched from the language data by key, with English text
                // supplied in the same call; only the captions vary with language, not the stored
                // values printed beside them.
                string szCertCal = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CertificateOfCalibration", "Certificate of Calibration");
                string szPass = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Pass", "PASS");
                string szFail = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Fail", "FAIL");
                // The translated pass and fail words chosen here are reused later for every
                // frequency row and every marker row.
                string szCertPassFail = isSuccess ? szPass : szFail;

                writer.WriteLine("<table width = \"100%\">");
                // Write and WriteLine are paired so each table row ends on one output line; the
                // right-hand cell spans both rows so the result sits beside both the logo and the
                // title.
                writer.Write("<tr><td align=\"left\"><img src=\"{0}\" width=\"200\" ></td>", imageLink);
                writer.WriteLine("<td align=\"right\" rowspan=\"2\"><h2>{0}</h2></td></tr>", szCertPassFail);
                writer.Write("<tr><td align=\"left\"><h1>{0}</h1></td></tr>", szCertCal);
                writer.WriteLine("</table>");

                writer.WriteLine("</div>");

                //Body
                writer.WriteLine("<div id=\"body\">");

                string szProduct = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Product", "Product");
                string szSerialNumberLabel = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.SerialNumber", "Serial Number");
                string szDateOfIssue = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.DateOfIssue", "Date of Issue");
                string szOrderNumber = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.OrderNumber", "Order Number");
                string szCalDueDate = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationDueDate", "Calibration Due Date");

                // Stored dates are taken to be ddmmyyyy strings and re-expressed in the registry
                // format for display.
                string issueDate = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.IssueDate, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, nSelectedDateFormat);
                string expiryDate = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.ExpiryDate, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, nSelectedDateFormat);

                DateTime tempDate;
                // The displayed due date is recomputed as issue date plus one year, replacing the
                // stored expiry whenever the converted issue date parses. For example, an issue
                // date of 15/03/2023 gives a due date of 15/03/2024. The issue date is parsed in
                // ddmmyyyy order with a day-first culture, so a date it cannot read falls back to
                // the stored expiry date.
                string issueDateDayFirst = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.IssueDate, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, CALVERENCommon.CommonData.DateFormat.ddmmyyyy);
                // The en-GB culture reads the day before the month, matching the ddmmyyyy string.
                // Under a month-first culture a day above 12 would fail to parse, and a day of 12
                // or less would swap places with the month.
                if (DateTime.TryParse(issueDateDayFirst, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out tempDate))
                {
                    // AddYears keeps the day and month, except that 29 February becomes 28
                    // February when the following year is not a leap year.
                    tempDate = tempDate.AddYears(1);

                    // The adjusted date is wrapped in the shared Date type so that it prints in
                    // the same selected format as the issue date.
                    CALVERENCommon.CommonData.Date date = new CALVERENCommon.CommonData.Date(tempDate);
                    expiryDate = date.ConvertDateToString(nSelectedDateFormat);
                }

                writer.WriteLine("<table width = \"100%\" >");
                writer.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szProduct, locatorProductName);
                // Writes an empty right cell so the first row keeps the same two columns as the
                // rows below it.
                writer.WriteLine("<td align=\"right\">{0}  {1}</td></tr>", "", "");
                writer.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szSerialNumberLabel, szSerialNumber);
                writer.WriteLine("<td align=\"right\"><b>{0}:</b>  {1}</td></tr>", szDateOfIssue, issueDate);
                // The order number is always shown as a dash; this class stores no order value.
                writer.Write("<tr><td align=\"left\"><b>{0}:</b>  {1}</td>", szOrderNumber, "-");
                writer.WriteLine("<td align=\"right\"><b>{0}:</b>  {1}</td></tr>", szCalDueDate, expiryDate);
                writer.WriteLine("</table><hr>");

                string szCustomer = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Customer", "Customer");
                // Customer name and address are printed as stored, joined by a dash; after Clear
                // both are empty and the line shows only the dash.
                writer.WriteLine("<p><b>{0}: <br></b>{1} - {2}</p>", szCustomer, this.Customer, this.CustomerAddress);
                writer.WriteLine("<hr>");

                // The location line and the reference calibration details below all come from the
                // flash calibration record, not from this unit's own fields.
                string szAddress = this.FlashCalibrationData.FullAddress;
                string szRDCalData = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.BellelorCalibrationData", "Northwind Calibration Data");
                string szCalDate = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.DateOfCalibration", "Date of Reference Calibration");
                string szLocCal = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LocationOfCalibration", "Location of Calibration");
                string szEnvTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.EnvironmentalTemperature", "Environmental Temperature");
                string szRelHum = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.RelativeHumidity", "Relative Humidity");
                string szTestPass = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TestProcedure", "Test Procedure");
                string szRev = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Revision", "Revision");
                // The reference calibration date goes through the same ddmmyyyy-to-selected-format
                // conversion, but unlike the due date it is not recomputed.
                string sCalibDate = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.FlashCalibrationData.CalibrationDate, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, nSelectedDateFormat);
                

                writer.WriteLine("<table width = \"100%\" >");
                writer.WriteLine("<tr><td align=\"left\"><b>{0}:</b></td><td align=\"right\"><b>{1}: </b>{2}</td></tr>", szRDCalData, szCalDate, sCalibDate);
                writer.WriteLine("<tr><td align=\"left\" colspan=\"2\"><b>{0}:</b> {1}</td></tr>", szLocCal, szAddress);
                writer.Write("<tr><td align=\"left\"><b>{0}:</b>   {1}</td>", szEnvTemp, this.FlashCalibrationData.Temperature);
                writer.WriteLine("<td align=\"right\"><b>{0}:</b>   {1}</td></tr>", szRelHum, this.FlashCalibrationData.RelativeHumidity);
                writer.Write("<tr><td align=\"left\"><b>{0}:</b>   {1}</td>", szTestPass, this.FlashCalibrationData.SequenceFile);
                writer.WriteLine("<td align=\"right\"><b>{0}:</b>   {1}</td></tr>", szRev, this.FlashCalibrationData.ITCCVersion);
                writer.WriteLine("</table><hr>");

                string szTraceInfo = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TraceabilityInformation", "Traceability Information: Reference Calibration");
                writer.WriteLine("<h3>{0} </h3>", szTraceInfo);

                string szTechID = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.TechnicianID", "Technician ID");
                // The paragraph opened here is closed by the next WriteLine, after the equipment
                // caption.
                writer.WriteLine("<p><b>{0}:</b> {1}", szTechID, this.FlashCalibrationData.TechnicianID);
                string szEquipForCal = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationEquipment", "Equipment used at reference Calibration");
                writer.WriteLine("<br><b>{0}:</b> </p>", szEquipForCal);
                string szModelNum = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ModelNumber", "Model Number");
                string szModelDesc = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ModelDescription", "Model Description");
                string szlastDate = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LastCalDate", "Last Cal Date");
                string szCalDtae = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalDueDate", "Cal Due Date");

                //Table content
                writer.WriteLine("<table width = \"100%\" >");
                writer.WriteLine("<colgroup span = \"5\" align=\"center\"></colgroup>");
                // The header reuses the serial number caption from the product section; its five
                // columns match the five cells written for each instrument.
                writer.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th></tr>", szModelNum, szModelDesc, szSerialNumberLabel, szlastDate, szCalDtae);
                // Writes one row per reference instrument in list order, with both of its dates
                // converted from ddmmyyyy to the selected format; an empty list leaves only the
                // header row.
                for (int nCtr = 0; nCtr < this.FlashCalibrationData.Instrument.Count; nCtr++)
                {
                    string szDate = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.FlashCalibrationData.Instrument[nCtr].CalDate, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, nSelectedDateFormat);
                    string szCalc = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(this.FlashCalibrationData.Instrument[nCtr].CalDue, CALVERENCommon.CommonData.DateFormat.ddmmyyyy, nSelectedDateFormat);

                    writer.Write("<tr><td align=\"center\">{0}</td>", this.FlashCalibrationData.Instrument[nCtr].Model);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Instrument[nCtr].Description);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Instrument[nCtr].Serial);
                    writer.Write("<td align=\"center\">{0}</td>", szDate);
                    writer.WriteLine("<td align=\"center\">{0}</td></tr>", szCalc);
                }
                writer.WriteLine("</table><hr>");

                string szCalRes = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.CalibrationResults", "Calibration Results");
                writer.WriteLine("<h3>{0}: </h3>", szCalRes);
                string szFreq = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Frequency", "Frequency");
                // The four ratio captions line up in order with the HorizontalTopBottomHigh,
                // HorizontalTopBottomLow, VerticalTopBottomHigh and VerticalTopBottomLow values
                // printed in each frequency row.
                string szHorTop = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalTopBottomHigh", "H Ratio High");
                string szHorbot = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HorizontalTopBottomLow", "H Ratio Low");
                string szVerTop = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalTopBottomHigh", "V Ratio High");
                string szVerBot = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.VerticalTopBottomLow", "V Ratio Low");
                string szMeasUn = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.MeasurementUncertainty", "Measurement Uncertainty");
                string szHigh = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.HighLimit", "High Limit");
                string szLow = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.LowLimit", "Low Limit");
                string szPassFail = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.PassFail", "Pass/Fail");

                //Marker
                string szGain = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Gain", "Gain");
                string szRed = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Red", "Red");
                string szBlue = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Blue", "Blue");
                string szRedBlue = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.RedBlue", "Red/Blue");
                string szGreen = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Green", "Green");
                string szOrange = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Orange", "Orange");
                string szYellow = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Yellow", "Yellow");
                string szBlackOrange = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.BlackOrange", "Black/Orange");
                string szPurple = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Purple", "Purple");
                string szNatural = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.Natural", "Natural");

                //Calibration Results Table content
                writer.WriteLine("<table width = \"100%\">");
                writer.WriteLine("<colgroup span = \"9\" align=\"center\"></colgroup>");
                // Nine header cells, matching the nine cells each frequency row writes.
                writer.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th><th>{5}</th><th>{6}</th><th>{7}</th><th>{8}</th></tr>", szFreq, szHorTop, szHorbot, szVerTop, szVerBot, szMeasUn, szHigh, szLow, szPassFail);
                // Repeats the earlier status test for each row, so the rows agree with the banner:
                // if any row shows the fail text, the banner shows it too.
                for (int nCtr = 0; nCtr < this.FlashCalibrationData.Frequency.Count; nCtr++)
                {

                    writer.Write("<tr><td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].Freq);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].HorizontalTopBottomHigh);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].HorizontalTopBottomLow);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].VerticalTopBottomHigh);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].VerticalTopBottomLow);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].Uncertainty);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].HighLimit);
                    writer.Write("<td align=\"center\">{0}</td>", this.FlashCalibrationData.Frequency[nCtr].LowLimit);
                    writer.WriteLine("<td align=\"center\">{0}</td></tr>", string.Compare(this.FlashCalibrationData.Frequency[nCtr].Status, "PASS", true) == 0 ? szPass : szFail);
                }
                writer.WriteLine("</table><hr>");

                // The marker table appears only when the serial number contains one of these four
                // substrings. Contains is ordinal and case-sensitive, so a lower-case m does not
                // match; a serial containing "10/81M" qualifies, while one containing only "10/8"
                // does not. A null serial number throws here, and the handler logs it with the
                // file left unfinished.
                if (szSerialNumber.Contains("10/8M") || szSerialNumber.Contains("10/7M") || szSerialNumber.Contains("10/81M") || szSerialNumber.Contains("10/71M"))
                {
                    writer.WriteLine("<table width = \"100%\">");
                    writer.WriteLine("<colgroup span = \"14\" align=\"center\"></colgroup>");
                    // Eleven header cells, matching the eleven cells written for each marker row.
                    writer.WriteLine("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th><th>{4}</th><th>{5}</th><th>{6}</th><th>{7}</th><th>{8}</th><th>{9}</th><th>{10}</th></tr>",
                                    szGain, szRed, szBlue, szRedBlue, szGreen, szOrange, szYellow, szBlackOrange, szPurple, szNatural, szPassFail);
                    // Writes one row per marker entry in list order; the last cell always shows
                    // the pass text and is not taken from any marker field.
                    for (int nCtr = 0; nCtr < this.MarkerCalibrationData.Count; nCtr++)
                    {
                        writer.Write("<tr><td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Gain);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Red);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Blue);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].RedBlue);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Green);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Orange);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Yellow);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].BlackOrange);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Purple);
                        writer.Write("<td align=\"center\">{0}</td>", this.MarkerCalibrationData[nCtr].Natural);
                        writer.WriteLine("<td align=\"center\">{0}</td></tr>", szPass);
                    }
                    writer.WriteLine("</table><hr>");
                }

                //End of Main Body
                writer.WriteLine("</div>");

                //Standards
                writer.WriteLine("<div id=\"Standards\">");
                writer.WriteLine(CertificateInformation.QualityDisclaimer);
                // Signatory names and titles come from the language data like the other captions,
                // so they can be changed there without editing code; the signature images use the
                // same relative Certificate folder as the logo.
                string szProdName = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ProductionCalibrationSignatoryName", "Alex Morgan");
                string szProdTitle = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.ProductionCalibrationSignatoryTitle", "Operations Director");
                string szProdSign = "../Certificate/ProductionSignature.bmp";

                string szAuthoritySig = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.AuthorisedSignatory", "Authorised Signatory");
                string szQualifName = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.QualityCalibrationSignatoryName", "Sam Taylor");
                string szQualifTitle = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.Certificate.QualityCalibrationSignatoryTitle", "Quality Representative");
                string szQualifSign = "../Certificate/QualitySignature.bmp";

                writer.WriteLine("<br><table width = \"100%\">");
                writer.WriteLine("<tr><td align=\"left\"><b>{0}:</b></td><td></td></tr>", szAuthoritySig);
                // The two signature images sit side by side, production on the left and quality on
                // the right, matching the order of the names in the next row.
                writer.WriteLine("<tr><td align=\"left\"><img src=\"{0}\" width=\"120\" /></td> <td align=\"left\"><img src=\"{1}\" width=\"120\" /></td>  </tr>", szProdSign, szQualifSign);
                writer.WriteLine("<tr><td align=\"left\">{0} - {1}</td><td align=\"left\">{2} - {3}</td></tr>", szProdName, szProdTitle, szQualifName, szQualifTitle);
                writer.WriteLine("</table>");

                writer.WriteLine("</table>");
                writer.WriteLine("</div>"); //end of Standard

                //Footer
                writer.WriteLine("<div id=\"footer\">");
                writer.WriteLine("<hr>");
                writer.WriteLine("<footer>");
                writer.WriteLine("<center>");
                writer.WriteLine("<p>{0}</p>", CertificateInformation.CertificateCopyright);
                writer.WriteLine("</center>");
                writer.WriteLine("</footer>");
                writer.WriteLine("</div>");

                //End HTML
                writer.WriteLine("</body>");
                writer.WriteLine("</html>");

                // Flush and Close write the remaining buffered text and release the file, so the
                // caller can then open the path returned in szFile.
                writer.Flush();
                writer.Close();
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed; the caller gets no signal beyond whatever
                // szFile holds.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationData.SaveHtml", ex);
            }
        }

        /// <summary>
        /// Plain accessors over the backing fields, with no validation; serialization and SaveHtml
        /// read the same fields, so a value set here appears in both.
        /// </summary>
        public string Customer
        {
            get { return this.mszCustomer; }
            set { this.mszCustomer = value; }
        }

        public string CustomerAddress
        {
            get { return this.mszCustomerAddress; }
            set { this.mszCustomerAddress = value; }
        }

        /// <summary>
        /// Expected in ddmmyyyy form, since SaveHtml converts it from that format and also parses
        /// it to derive the displayed due date.
        /// </summary>
        public string IssueDate
        {
            get { return this.mszIssueDate; }
            set { this.mszIssueDate = value; }
        }

        /// <summary>
        /// Serialized and kept, but on the certificate this value is printed only as the fallback
        /// when the issue date does not parse.
        /// </summary>
        public string ExpiryDate
        {
            get { return this.mszExpiryDate; }
            set { this.mszExpiryDate = value; }
        }

        /// <summary>
        /// The setter replaces the list instance, so a null assigned here makes Clear and the
        /// marker loop in SaveHtml stop inside their handlers.
        /// </summary>
        public List<MarkerCalibrationData> MarkerCalibrationData
        {
            get { return this.mMarkerCalibrationData; }
            set { this.mMarkerCalibrationData = value; }
        }

        /// <summary>
        /// The setter replaces the whole flash record; SaveHtml reads the frequency, instrument and
        /// environment values from whichever record is set at the time it runs.
        /// </summary>
        public FlashCalibrationData FlashCalibrationData
        {
            get { return this.mFlashCalibrationData; }
            set { this.mFlashCalibrationData = value; }
        }

        //Not for Products, but Certificate Information
        string mszCustomer;
        /// <summary>
        /// The dates are kept as strings rather than DateTime, so their layout is whatever the
        /// caller stored; SaveHtml assumes ddmmyyyy.
        /// </summary>
        string mszCustomerAddress;
        string mszIssueDate;
        string mszExpiryDate;

        /// <summary>
        /// Both child objects belong to this instance: Clear empties them in place, and
        /// serialization writes them as nested values under their own keys.
        /// </summary>
        List<MarkerCalibrationData> mMarkerCalibrationData;
        FlashCalibrationData mFlashCalibrationData;
    }
}
