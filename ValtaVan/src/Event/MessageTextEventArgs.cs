/*
 * Pairs a text string with a System.Drawing.Color in public fields for event handlers.
 */
using System;
using System.Drawing;

namespace ValtaVan.Event
{
	public class MessageTextEventArgs : EventArgs
	{
		public string mszText;
		public Color mColor;

		public MessageTextEventArgs(string szText, Color color)
		{
			mszText = szText;
			mColor = color;
		}
	}
}
