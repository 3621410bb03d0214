namespace CALVERENSoftwareManager
{
	/// <summary>
	/// Kind of a download. PerformUpdate runs downloads in descending order of this value, so the
	/// installer, which may replace the running programs, comes last.
	/// </summary>
	internal enum DownloadType
	{
		Installer,
		Firmware,
		Configuration
	}
}
