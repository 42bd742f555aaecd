/*
 * Wraps report Field objects in designer classes whose public properties, categories, defaults,
 * editors and converters decide what a property grid shows for each kind of field.
 * FieldWrapper.Create checks a field's settings in a fixed order and returns the first matching
 * wrapper type; the array overload does the same for each selected element. Every wrapper keeps a
 * reference to one Field and passes each get and set straight to it, so grid edits change the
 * field at once. Subclasses add the properties that fit their kind and hide or pin those that
 * don't. FieldBounds and FieldMargins are expandable sub-objects that read and write the field's
 * position and margins the same way. Some wrapper constructors change the field as it is wrapped.
 */
#pragma warning disable 162

using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using C1.C1Report;
namespace ReportDesigner
{
	/// <summary>
	/// Root of the wrapper hierarchy: it holds the wrapped Field and exposes the properties shared
	/// by every kind, so any wrapper shows Name, Visible, Tag, Bounds and ForcePageBreak.
	/// </summary>
	public class FieldWrapper
	{
		#region Ctors

        /// <summary>
        /// Only the reference is stored. The wrapper keeps no copy of any field value, so every
        /// read reflects the field's current state.
        /// </summary>
        public FieldWrapper(Field field)
        {
            feld = field;           
        }

        /// <summary>
        /// The tests run in this order and the first match wins. A field with both a subreport and
        /// a border becomes a SubreportField, and an RTF field with a check box becomes an
        /// RtfField. A field that matches none of the earlier tests becomes a LabelField when
        /// Calculated is false, and a CalculatedField otherwise. Some of the returned wrappers set
        /// Calculated or RTF on the field in their constructors, so calling Create can change the
        /// field.
        /// </summary>
        public static object Create(Field field)
        {
            if (field.Subreport != null)
                return new SubreportField(field);

            if (field.LineSlant != LineSlantEnum.None)
                return new LineField(field);

            if (field.RTF)
                return new RtfField(field);

            if (field.CheckBox != CheckBoxEnum.None)
                return new CheckBoxField(field);

            if (field.BarCode != BarCodeEnum.None)
                return new BarCodeField(field);

            if (field.Picture != null)
                return new UnboundImageField(field);

            // A field with a border or a non-transparent back color is wrapped as a BoxField,
            // provided it matched none of the earlier tests. This holds even when the field also
            // has text.
            if (field.BorderStyle != BorderStyleEnum.None
                ||
                field.BackColor != Color.Transparent)
                        return new BoxField(field);

            if (field.ForcePageBreak != ForcePageBreakEnum.None)
                return new PageBreakField(field);

            // This static field is shared by all wrappers and is overwritten on each call that
            // gets this far. Calls that return earlier leave the text of some earlier field in it.
            fieldText = field.Text;

            if (field.Calculated == false)
                return new LabelField(field);

            return new CalculatedField(field);
        }

        /// <summary>
        /// Builds one wrapper per selected element, in the same order; an empty selection gives an
        /// empty array. Each element is cast to Field, so a non-Field element throws
        /// InvalidCastException, and a null element fails when Create reads its Subreport.
        /// </summary>
        public static object[] Create(object[] selection)
        {
            object[] wrappers = new object[selection.Length];

            for (int i = 0; i < wrappers.Length; i++)
            {
                wrappers[i] = Create((Field)selection[i]);
            }

            return wrappers;
        }

		#endregion
   
		#region Core

		/// <summary>
		/// Shared by every subclass; all the bindable properties below read and write through it.
		/// </summary>
		protected Field feld;

		/// <summary>
		/// Lets a wrapper be used wherever a Field is expected. Converting a null wrapper throws
		/// NullReferenceException, because the body dereferences it.
		/// </summary>
		public static implicit operator Field(FieldWrapper fWrapper)
		{
			return fWrapper.feld;
		}
        public static string fieldText;

		#endregion

		#region Bindable Props

    	/// <summary>
    	/// Hidden from the property grid but still available to code that needs the report owning
    	/// the field.
    	/// </summary>
    	[Browsable(false)]
		public C1Report ParentReport
		{
			get
			{
				return feld.ParentReport;
			}
		}
            
    	/// <summary>
    	/// ParenthesizePropertyName shows the name in parentheses so it sorts near the top of the
    	/// grid. MergableProperty(false) keeps it off the grid when several fields are selected
    	/// together.
    	/// </summary>
    	[DefaultValue(null)]
    	[Category("Design")]
        [ParenthesizePropertyName(true)]
        [MergableProperty(false)]
    	public string Name
    	{
        	get
        	{
        		return feld.Name;
        	}
            set
            {
                feld.Name = value;
            }
		}

    	[DefaultValue(true)]
    	[Category("Design")]
    	public bool Visible
    	{
        	get
        	{
        		return feld.Visible;
        	}
        	set
        	{
        		feld.Visible = value;
        	}
		}

    	/// <summary>
    	/// StringConverter lets the object-typed tag be edited as text in the grid, so a value
    	/// entered there is stored as a string.
    	/// </summary>
    	[DefaultValue(null)]
    	[Category("Design")]
    	[TypeConverter(typeof(StringConverter))]
    	public object Tag
    	{
        	get
        	{
        		return feld.Tag;
        	}
        	set
        	{
        		feld.Tag = value;
        	}
		}

        /// <summary>
        /// Created on first access and then reused. It holds the same Field and reads through to
        /// it, so caching it never shows stale values.
        /// </summary>
        private FieldBounds bounds;
    	/// <summary>
    	/// ExpandableObjectConverter shows Bounds as one row, summarized by FieldBounds.ToString,
    	/// that expands into its four values.
    	/// </summary>
    	[Category("Layout")]
    	[TypeConverter(typeof(ExpandableObjectConverter))]
    	public FieldBounds Bounds
    	{
        	get
        	{
		        if (bounds == null) 
		        {
			    	bounds = new FieldBounds(feld);
		        }
        		return bounds;
        	}
		    		
		}
		 
    	[Category("Layout")]
    	[DefaultValue(ForcePageBreakEnum.None)]
    	public ForcePageBreakEnum ForcePageBreak
    	{
        	get
        	{
        		return feld.ForcePageBreak;
        	}
        	set
        	{
        		feld.ForcePageBreak = value;
        	}
		}
		#endregion
	}

    /// <summary>
    /// Adds nothing to the base properties. Create picks it for a field whose only distinguishing
    /// setting is a forced page break.
    /// </summary>
    public class PageBreakField: FieldWrapper
    {
        public PageBreakField(Field field) : base(field) {}
    }

	/// <summary>
	/// Adds anchoring and border properties for fields that occupy an area. Because it is abstract,
	/// only its subclasses are created.
	/// </summary>
	public abstract class AreaField: FieldWrapper
	{
        public AreaField(Field field) : base(field) {}		
		#region Bindable Props

    	[Category("Layout")]
    	[DefaultValue(AnchorEnum.None)]
    	public AnchorEnum Anchor
    	{
        	get
        	{
        		return feld.Anchor;
        	}
        	set
        	{
        		feld.Anchor = value;
        	}
		}
		
		 /// <summary>
		 /// Gets or sets the border style of the element, or part of it.
		 /// </summary>
		 
    	[Category("Border")]
    	[DefaultValue(BorderStyleEnum.None)]
		public BorderStyleEnum BorderStyle
		{
			get
			{
				return feld.BorderStyle;
			}
			set
			{
				feld.BorderStyle = value;
			}
		}
		
		 /// <summary>
		 /// Gets or sets the width, in twips, of the lines used to draw outlines.
		 /// </summary>

    	[Category("Border")]
    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
		public double LineWidth
		{
			get
			{
				return feld.LineWidth;
			}
			set
			{
				feld.LineWidth = value;
			}
		}
		
		 /// <summary>
		 /// Gets or sets the color of borders.
		 /// </summary>

    	[Category("Border")]
    	[DefaultValue(typeof(Color), "Black")]
		public Color BorderColor
		{
			get
			{
				return feld.BorderColor;
			}
			set
			{
				feld.BorderColor = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// Adds grow, shrink and back color. These are virtual so that subclasses can hide or pin them.
	/// </summary>
	public abstract class SolidAreaField: AreaField
	{
        public SolidAreaField(Field field) : base(field) {}
        		#region Bindable Props

    	[Category("Layout")]
    	[DefaultValue(false)]
        public virtual bool CanGrow
    	{
        	get
        	{
        		return feld.CanGrow;
        	}
        	set
        	{
        		feld.CanGrow = value;
        	}
		}

    	[DefaultValue(false)]
    	[Category("Layout")]
        public virtual bool CanShrink
    	{
        	get
        	{
        		return feld.CanShrink;
        	}
        	set
        	{
        		feld.CanShrink = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(typeof(Color), "Transparent")]
        public virtual Color BackColor
    	{
        	get
        	{
        		return feld.BackColor;
        	}
        	set
        	{
        		feld.BackColor = value;
        	}
		}
		#endregion
	}

	public class SubreportField: SolidAreaField
	{
        /// <summary>
        /// Sets Calculated on the field as soon as it is wrapped. Every wrapper derived from this
        /// class, including LineField and both image wrappers, does the same through this
        /// constructor.
        /// </summary>
        public SubreportField(Field field) : base(field) 
        {
        	feld.Calculated = true;
        }
		#region Bindable Props

    	[Category("Subreport")]
    	[DefaultValue(null)]
    	[TypeConverter(typeof(subreportconverter))]

    	[Editor(typeof(SubReportDropdowneditor), typeof(UITypeEditor))]
    	[Description("Gets or sets the subreport to render into the field.")]
    	public C1.C1Report.C1Report Subreport
    	{
        	get
        	{
        		return feld.Subreport;
        	}
        	set
        	{
        		feld.Subreport = value;
        	}
		}

    	[Category("Subreport")]
    	[DefaultValue(null)]
    	[Description("Gets or sets a filter expression used to link fields in the main and subreports.")]
        	public virtual string Text
    	{
        	get
        	{
        		return feld.Text;
        	}
        	set
        	{
        		feld.Text = value;
        	}
		}
		#endregion
	}

	/// <summary>
	/// Because it derives from SubreportField, it inherits the Subreport and Text properties, and
	/// wrapping a line also sets Calculated on the field.
	/// </summary>
	public class LineField: SubreportField
	{
        public LineField(Field field) : base(field) {}
		#region Bindable Props

    	[Category("Border")]
    	[DefaultValue(LineSlantEnum.None)]
    	public LineSlantEnum LineSlant
    	{
        	get
        	{
        		return feld.LineSlant;
        	}
        	set
        	{
        		// Assigning None is ignored, so the field keeps the non-None slant that made
        		// Create choose this wrapper. Switching between the other slants still works.
        		if (value != LineSlantEnum.None) feld.LineSlant = value;
        	}
		}
		#endregion
	}

	/// <summary>
	/// Has the same picture properties as UnboundImageField but declares no Editor attribute on
	/// Picture.
	/// </summary>
	public class BoundImageField: SubreportField
	{
        public BoundImageField(Field field) : base(field) {}
        		#region Bindable Props

    	[Category("Appearance")]
    	[DefaultValue(null)]
    	public object Picture
    	{
        	get
        	{
        		return feld.Picture;
        	}
        	set
        	{
        		feld.Picture = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(default(PictureAlignEnum))]
        public PictureAlignEnum PictureAlign
    	{
        	get
        	{
        		return feld.PictureAlign;
        	}
        	set
        	{
        		feld.PictureAlign = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(default(PictureScaleEnum))]
        	public PictureScaleEnum PictureScale
    	{
        	get
        	{
        		return feld.PictureScale;
        	}
        	set
        	{
        		feld.PictureScale = value;
        	}
		}
		#endregion
	}

	/// <summary>
	/// Create picks this for a field with a non-null Picture that is not a subreport, line, RTF,
	/// check box or bar code field. The ImageEditor attribute supplies the grid's editor for
	/// Picture.
	/// </summary>
	public class UnboundImageField: SubreportField
	{
        public UnboundImageField(Field field) : base(field) {}
        		#region Bindable Props

    	[Category("Appearance")]
    	[DefaultValue(null)]
    	[Editor(typeof(ImageEditor), typeof(UITypeEditor))]
    	public object Picture
    	{
        	get
        	{
        		return feld.Picture;
        	}
        	set
        	{
        		feld.Picture = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(default(PictureAlignEnum))]
    	public PictureAlignEnum PictureAlign
    	{
        	get
        	{
        		return feld.PictureAlign;
        	}
        	set
        	{
        		feld.PictureAlign = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(default(PictureScaleEnum))]
    	public PictureScaleEnum PictureScale
    	{
        	get
        	{
        		return feld.PictureScale;
        	}
        	set
        	{
        		feld.PictureScale = value;
        	}
		}
		#endregion
	}

	/// <summary>
	/// Text and layout properties for plain fields. Most are virtual so that CalculatedField and
	/// its subclasses can change their defaults or hide them.
	/// </summary>
	public class LabelField: SolidAreaField
	{
        public LabelField(Field field) : base(field) {}
		#region Bindable Props

		 /// <summary>
		 /// Gets or sets whether to avoid rendering only a part of a field in a page.
		 /// </summary>

    	[Category("Layout")]
    	[DefaultValue(false)]
    	public virtual bool KeepTogether
    	{
        	get
        	{
        		return feld.KeepTogether;
        	}
        	set
        	{
        		feld.KeepTogether = value;
        	}
		}
		
    	[Category("Data")]
    	[DefaultValue(false)]
    	public virtual bool Calculated
    	{
        	get
        	{
        		return feld.Calculated;
        	}
        	set
        	{
        		feld.Calculated = value;
        	}
		}

    	[Category("Data")]
    	[DefaultValue(RunningSumEnum.None)]
    	public RunningSumEnum RunningSum
    	{
        	get
        	{
        		return feld.RunningSum;
        	}
        	set
        	{
                // Every mode, None included, is written through, so a running sum can be switched
                // to another mode here or cleared.
                feld.RunningSum = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(null)]
    	public virtual string Text
    	{
        	get
        	{
        		return feld.Text;
        	}
        	set
        	{
        		feld.Text = value;
        	}
		}

    	[Category("Appearance")]
        	public virtual C1.C1Report.Util.FontHolder Font
    	{
        	get
        	{
        		return feld.Font;
        	}
        	set
        	{
        		feld.Font = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(typeof(Color), "Black")]
    	public Color ForeColor
    	{
        	get
        	{
        		return feld.ForeColor;
        	}
        	set
        	{
        		feld.ForeColor = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(true)]
    	public virtual bool WordWrap
    	{
        	get
        	{
        		return feld.WordWrap;
        	}
        	set
        	{
        		feld.WordWrap = value;
        	}
		}

    	[Category("Appearance")]
    	[DefaultValue(TextDirectionEnum.Horizontal)]
        public virtual TextDirectionEnum TextDirection
    	{
        	get
        	{
        		return feld.TextDirection;
        	}
        	set
        	{
        		feld.TextDirection = value;
        	}
		}
		 
			 /// <summary>
			 /// Gets or sets the horizontal alignment of the field.
			 /// </summary>
	 	 
    	public FieldAlignEnum Align {
	    	// Align carries no Category attribute, so the property grid lists it under its
	    	// miscellaneous group rather than with the other appearance settings.
	    	get {
		    	return feld.Align;
	    	}
	    	set {
    			feld.Align = value;
    	    }
	    }


		/// <summary>
		/// Created on the first Margins access and cached, like bounds in the base class. It reads
		/// through to the field, so caching never shows stale margins.
		/// </summary>
		private FieldMargins margins = null;
    	[Category("Appearance")]
    	[TypeConverter(typeof(ExpandableObjectConverter))]
    	public FieldMargins Margins
    	{
        	get
	        {
		        if (margins == null) 
		        {
			    	margins = new FieldMargins(feld);
		        }
        		return margins;
	        }
 
		}
		#endregion
	}

	public class CalculatedField: LabelField
	{
        /// <summary>
        /// The LabelField constructor runs first, then Calculated is set to true. A field that
        /// Create sent here therefore stays calculated, which matches the DefaultValue(true) on the
        /// override below.
        /// </summary>
        public CalculatedField(Field field) : base(field) 
        {
        	feld.Calculated = true;
        }
		#region Bindable Props

    	[Category("Data")]
    	[DefaultValue(true)]
    	public override bool Calculated
    	{
        	get
        	{
        		return feld.Calculated;
        	}
        	set
        	{
        		feld.Calculated = value;
        	}
		}

    	/// <summary>
    	/// Unlike LabelField.Text, this override attaches its own Editor to the text.
    	/// </summary>
    	[Category("Data")]
    	[Editor(typeof(TextDropdowneditor), typeof(UITypeEditor))]
    	[DefaultValue(null)]
    	public override string Text
        {
        	get
        	{
        		return feld.Text;
        	}
        	set
        	{
        		feld.Text = value;
        	}
		}

    	/// <summary>
    	/// Format is available only on CalculatedField and its subclasses.
    	/// </summary>
    	[Category("Appearance")]
    	[DefaultValue(null)]
    	[TypeConverter(typeof(StringConverter))]
    	[Editor(typeof(FormatDropdowneditor), typeof(UITypeEditor))]
    	public string Format
    	{
        	get
        	{
        		return feld.Format;
        	}
        	set
        	{
        		feld.Format = value;
        	}
		}
		#endregion
	}

	public class RtfField: CalculatedField
	{
        /// <summary>
        /// Runs after the CalculatedField constructor, so an RTF wrapper leaves the field with both
        /// Calculated and RTF set.
        /// </summary>
        public RtfField(Field field) : base(field) 
        {
        	feld.RTF = true;
        }
		#region Bindable Props

    	/// <summary>
    	/// Hidden from the grid. It reports Horizontal and discards any assigned direction, so the
    	/// field's text direction can't be changed through this wrapper.
    	/// </summary>
    	[Browsable(false)]
        	public override TextDirectionEnum TextDirection
    	{
        	get
        	{
        		return TextDirectionEnum.Horizontal;
        	}
        	set
        	{
        	}
		}
		#endregion
	}

    /// <summary>
    /// Pins the text layout properties of CalculatedField for check box and bar code fields. Each
    /// is hidden and its setter discards the value. WordWrap, KeepTogether and TextDirection return
    /// fixed values instead of the field's own.
    /// </summary>
    public abstract class NoFontField: CalculatedField
    {
        public NoFontField(Field field) : base(field) {}
        
		#region Bindable Props

    	/// <summary>
    	/// The getter still returns the field's font, but assignments are discarded, so the field's
    	/// font stays unchanged.
    	/// </summary>
    	[Browsable(false)]
            public override C1.C1Report.Util.FontHolder Font
    	{
        	get
        	{
        		return feld.Font;
        	}
        	set
        	{
        	}
		}

    	[Browsable(false)]
        	public override bool WordWrap
    	{
        	get
        	{
        		return false;
        	}
        	set
        	{
        	}
		}

    	[Browsable(false)]
    	public override bool KeepTogether
    	{
        	get
        	{
        		return false;
        	}
        	set
        	{
        	}
		}

    	[Browsable(false)]
    	public override TextDirectionEnum TextDirection
    	{
        	get
        	{
        		return TextDirectionEnum.Horizontal;
        	}
        	set
        	{
        	}
		}
    	#endregion
	}

	public class CheckBoxField: NoFontField
	{
        public CheckBoxField(Field field) : base(field) {}
        		#region Bindable Props

    	[Category("Appearance")]
    	[DefaultValue(CheckBoxEnum.Normal)]
    	public CheckBoxEnum CheckBox
    	{
        	get
        	{
        		return feld.CheckBox;
        	}
        	set
        	{
        		// As with LineSlant, None is ignored, so the field keeps the check box setting
        		// that Create used to choose this wrapper. Normal is declared as the grid default.
        		if (value != CheckBoxEnum.None) feld.CheckBox = value;
        	}
		}
		#endregion
	}

	public class BarCodeField: NoFontField
	{
        public BarCodeField(Field field) : base(field) {}
        		#region Bindable Props

    	[Category("Appearance")]
    	[DefaultValue(BarCodeEnum.None)]
    	public BarCodeEnum BarCode
    	{
        	get
        	{
        		return feld.BarCode;
        	}
        	set
        	{
        		// None is ignored, so the field keeps the bar code setting that made Create choose
        		// this wrapper; other bar code types can still be assigned.
        		if (value != BarCodeEnum.None) feld.BarCode = value;
        	}
		}
		#endregion
	}

	  
	/// <summary>
	/// Presents a field's four margins as one expandable grid item and passes every read and write
	/// straight to the field. ToString gives the collapsed summary in Left, Top, Right, Bottom
	/// order; for example, margins of 72, 36, 72 and 36 display as "72, 36, 72, 36".
	/// </summary>
	public class FieldMargins
	{
		Field feld;
		public FieldMargins(Field field)
		{
			this.feld = field;
		}

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}, {3}", Left, Top, Right, Bottom);
        }
		
    	/// <summary>
    	/// DefaultValue(0d) lets the property grid mark any non-zero margin as changed and offer to
    	/// reset it to zero; the other three margins and the bounds values work the same way.
    	/// </summary>
    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Left
    	{
        	get
        	{
        		return feld.MarginLeft;
        	}
        	set
        	{
        		feld.MarginLeft = value;
        	}
		}

    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Top
    	{
        	get
        	{
        		return feld.MarginTop;
        	}
        	set
        	{
        		feld.MarginTop = value;
        	}
		}

    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Right
    	{
        	get
        	{
        		return feld.MarginRight;
        	}
        	set
        	{
        		feld.MarginRight = value;
        	}
		}

    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Bottom
    	{
        	get
        	{
        		return feld.MarginBottom;
        	}
        	set
        	{
        		feld.MarginBottom = value;
        	}
		}
	}

  
	/// <summary>
	/// Reads and writes position and size directly on the field. ToString gives them in Left, Top,
	/// Width, Height order, so a field at 1440, 720 with size 2880 by 300 displays as "1440, 720,
	/// 2880, 300".
	/// </summary>
	public class FieldBounds
	{
		Field feld;
		public FieldBounds(Field field)
		{
			this.feld = field;
		}
		
		public override string ToString()
		{
		    return string.Format("{0}, {1}, {2}, {3}", Left, Top, Width, Height);
		}

    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Left
    	{
        	get
        	{
        		return feld.Left;
        	}
        	set
        	{
        		feld.Left = value;
        	}
		}
		
    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Top
    	{
        	get
        	{
        		return feld.Top;
        	}
        	set
        	{
        		feld.Top = value;
        	}
		}
		
    	/// <summary>
    	/// Width and Height go straight to the field with no check, so any range rules, such as for
    	/// negative or zero sizes, are left to Field itself.
    	/// </summary>
    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Width
    	{
        	get
        	{
        		return feld.Width;
        	}
        	set
        	{
        		feld.Width = value;
        	}
		}
		
    	[DefaultValue(0d)]
    	[TypeConverter(typeof(QuotesTODoubleConverter))]
    	public double Height
    	{
        	get
        	{
        		return feld.Height;
        	}
        	set
        	{
        		feld.Height = value;
        	}
		}
	}
}
