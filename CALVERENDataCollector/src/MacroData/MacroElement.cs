/*
 * Holds a mutable name and file string pair. The parameterless constructor starts both as empty
 * strings, and the other constructor stores the given values as is.
 */
using System;

using System.Xml.XPath;
using System.IO;

using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.MacroData
{
	public class MacroElement
	{
		public MacroElement ()
		{
			mszName		= String.Empty;
			mszFile		= String.Empty;
		}

		public MacroElement (string szName, string szFile)
		{
			mszName		= szName;
			mszFile		= szFile;
		}

		private string	mszName;
		private string	mszFile;

		public string Name
		{
			get
			{
				return mszName;
			}

			set
			{
				mszName = value;
			}
		}

		public string File
		{
			get
			{
				return mszFile;
			}

			set
			{
				mszFile = value;
			}
		}
	}
}
