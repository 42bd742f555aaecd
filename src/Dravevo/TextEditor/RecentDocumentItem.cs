/*
 * Builds a ribbon list entry that shows a file's name beside a toggle pin, with the full path as
 * its tooltip. The pin button holds the pinned state, and its handler swaps the image to match.
 */
using System;
using C1.Win.C1Ribbon;
using System.IO;
using Dravevo.Properties;

namespace Dravevo.TextEditor
{
	/// <summary>
	/// A recent document item in a ribbon list
	/// </summary>
	class RecentDocumentItem : RibbonListItem
	{
		string _fileName;
		RibbonLabel _label;

		//The pin is a RibbonToggleButton.
		RibbonToggleButton _pin;

		public RecentDocumentItem(string fileName, bool pinned)
		{
			_fileName = fileName;
			_label = new RibbonLabel(Path.GetFileName(fileName));
			_pin = new RibbonToggleButton();
			_pin.AllowSelection = true;
			_pin.SmallImage = Dravevo.Properties.Resources.Unpinned;
			_pin.PressedChanged += pin_PressedChanged;
			// The handler is attached first so that a pinned start switches the image to Pinned.
			_pin.Pressed = pinned;
			Items.Add(_label);
			Items.Add(_pin);
			ToolTip = fileName;
		}

		void pin_PressedChanged(object sender, EventArgs e)
		{
			_pin.SmallImage = _pin.Pressed ? Dravevo.Properties.Resources.Pinned : Dravevo.Properties.Resources.Unpinned;
		}

		public string FileName
		{
			get
			{
				return _fileName;
			}
		}

		public bool Pinned
		{
			get
			{
				// Read live from the button, so it reflects user toggles.
				return _pin.Pressed;
			}
		}
	}
}
