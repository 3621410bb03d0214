/*
 * Holds a product's version number, release date and the strings that go with it, built either
 * from given parts or by Parse reading a version XML file through FirmwarePackageManagement with
 * element names taken from Settings. Versions are ordered by their System.Version number first and
 * by release date only on a tie. A missing or invalid Date counts as DateTime.MinValue in that
 * ordering. AsString joins product, number and date for display.
 */
using System;
using System.IO;
using CALVERENCommon.Properties;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;

namespace CALVERENCommon.CommonData
{
    /// <summary>
    /// The version of a product (software, firmware or configuration): its name, version number,
    /// release date and the files and notes that go with it.
    /// </summary>
    public class Version
    {
        private Date mDate;
        private System.Version mActualVersion;
        private string mDescription;
        private string mInstaller;
        private string mProduct;
        private string mReleaseNotes;

        /// <summary>
        /// The default is version 0.0 with a cleared Date, which IsValid rejects, so AsString shows
        /// an empty date part.
        /// </summary>
        public Version() : this(new Date(), new System.Version(0, 0), string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        public Version(Date date, System.Version actualVersion, string description, string installer, string product, string releaseNotes)
        {
            mDate = date;
            mActualVersion = actualVersion;
            mDescription = description;
            mInstaller = installer;
            mProduct = product;
            mReleaseNotes = releaseNotes;
        }

        public Version(Date date, int major, int minor, string description, string installer, string product, string releaseNotes, int? build = null, int? revision = null)
            : this(date, ToActualVersion(major, minor, build, revision), description, installer, product, releaseNotes)
        {
        }

        /// <summary>A version as the web service's version record gives it.</summary>
        public Version(byte day, byte month, short year, int major, int minor, string releaseNotes, string installer, string product, string description, int? build, int? revision)
            : this(new Date(day, month, year), major, minor, description, installer, product, releaseNotes, build, revision)
        {
        }

        private static System.Version ToActualVersion(int major, int minor, int? build, int? revision)
        {
            // Revision is used only when build is also given: major 2, minor 1, build null,
            // revision 5 gives 2.1, while build 7 without revision gives 2.1.7.
            return build.HasValue && revision.HasValue ? new System.Version(major, minor, build.Value, revision.Value) : build.HasValue ? new System.Version(major, minor, build.Value) : new System.Version(major, minor);
        }

        public Date Date { get { return mDate; } set { mDate = value; } }
        public System.Version ActualVersion { get { return mActualVersion; } set { mActualVersion = value; } }
        public string Description { get { return mDescription; } set { mDescription = value; } }
        public string Installer { get { return mInstaller; } set { mInstaller = value; } }
        public string Product { get { return mProduct; } set { mProduct = value; } }
        public string ReleaseNotes { get { return mReleaseNotes; } set { mReleaseNotes = value; } }

        /// <summary>Reads the version of an installed product from its version XML file.</summary>
        public static Version Parse(string szFile)
        {
            Settings settings = Settings.Default;
            // Only the file name part is handed over here; the folder is passed separately to
            // FirmwarePackageManagement.Parse below.
            var parserInformation = new VersionXmlParserInformation(Path.GetFileName(szFile), settings.VersionXmlProductDetailsElementName, settings.VersionXmlProductNameElementName, settings.VersionXmlDateElementName, settings.VersionXmlDateYearElementName, settings.VersionXmlDateMonthElementName, settings.VersionXmlDateDayElementName, settings.VersionXmlVersionElementName, settings.VersionXmlVersionMajorComponentElementName, settings.VersionXmlVersionMinorComponentElementName, null);
            // The path is made full first because GetDirectoryName of a bare file name gives an
            // empty string rather than the current folder.
            FirmwarePackageInformation information = FirmwarePackageManagement.Parse(Path.GetDirectoryName(Path.GetFullPath(szFile)), parserInformation);
            // Only the date, the version number and the product name come from the file;
            // description, installer and release notes stay empty.
            return new Version(new Date(information.ReleaseDate), information.OverallFirmwareVersion, string.Empty, string.Empty, information.ProductName, string.Empty);
        }

        /// <summary>The higher version number is the later version; with equal numbers, the later date.</summary>
        public static bool operator >(Version left, Version right)
        {
            // Compare reads ActualVersion from both operands, so neither side may be null.
            return Compare(left, right) > 0;
        }

        public static bool operator <(Version left, Version right)
        {
            return Compare(left, right) < 0;
        }

        private static int Compare(Version left, Version right)
        {
            // System.Version treats missing parts as lower, so 2.1 sorts before 2.1.0 and never
            // reaches the date tie-break.
            int result = left.ActualVersion.CompareTo(right.ActualVersion);
            if (result != 0)
            {
                return result;
            }

            // An invalid or cleared Date maps to DateTime.MinValue, so with equal numbers a dated
            // version is later than an undated one.
            return ToDateTime(left.Date).CompareTo(ToDateTime(right.Date));
        }

        private static DateTime ToDateTime(Date date)
        {
            return date != null && date.IsValid() ? new DateTime(date.Year, date.Month, date.Day) : DateTime.MinValue;
        }

        public string AsString()
        {
            // The date is written as dd/MM/yyyy in the invariant culture, and mDate must not be
            // null here.
            return string.Format("{0} {1} {2}", mProduct, mActualVersion, mDate.ConvertDateToString(DateFormat.ddmmyyyy));
        }
    }
}
