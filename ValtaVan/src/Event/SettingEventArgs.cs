/*
 * Wraps one MenuConfigurationValue in a public field so a handler receives the whole configuration
 * value.
 */
using System;
using CALVERENCommon.CALVERENOptionData;

namespace ValtaVan.Event
{
	public class SettingEventArgs : EventArgs
	{
		public MenuConfigurationValue mMenuConfigurationValue;

		public SettingEventArgs(MenuConfigurationValue menuConfigurationValue)
		{
			mMenuConfigurationValue = menuConfigurationValue;
		}
	}
}
