using System;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.LanguageData;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace CALVERENSoftwareManager
{
	static class Program
	{
		/// <summary>
		/// Starts the update manager; downloads land in the folder the firmware writer reads.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new UpdateManagerForm(ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages), LanguageData.Instance.GetTagFromName));
		}
	}
}
