// Stand-in for WIALib, the COM library of Windows Image Acquisition (scanners and cameras) that
// ProductMaster calls to take a product's picture. No WIA service runs here: creating the device
// manager fails as it does on a machine without it (class not registered), so the program's own
// error path runs.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace WIALib
{
    public enum WiaFlag
    {
        SingleImage = 0,
    }

    public enum WiaIntent
    {
        ImageTypeColor = 1,
    }

    /// <summary>
    /// The device manager; there is none to create.
    /// </summary>
    public class Wia
    {
        public Wia()
        {
            throw new COMException("Class not registered (WIA is not available).", unchecked((int)0x80040154));
        }

        public Collection Devices
        {
            get { return new Collection(); }
        }

        public Item Create(ref object Device)
        {
            return null;
        }
    }

    /// <summary>
    /// A list of devices or images.
    /// </summary>
    public class Collection : IEnumerable
    {
        private readonly ArrayList items = new ArrayList();

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// A device or one of its images.
    /// </summary>
    public class Item
    {
        public Collection GetItemsFromUI(WiaFlag Flags, WiaIntent Intent)
        {
            return null;
        }

        public void Transfer(string Filename, bool ApplyConversion)
        {
            throw new COMException("No image to transfer.");
        }
    }
}
