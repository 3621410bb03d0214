/*
 * Describes a firmware package by product name, overall version and release date, as an immutable
 * value that can be compared and sorted. Equality and the ordering operators both use only the
 * version and the date: the version decides first and the date breaks ties. Packages of different
 * products with the same version and date therefore count as equal.
 */
using System;

namespace Rentadex.Bellelor.Managers.Desktop.FileManagement
{
    public readonly struct FirmwarePackageInformation : IEquatable<FirmwarePackageInformation>,
                                                        IComparable<FirmwarePackageInformation>
    {
        /// <summary>
        /// Carried as data only; equality, hashing and ordering never read it.
        /// </summary>
        public string ProductName { get; }
        public Version OverallFirmwareVersion { get; }

        /// <summary>
        /// Second key of the ordering, consulted only when the versions are equal.
        /// </summary>
        public DateTime ReleaseDate { get; }

        public FirmwarePackageInformation(string productName, Version overallFirmwareVersion, DateTime releaseDate)
        {
            ProductName              = productName;
            OverallFirmwareVersion = overallFirmwareVersion;
            ReleaseDate              = releaseDate;
        }

        /// <summary>
        /// Uses Version's value equality, so two separate 1.2.3 instances match, and two null
        /// versions also match.
        /// </summary>
        public bool Equals(FirmwarePackageInformation other)
        {
            return OverallFirmwareVersion == other.OverallFirmwareVersion && ReleaseDate == other.ReleaseDate;
        }

        public override bool Equals(object obj)
        {
            return obj is FirmwarePackageInformation other ? Equals(other) : base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return OverallFirmwareVersion?.GetHashCode() ?? 0 ^ ReleaseDate.GetHashCode();
        }

        public static bool operator ==(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return !(left == right);
        }

        public static bool operator >(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return left.CompareTo(right) > 0;
        }

        public static bool operator <(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator >=(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return left.CompareTo(right) >= 0;
        }

        public static bool operator <=(FirmwarePackageInformation left, FirmwarePackageInformation right)
        {
            return left.CompareTo(right) <= 0;
        }

        public int CompareTo(FirmwarePackageInformation other)
        {
            // A null version sorts as 0.0. For example, null against 1.0 compares 0.0 with 1.0 and
            // returns a negative value, so the package without a version comes first.
            if (OverallFirmwareVersion != other.OverallFirmwareVersion)
                return (OverallFirmwareVersion ?? new Version()).CompareTo(other.OverallFirmwareVersion ?? new Version());

            return ReleaseDate.CompareTo(other.ReleaseDate);
        }
    }
}
