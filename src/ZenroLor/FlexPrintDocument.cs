using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using System.Drawing.Printing;

namespace ZenroLor
{
	/// <summary>
	/// FlexPrintDocument class extends PrintDocument to print one or more 
	/// C1FlexGrid controls.
	/// </summary>
	public class FlexPrintDocument : PrintDocument
	{
		// member variables
		ArrayList _images;
		int       _currentPage;
		float     _zoom;

		#region ** ctor
		/// <summary>
		/// Initializes a new instance of a FlexPrintDocument.
		/// </summary>
		/// <param name="documentName">Document name.</param>
		/// <param name="flexCollection">Collection with C1FlexGrids to print.</param>
		public FlexPrintDocument(string documentName, ICollection flexCollection)
		{
			_zoom     = 1;
            _images = new ArrayList();
			DocumentName = documentName;

			// create one bitmap for each page area in each flex
			foreach (C1FlexGrid flex in flexCollection)
			{
                int left = flex.Cols.Fixed;
				for (int c = flex.Cols.Fixed; c < flex.Cols.Count; c++)
				{
					// a page ends at the last column or at a column marked with "*"
					if (c != flex.Cols.Count - 1 && (flex.Cols[c].UserData == null || flex.Cols[c].UserData.ToString() != "*"))
						continue;

					int right = c;
                    int rs = flex.Rows.Fixed;
                    for (int r = flex.Rows.Fixed; r < flex.Rows.Count; r++)
                    {
						// a page ends at the last row or at a row marked with "*"
						if (r != flex.Rows.Count - 1 && (flex.Rows[r].UserData == null || flex.Rows[r].UserData.ToString() != "*"))
							continue;

                        int top = r;
						_images.Add(flex.CreateImage(rs, left, top, right));
                        // The next row band starts just after the marked row, so every non-fixed
                        // row lands in exactly one image.
                        rs = r+1;
					}
					left = c + 1;
				}
			}
        }

        /// <summary>
		/// Initializes a new instance of a FlexPrintDocument.
		/// </summary>
		/// <param name="flex">C1FlexGrid to print.</param>
		public FlexPrintDocument(C1FlexGrid flex) : this(flex.Name, new C1FlexGrid[]{flex})
		{ }

        
        #endregion
        /// <summary>
        /// Same page splitting as the collection constructor, applied to a single BrironexFlexGrid.
        /// </summary>
        public FlexPrintDocument(string documentName, BrironexFlexGrid flex)
        {
            _zoom = 1;
            _images = new ArrayList();
            DocumentName = documentName;

            // create one bitmap for each page area in the flex
            int left = flex.Cols.Fixed;
            for (int c = flex.Cols.Fixed; c < flex.Cols.Count; c++)
            {
                // a page ends at the last column or at a column marked with "*"
                if (c != flex.Cols.Count - 1 && (flex.Cols[c].UserData == null || flex.Cols[c].UserData.ToString() != "*"))
                    continue;

                int right = c;
                int rs = flex.Rows.Fixed;
                for (int r = flex.Rows.Fixed; r < flex.Rows.Count; r++)
                {
                    // a page ends at the last row or at a row marked with "*"
                    if (r != flex.Rows.Count - 1 && (flex.Rows[r].UserData == null || flex.Rows[r].UserData.ToString() != "*"))
                        continue;

                    int top = r;
                    _images.Add(flex.CreateImage(rs, left, top, right));
                    rs = r + 1;
                }
                left = c + 1;
            }
        }
        public FlexPrintDocument(BrironexFlexGrid flex)
            : this(flex.Name, flex)
        { }

		#region ** overrides

		/// <summary>
		/// Initializes printing by setting current page to zero.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// Resets the page counter so the same document can be printed or previewed again from
			// the first image.
			_currentPage = 0;
			base.OnBeginPrint (e);
		}

		/// <summary>
		/// Prints the current page by drawing the generated image
		/// onto the current graphics device.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			// check whether we have more pages
			if (_currentPage >= _images.Count)
			{
				e.HasMorePages = false;
				// With no images there is nothing to draw, so the job is cancelled rather than
				// printing a blank page.
				e.Cancel       = true;
			}
            else 
			{
				// calculate zoom
                if (_currentPage == 0)
                {
                    // The zoom is worked out once, on the first page, from the largest image so
                    // every page uses the same scale.
                    Size maxSize = Size.Empty;
                    foreach (Image image in _images)
                    {
                        maxSize.Height = Math.Max(maxSize.Height, image.Height);
                        maxSize.Width = Math.Max(maxSize.Width, image.Width);
                    }
                    SizeF size = e.MarginBounds.Size;
                    _zoom = 1;
                    float z1 = size.Width / maxSize.Width;
                    float z2 = size.Height / maxSize.Height;
                    // Images are only shrunk, never enlarged. With margins of 700x1000 and a
                    // largest image of 1400x800, z1 is 0.5 and z2 is 1.25, so the zoom is 0.5.
                    if (z1 < 1 || z2 < 1) _zoom = Math.Min(z1, z2);
                }

				// draw this page
				Graphics g  = e.Graphics;
				Rectangle r = e.MarginBounds;
				Image    img = _images[_currentPage] as Image;
				// Only width and height are scaled; the image stays anchored at the top-left
				// corner of the margin area.
				r.Width  = (int)(img.Width  * _zoom);
				r.Height = (int)(img.Height * _zoom);
				g.DrawImage(img, r);

				// go to next page, notify
				_currentPage++;
				e.HasMorePages = _currentPage < _images.Count;
				base.OnPrintPage(e);
			}
		}
		#endregion
    }
}
