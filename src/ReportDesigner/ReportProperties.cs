/*
 * Wraps a single C1Report so that a property grid can show and edit a chosen subset of its
 * report-level settings. Each property is grouped by its Category attribute and reads or writes
 * straight through to the wrapped report, so the wrapper keeps no copy of those values. ReportInfo
 * and Layout are the exceptions: they are sub-objects built on first access, cached per wrapper,
 * and shown as expandable nodes. The static Create overloads build wrappers for one report or for
 * a multi-selection, and the implicit conversion turns a wrapper back into its report.
 */
using System.Drawing.Imaging;
using C1.C1Report;
using System.ComponentModel;
using C1.C1Report.Util;


namespace ReportDesigner
{
	internal class ReportProperties
	{
		/// <summary>
		/// Set once by the constructor, and every property accessor reads or writes through this
		/// report.
		/// </summary>
		protected C1Report Report;

		public static string fieldText;

      public ReportProperties(C1Report Report)
      {
         this.Report = Report;
      }

      public static object Create(C1Report Report)
      {
         return new ReportProperties(Report);
      }

      /// <summary>
      /// Builds one wrapper per selected item, in the same order and with the same length, so an
      /// empty selection gives an empty array. Every element must be a C1Report, because the cast
      /// throws for anything else.
      /// </summary>
      public static object[] Create(object[] selection)
      {
         object[] items = new object[selection.Length];
         for (int i = 0; i < items.Length; ++i)
            items[i] = Create((C1Report)selection[i]);
         return items;
      }

      /// <summary>
      /// Lets a wrapper be passed wherever a C1Report is expected without unwrapping it. A null
      /// wrapper throws on the field access.
      /// </summary>
      public static implicit operator C1Report(ReportProperties fWrapper)
      {
         return fWrapper.Report;
      }

		#region Appearance Cat.
		/// <summary>
		/// The grid groups properties by this exact category string, so the spelling here decides
		/// which heading the property appears under.
		/// </summary>
		[Category("Appearance")]                                                                                  
		public virtual C1.C1Report.Util.FontHolder Font  
		{                                         
			get 
			{ 
				return Report.Font; 
			} 
			set 
			{
				Report.Font = value;
			}
		}

		#endregion Appearance Cat.

		#region Behavior Cat.

      /// <summary>
      /// DefaultValue attributes are grid metadata only: they never set the report's value. They
      /// let the grid mark values that differ from the default and offer a reset back to it.
      /// </summary>
      [Category("Behaviour")]
      [DefaultValue(true)]
      public bool DoEvents
      {
          get
          {
              return Report.DoEvents;
          }
          set
          {
              Report.DoEvents = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(EmfType.EmfOnly)]
      public EmfType EmfType
      {
          get
          {
              return Report.EmfType;
          }
          set
          {
              Report.EmfType = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(false)]
      public bool ExposeScriptObjects
      {
          get
          {
              return Report.ExposeScriptObjects;
          }
          set
          {
              Report.ExposeScriptObjects = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(GrowShrinkModeEnum.None)]
      public GrowShrinkModeEnum GrowShrinkMode
      {
          get
          {
              return Report.GrowShrinkMode;
          }
          set
          {
              Report.GrowShrinkMode = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(true)]
      public bool IgnoreScriptErrors
      {
          get
          {
              return Report.IgnoreScriptErrors;
          }
          set
          {
              Report.IgnoreScriptErrors = value;
          }
      }

      /// <summary>
      /// The default is an int literal to match the property type, so the grid can compare it with
      /// the current value.
      /// </summary>
      [Category("Behaviour")]
      [DefaultValue(0)]
      public int MaxPages                                         
      {                                                           
          get                                                     
          {                                                       
              return Report.MaxPages;                                 
          }                                                       
          set                                                     
          {                                                       
              Report.MaxPages = value;                                
          }
      }                                                           

      [Category("Behaviour")]
      [DefaultValue(0)]
      public int OutlineRootLevel
      {
          get
          {
              return Report.OutlineRootLevel;
          }
          set
          {
              Report.OutlineRootLevel = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(0)]
      public int RecordsPerPage
      {
          get
          {
              return Report.RecordsPerPage;
          }
          set
          {
              Report.RecordsPerPage = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(false)]
      public bool UseGdiPlusTextRendering
      {
          get
          {
              return Report.UseGdiPlusTextRendering;
          }
          set
          {
              Report.UseGdiPlusTextRendering = value;
          }
      }

      [Category("Behaviour")]
      [DefaultValue(true)]
      public bool UsePrinterResolution
      {
          get
          {
              return Report.UsePrinterResolution;
          }
          set
          {
              Report.UsePrinterResolution = value;
          }
		}

		#endregion Behavior Cat.

		#region Design Cat.

      /// <summary>
      /// Parenthesizing the name lists it at the top of its category. Marking it not mergable hides
      /// it when several reports are selected through Create(object[]), so one name is not written
      /// to all of them.
      /// </summary>
      [Category("Design")]
      [ParenthesizePropertyName(true)]
      [MergableProperty(false)]
      [DefaultValue(null)]
      public string ReportName
      {
          get
          {
              return Report.ReportName;
          }
          set
          {
              Report.ReportName = value;
          }
      }

      /// <summary>
      /// Cached so that repeated grid reads return the same ReportInfo instance instead of building
      /// a new one each time.
      /// </summary>
      ReportInfo reportInfo;

      [Category("Design")]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      public ReportInfo ReportInfo
      {
          get
          {
              if (reportInfo == null) reportInfo = new ReportInfo(Report);
              return reportInfo;
          }
      }

      /// <summary>
      /// The string converter lets the grid edit this object-typed value as text.
      /// </summary>
      [Category("Design")]
      [TypeConverter(typeof(StringConverter))]
      [DefaultValue(null)]
      public object Tag
      {
          get { return Report.Tag; }
          set { Report.Tag = value; }
      }
		#endregion Design Cat.

		#region Layout Cat.


      /// <summary>
      /// Built from the same report on first access and reused afterwards, like reportInfo.
      /// </summary>
      Layout layout;

      [Category("Layout")]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      public Layout Layout
      {
          get
          {
              if (layout == null) layout = new Layout(Report);
              return layout;
          }
      }
      #endregion Layout Cat.

		#region Misc Cat.

      [Category("Misc")]
      [DefaultValue(false)]
      public bool ColorizeHyperlinks
      {
			get
			{
				return Report.ColorizeHyperlinks;
			}
			set
			{
				Report.ColorizeHyperlinks = value;	
			}
		}
		#endregion Misc Cat.

		#region Script Cat.

      /// <summary>
      /// Each script property uses the same dropdown text editor in the grid. The entered string is
      /// stored on the report unchanged.
      /// </summary>
      [Category("Script")]
      [DefaultValue(null)]
      [Editor(typeof(TextDropdowneditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string OnClose
      {
          get
          {
              return Report.OnClose;

          }
          set
          {
              Report.OnClose = value;
          }
      }

      [Category("Script")]
      [DefaultValue(null)]
      [Editor(typeof(TextDropdowneditor), typeof(System.Drawing.Design.UITypeEditor))]
	  public string OnError
	  {
		    get 
		    { 
			    return Report.OnError; 
		    }
		    set 
		    {
				Report.OnError = value;
			}
		}

      [Category("Script")]
      [DefaultValue(null)]
      [Editor(typeof(TextDropdowneditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string OnNoData
      {
          get
          {
		    return Report.OnNoData; 
		    }
		    set 
		    {
				Report.OnNoData = value;
      }
		}

      [Category("Script")]
      [DefaultValue(null)]
      [Editor(typeof(TextDropdowneditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string OnOpen
      {
		    get 
		    {
			    return Report.OnOpen; 
		    }
		    set 
		    {
				Report.OnOpen = value;
	    }
		}

      [Category("Script")]
      [DefaultValue(null)]
      [Editor(typeof(TextDropdowneditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string OnPage
      {
          get
          {
              return Report.OnPage;
          }
          set
          {
              Report.OnPage = value;
          }
      }

		#endregion Script Cat.
	}
}
