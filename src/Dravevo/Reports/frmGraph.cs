/*
 * Shows the first table of a report DataSet as a chart on a C1Chart. On load, it styles the chart
 * and fills the X and Y field check lists from the rows of SetXYColumnsFields, ticking each item
 * by that row's defaults. It then binds series 0 to "Qty(Unit1)", with "NameToDisplay" as the
 * X-axis labels, and series 1 to "Net Amount". BindSeries turns each row of a typed list into one
 * point. Load reads SetXYColumnsFields and dsRpt, so the three-argument constructor must supply
 * them.
 */
using C1.Win.C1Chart;
using GeneralClass;
using ZenroLor;
using VelveMex;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Dravevo.Reports
{
    public class frmGraph : Form
  {
    private DataSet dsRpt = new DataSet();
    /// <summary>
    /// Rows of field settings: [index, 1] is the display text, and [2] and [3] are the default X
    /// and Y ticks, read through SwilConvert.ToBoolean.
    /// </summary>
    private string[,] SetXYColumnsFields;
    private IContainer components;
    private C1Chart chtStores;
    private C1Chart c1Chart;
    private GroupBox grpChartTypes;
    private RadioButton optPlot;
    private RadioButton optBar;
    private RadioButton optPie;
    private RadioButton optArea;
    private BrironexLabel lblSetXAxis;
    private BrironexCheckedListBox chklbSetXAxis;
    private BrironexLabel lblSetYAxis;
    private BrironexCheckedListBox chklbSetYaxis;
    private BrironexButton btnView;

    public frmGraph()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Stores references to the caller's array and DataSet; both are read later, in Load.
    /// </summary>
    public frmGraph(string[,] SetXYColumnsFields, DataSet dsRpt, string RptName)
    {
      this.InitializeComponent();
      this.SetXYColumnsFields = SetXYColumnsFields;
      this.dsRpt = dsRpt;
    }

    /// <summary>
    /// Load runs after construction, so the chart styling and both bindings happen once, when the
    /// form first shows.
    /// </summary>
    private void frmGraph_Load(object sender, EventArgs e)
    {
      this.c1Chart.Header.Style.Font = new Font("Arial", 14f);
      this.c1Chart.Legend.Visible = true;
      this.c1Chart.Legend.Compass = CompassEnum.South;
      Axis axisX = this.c1Chart.ChartArea.AxisX;
      axisX.TickMinor = TickMarksEnum.None;
      Axis axisY = this.c1Chart.ChartArea.AxisY;
      axisY.TickMinor = TickMarksEnum.None;
      axisY.GridMajor.Visible = true;
      // White dotted major grid lines run across the Y axis only; minor ticks are off on both
      // axes.
      axisY.GridMajor.Color = Color.White;
      axisY.GridMajor.Pattern = LinePatternEnum.Dot;
      // Each row gives the item text at [index, 1] and the default ticks for X and Y at [2] and
      // [3]. SetItemCheckState(index) works because both lists get one item per row, in row order.
      for (int index = 0; index < this.SetXYColumnsFields.GetLength(0); ++index)
      {
        ((CheckedListBox) this.chklbSetXAxis).Items.Add((object) this.SetXYColumnsFields[index, 1]);
        ((CheckedListBox) this.chklbSetYaxis).Items.Add((object) this.SetXYColumnsFields[index, 1]);
        if (SwilConvert.ToBoolean((object) this.SetXYColumnsFields[index, 2]))
          ((CheckedListBox) this.chklbSetXAxis).SetItemCheckState(index, CheckState.Checked);
        else
          ((CheckedListBox) this.chklbSetXAxis).SetItemCheckState(index, CheckState.Unchecked);
        if (SwilConvert.ToBoolean((object) this.SetXYColumnsFields[index, 3]))
          ((CheckedListBox) this.chklbSetYaxis).SetItemCheckState(index, CheckState.Checked);
        else
          ((CheckedListBox) this.chklbSetYaxis).SetItemCheckState(index, CheckState.Unchecked);
      }
      // Only the first table is charted. It must have "Qty(Unit1)", "Net Amount" and
      // "NameToDisplay" columns, or BindSeries throws ApplicationException.
      DataView defaultView = this.dsRpt.Tables[0].DefaultView;
      frmGraph.BindSeries(this.c1Chart, 0, (object) defaultView, "Qty(Unit1)", "NameToDisplay");
      // This passes no label field, so the item names that series 0 put on the X axis stay in
      // place.
      frmGraph.BindSeries(this.c1Chart, 1, (object) defaultView, "Net Amount");
    }

    private void btnView_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Fills one series of the first chart group from a typed list. Each row becomes a point: X is
    /// the row index and Y is the value of the field.
    /// </summary>
    private static void BindSeries(C1Chart c1c, int series, object dataSource, string field, string labels)
    {
      // A null dataSource casts to null for both interfaces and is rejected below; a DataView
      // satisfies both casts.
      ITypedList typedList = (ITypedList) dataSource;
      IList list = (IList) dataSource;
      if (list == null || typedList == null)
        throw new ApplicationException("Invalid DataSource Object.");
      // Only the first chart group is used, so every series index refers to that group's list.
      ChartDataSeriesCollection seriesList = c1c.ChartGroups[0].ChartData.SeriesList;
      // Adds series until the index exists, so the caller may ask for series 1 before it is
      // created.
      while (series >= seriesList.Count)
        seriesList.AddNewSeries();
      // An empty list leaves the series and axis labels as they were.
      if (list.Count == 0)
        return;
      // One point per row, so a table with 5 rows gives indexes 0 to 4.
      PointF[] pointFs = (PointF[]) Array.CreateInstance(typeof (PointF), list.Count);
      PropertyDescriptorCollection itemProperties = typedList.GetItemProperties((PropertyDescriptor[]) null);
      // The field is matched against the list's item properties, which for a DataView are its
      // column names.
      PropertyDescriptor propertyDescriptor = itemProperties[field];
      if (propertyDescriptor == null)
        throw new ApplicationException(string.Format("Invalid Field Name Used For Y Values ({0}).", (object) field));
      for (int index = 0; index < list.Count; ++index)
      {
        // X is the row position and not a data value, so row 3 plots at X = 3 whatever its
        // contents.
        pointFs[index].X = (float) index;
        try
        {
          // Null or non-numeric values throw here and become NaN, so the rest of the bind still
          // runs.
          pointFs[index].Y = float.Parse(propertyDescriptor.GetValue(list[index]).ToString());
        }
        catch
        {
          pointFs[index].Y = float.NaN;
        }
        seriesList[series].PointData.CopyDataIn((object) pointFs);
        // The series label becomes the field name, for example "Net Amount" for series 1.
        seriesList[series].Label = field;
      }
      // With no label field, the X-axis labels and annotation mode are left untouched.
      if (labels == null ||  labels.Length <= 0)
          return;
        propertyDescriptor = itemProperties[labels];
        if (propertyDescriptor == null)
            throw new ApplicationException(string.Format("Invalid Field Name Used For X Values ({0}).", (object)labels));
        Axis axisX = c1c.ChartArea.AxisX;
        ((CollectionBase)axisX.ValueLabels).Clear();
        for (int index = 0; index < list.Count; ++index)
        {
            string str = propertyDescriptor.GetValue(list[index]).ToString();
            // Keyed by the same row index used for X, so each label sits under its point.
            axisX.ValueLabels.Add((object)index, str);
        }
        // The X axis now shows the text labels at their indexes, not plain numbers.
        axisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
        
    }

    /// <summary>
    /// Binds Y values only; it passes a null label field, so the axis labels are not changed.
    /// </summary>
    private static void BindSeries(C1Chart c1c, int series, object dataSource, string field)
    {
      frmGraph.BindSeries(c1c, series, dataSource, field, (string) null);
    }

    protected override void Dispose(bool disposing)
    {
      // The Brironex controls are created with the components container, so disposing the
      // container disposes them too.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the check lists and View button sit on the left, and c1Chart sits on the
    /// right. Both charts load their saved settings from resource PropBag strings.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmGraph));
      this.chtStores = new C1Chart();
      this.c1Chart = new C1Chart();
      this.grpChartTypes = new GroupBox();
      this.optPlot = new RadioButton();
      this.optBar = new RadioButton();
      this.optPie = new RadioButton();
      this.optArea = new RadioButton();
      this.lblSetXAxis = new BrironexLabel(this.components);
      this.chklbSetXAxis = new BrironexCheckedListBox(this.components);
      this.lblSetYAxis = new BrironexLabel(this.components);
      this.chklbSetYaxis = new BrironexCheckedListBox(this.components);
      this.btnView = new BrironexButton(this.components);
      ((ISupportInitialize) this.chtStores).BeginInit();
      ((ISupportInitialize) this.c1Chart).BeginInit();
      this.grpChartTypes.SuspendLayout();
      this.SuspendLayout();
      this.chtStores.Location = new Point(0, 0);
      this.chtStores.Name = "chtStores";
      this.chtStores.PropBag = componentResourceManager.GetString("chtStores.PropBag");
      this.chtStores.Size = new Size(200, 150);
      this.chtStores.TabIndex = 0;
      this.c1Chart.BackColor = SystemColors.InactiveCaptionText;
      this.c1Chart.Location = new Point(162, 2);
      this.c1Chart.Name = "c1Chart";
      this.c1Chart.PropBag = componentResourceManager.GetString("c1Chart.PropBag");
      this.c1Chart.Size = new Size(521, 423);
      this.c1Chart.TabIndex = 4;
      this.grpChartTypes.Controls.Add((Control) this.optPlot);
      this.grpChartTypes.Controls.Add((Control) this.optBar);
      this.grpChartTypes.Controls.Add((Control) this.optPie);
      this.grpChartTypes.Controls.Add((Control) this.optArea);
      this.grpChartTypes.FlatStyle = FlatStyle.System;
      this.grpChartTypes.Location = new Point(3, 2);
      this.grpChartTypes.Name = "grpChartTypes";
      this.grpChartTypes.Size = new Size(156, 78);
      this.grpChartTypes.TabIndex = 0;
      this.grpChartTypes.TabStop = false;
      this.grpChartTypes.Text = "Chart Types:";
      this.optPlot.Location = new Point(50, 15);
      this.optPlot.Name = "optPlot";
      this.optPlot.Size = new Size(48, 18);
      this.optPlot.TabIndex = 1;
      this.optPlot.Text = "Plot";
      this.optBar.Checked = true;
      this.optBar.Location = new Point(6, 15);
      this.optBar.Name = "optBar";
      this.optBar.Size = new Size(48, 16);
      this.optBar.TabIndex = 0;
      this.optBar.TabStop = true;
      this.optBar.Text = "Bar";
      this.optPie.Location = new Point(4, 37);
      this.optPie.Name = "optPie";
      this.optPie.Size = new Size(40, 16);
      this.optPie.TabIndex = 2;
      this.optPie.Text = "Pie";
      this.optArea.Location = new Point(50, 39);
      this.optArea.Name = "optArea";
      this.optArea.Size = new Size(48, 16);
      this.optArea.TabIndex = 3;
      this.optArea.Text = "Area";
      this.lblSetXAxis.AutoSize = true;
      this.lblSetXAxis.ForeColor = SystemColors.ActiveCaption;
      this.lblSetXAxis.Location = new Point(4, 83);
      this.lblSetXAxis.Name = "lblSetXAxis";
      this.lblSetXAxis.Size = new Size(158, 13);
      this.lblSetXAxis.TabIndex = 5;
      this.lblSetXAxis.Text = "Set X Axis Field_____________";
      this.chklbSetXAxis.FormattingEnabled = true;
      this.chklbSetXAxis.Location = new Point(3, 103);
      this.chklbSetXAxis.Name = "chklbSetXAxis";
      this.chklbSetXAxis.Size = new Size(156, 139);
      this.chklbSetXAxis.TabIndex = 1;
      this.lblSetYAxis.AutoSize = true;
      this.lblSetYAxis.ForeColor = SystemColors.ActiveCaption;
      this.lblSetYAxis.Location = new Point(2, 249);
      this.lblSetYAxis.Name = "lblSetYAxis";
      this.lblSetYAxis.Size = new Size(157, 13);
      this.lblSetYAxis.TabIndex = 6;
      this.lblSetYAxis.Text = "Set Y Axis Fields____________";
      this.chklbSetYaxis.FormattingEnabled = true;
      this.chklbSetYaxis.Location = new Point(2, 266);
      this.chklbSetYaxis.Name = "chklbSetYaxis";
      this.chklbSetYaxis.Size = new Size(156, 139);
      this.chklbSetYaxis.TabIndex = 2;
      this.btnView.Location = new Point(24, 406);
      this.btnView.Name = "btnView";
      this.btnView.Size = new Size(102, 23);
      this.btnView.TabIndex = 3;
      this.btnView.Text = "View";
      this.btnView.UseVisualStyleBackColor = true;
      this.btnView.Click += new EventHandler(this.btnView_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.InactiveCaptionText;
      this.ClientSize = new Size(688, 429);
      this.Controls.Add((Control) this.btnView);
      this.Controls.Add((Control) this.chklbSetYaxis);
      this.Controls.Add((Control) this.lblSetYAxis);
      this.Controls.Add((Control) this.chklbSetXAxis);
      this.Controls.Add((Control) this.lblSetXAxis);
      this.Controls.Add((Control) this.grpChartTypes);
      this.Controls.Add((Control) this.c1Chart);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.Name = "frmGraph";
      this.Text = "Graph";
      this.Load += new EventHandler(this.frmGraph_Load);
      ((ISupportInitialize) this.chtStores).EndInit();
      ((ISupportInitialize) this.c1Chart).EndInit();
      this.grpChartTypes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
    
}
