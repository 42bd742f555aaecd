using System;
using System.IO;
using C1.Win.C1Ribbon;
using TextEditor.Properties;

namespace Dravevo.TextEditor
{
    //Class object represents a single recent file item in the ribbon's Backstage view
    //It also stores file path information, and contains a separate pin toggle button
    //that can be used to keep track of individual favorite files. 

    class RecentDocumentItem : RibbonListItem
    {
        string _fileName;
        RibbonLabel _label;
        RibbonToggleButton _pin;

        public RecentDocumentItem(string fileName, bool pinned)
        {
            _fileName = fileName;
            // Only the file name is shown; the full path goes into the tooltip below.
            _label = new RibbonLabel(Path.GetFileName(fileName));
            _pin = new RibbonToggleButton();

            _pin.AllowSelection = true;
            _pin.SmallImage = Resources.Unpinned;
            // The handler is attached before Pressed is set, so a pinned item switches to the
            // pinned image at once. An unpinned item keeps the default image.
            _pin.PressedChanged += new EventHandler(pin_PressedChanged);
            _pin.Pressed = pinned;

            this.Items.Add(_label);
            this.Items.Add(_pin);

            this.ToolTip = fileName;
        }

        // update pin button image for pinned/unpinned.
        void pin_PressedChanged(object sender, EventArgs e)
        {
            _pin.SmallImage = _pin.Pressed ? Resources.Pinned : Resources.Unpinned;
        }

        public string FileName
        {
            get { return _fileName; }
        }

        public bool Pinned
        {
            get { return _pin.Pressed; }
        }
    }
}
