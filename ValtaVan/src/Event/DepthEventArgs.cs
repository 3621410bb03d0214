/*
 * Carries an old and a new DepthFormat in public fields, both set by the constructor.
 */
using System;
using CALVERENCommon.CommonData;

namespace ValtaVan.Event
{
	public class DepthEventArgs : EventArgs
	{
		public DepthFormat mOldFormat;
		public DepthFormat mNewFormat;

		public DepthEventArgs(DepthFormat oldFormat, DepthFormat newFormat)
		{
			mOldFormat = oldFormat;
			mNewFormat = newFormat;
		}
	}
}
