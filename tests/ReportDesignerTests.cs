/*
 * Exercises the report designer form without showing it. Each form is created and its handles
 * made, and its fields and methods are reached by reflection through three small helpers. Tests
 * that write or read definition files run in a throwaway folder, which temporarily replaces the
 * program's global executable directory and is put back and deleted afterwards. One test builds a
 * stored format by hand as a DataSet read from report definition XML. This lets the DOS grid's row
 * insert be checked against both the grid's own table and the format's field table.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.C1Report;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report designer (ReportDesigner.frmReportDesigner, menu nodes 711/713): its report list
    /// saved to a definitions file and opened again, and the DOS (text printer) layout grid it
    /// builds from a stored format. The form's commands are private handlers, so the tests call
    /// them by name. Runs under Xvfb (tests/run.sh).
    /// </summary>
    public class ReportDesignerTests
    {
        /// <summary>
        /// Finds a non-public instance method by the runtime types of the arguments, so every
        /// argument must be non-null. The default binder also accepts a parameter of a base type,
        /// such as an object sender. A name with no match leaves m null, and Invoke then throws.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null);
            return m.Invoke(o, args);
        }

        /// <summary>
        /// Reads a non-public instance field declared on the object's runtime type. A private field
        /// of a base class is not found this way, and the cast throws if the field holds another
        /// type.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Writes such a field directly, skipping whatever the form does around setting it itself.
        /// </summary>
        static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>
        /// The executable directory is a static global. It is swapped for a fresh temp folder and
        /// restored in finally even when the test fails; the folder and everything written into it
        /// are then removed recursively.
        /// </summary>
        static void InTempFolder(Action<string> test)
        {
            string dir = Path.Combine(Path.GetTempPath(), "rd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string exeDir = SystemClass.General.gblstrExecutableDir;
            SystemClass.General.gblstrExecutableDir = dir;
            try { test(dir); }
            finally
            {
                SystemClass.General.gblstrExecutableDir = exeDir;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ReportsSavedToAFileOpenAgainWithUniqueNamesAndTheirFields()
        {
            InTempFolder(dir =>
            {
                string file = Path.Combine(dir, "Invoice.xml");
                using (ReportDesigner.frmReportDesigner frm = new ReportDesigner.frmReportDesigner())
                {
                    // CreateControl makes the form's handles without showing it, so the list box
                    // and the designer can be worked.
                    frm.CreateControl();
                    ListBox lstReports = Get<ListBox>(frm, "lstReports");
                    C1.Win.C1ReportDesigner.C1ReportDesigner designer = Get<C1.Win.C1ReportDesigner.C1ReportDesigner>(frm, "ReportDesigner");
                    Call(frm, "DoNewReport", "Invoice");
                    // A second report with the same name gets a " (1)" suffix instead of a
                    // duplicate name.
                    Call(frm, "DoNewReport", "Invoice");
                    Assert.Equal(new[] { "Invoice", "Invoice (1)" }, lstReports.Items.Cast<object>().Select(i => i.ToString()).ToArray());
                    // The field is marked Calculated so the reopen can show the flag survives the
                    // file. C1Report sizes are in twips, 1440 to the inch.
                    designer.Report.Sections.Detail.Fields.Add("Field1", "Qty", 0, 0, 1440, 300).Calculated = true;

                    // The save target and open flag are placed straight into the form's fields
                    // before DoSave; afterwards the static saveUpdate flag must read false.
                    Set(frm, "fileName", file);
                    Set(frm, "openFlag", 1);
                    Call(frm, "DoSave");
                    Assert.False(ReportDesigner.frmReportDesigner.saveUpdate);

                    Call(frm, "DoNew");
                    Assert.Empty(lstReports.Items);
                    // OpenFile returns true and lists both reports again. Selecting the second
                    // loads it into the designer, whose report must hold only the one field saved
                    // with it.
                    Assert.True((bool)Call(frm, "OpenFile", file));
                    Assert.Equal(2, lstReports.Items.Count);
                    lstReports.SelectedIndex = 1;
                    Assert.Equal("Invoice (1)", designer.Report.ReportName);
                    Field field = designer.Report.Fields.Single();
                    Assert.Equal("Qty", field.Text);
                    Assert.True(field.Calculated);
                }
            });
        }

        [Fact]
        public void DesignArrangeAndPageSetupEachHaveAnEditGroupOfTheirOwn()
        {
            using (ReportDesigner.frmReportDesigner frm = new ReportDesigner.frmReportDesigner())
            {
                C1.Win.C1Ribbon.RibbonGroup[] edit = new[] { "rbntabDesign", "rbntabArrange", "rbntabPagesetup" }
                    .Select(tab => Get<C1.Win.C1Ribbon.RibbonTab>(frm, tab).Groups.Cast<C1.Win.C1Ribbon.RibbonGroup>().Single(g => g.Text == "Edit")).ToArray();
                // Single fails unless each tab has exactly one Edit group, and three distinct
                // groups show that no group is shared between tabs.
                Assert.Equal(3, edit.Distinct().Count());
                // Preview, Paste, Cut, Copy, Delete, Undo, Redo and two separators, once each.
                Assert.All(edit, g => Assert.Equal(9, g.Items.Count));
            }
        }

        [Fact]
        public void DosRowInsertedAboveTheFirstTakesItsPlaceInTheReportAndPushesTheOthersDown()
        {
            InTempFolder(dir =>
            {
                // A stored format as the designer reads it: a WIN report, then the report
                // "DOS Label" with two lines, a prefix and a variable, and plain text.
                C1.C1Report.C1Report win = new C1.C1Report.C1Report();
                win.ReportName = "WIN Label";
                win.Sections.Detail.Fields.Add("Field1", "Product", 0, 0, 1440, 300);
                C1.C1Report.C1Report report = new C1.C1Report.C1Report();
                report.ReportName = "DOS Label";
                // The calculated expression is expected to split into a quoted prefix and a
                // variable; the plain text becomes a prefix only.
                report.Sections.Detail.Fields.Add("Field1", "\"Qty: \"+Qty", 180, 600, 9300, 270).Calculated = true;
                report.Sections.Detail.Fields.Add("Field2", "Total", 180, 1000, 9300, 270);
                DataSet format = new DataSet();
                // The concatenated definitions under one root are read into a DataSet whose
                // inferred tables include Field, linked to its report by Fields_Id. Inferred ids
                // count from 0, so the DOS report's fields carry 1.
                format.ReadXml(new StringReader("<Reports>" + win.ReportDefinition + report.ReportDefinition + "</Reports>"));

                using (ReportDesigner.frmReportDesigner frm = new ReportDesigner.frmReportDesigner())
                {
                    ZenroLor.BrironexTrueDbGridNew grid = new ZenroLor.BrironexTrueDbGridNew();
                    frm.Controls.Add(grid);
                    frm.CreateControl();
                    Set(frm, "dsTemp", format);
                    Set(frm, "type", "DOS");
                    Set(frm, "dgDOS", grid);
                    Set(frm, "swilDropDown1", new Dravevo.Custom_Controls.SwilDropDown());
                    // Two rows, where the WIN report has only one field, show that type DOS with
                    // format text Label picked the DOS Label report.
                    Get<ReportDesigner.cboFormatHost>(frm, "cboFormat").Text = "Label";

                    Call(frm, "GenerateGridForDOS");
                    DataTable rows = Get<DataSet>(frm, "dsDOS").Tables[0];
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("Qty: ", rows.Rows[0]["Prefix"]);
                    Assert.Equal("Qty", rows.Rows[0]["Variables"]);
                    Assert.Equal("Total", rows.Rows[1]["Prefix"]);

                    // Row 0 puts the insert above the first line. The new row takes Top 600, and
                    // the lines below are pushed on by height 270 plus gap 50: to 920, then to
                    // 1240 instead of the stored 1000.
                    grid.Row = 0;
                    Call(frm, "InsertRow");
                    Assert.Equal(3, rows.Rows.Count);
                    Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["Fields_Id"]));
                    Assert.Equal(rows.Rows[1]["Fields_Id"], rows.Rows[0]["Fields_Id"]);
                    Assert.Equal(600.0, rows.Rows[0]["Top"]);
                    Assert.Equal(600.0 + 270 + 50, rows.Rows[1]["Top"]);
                    Assert.Equal(600.0 + 2 * (270 + 50), rows.Rows[2]["Top"]);
                    // The new line is in the format's own field list, in the same report.
                    DataRow added = format.Tables["Field"].Rows.Cast<DataRow>().Single(r => (string)r["Name"] == (string)rows.Rows[0]["Name"]);
                    Assert.Equal(Convert.ToInt32(rows.Rows[1]["Fields_Id"]), Convert.ToInt32(added["Fields_Id"]));
                }
            });
        }

        [Fact]
        public void CancellingThePicturesFileDialogArmsNoPictureField()
        {
            using (ReportDesigner.frmReportDesigner frm = new ReportDesigner.frmReportDesigner())
            using (Timer cancel = new Timer { Interval = 200 })
            {
                frm.CreateControl();
                // The timer closes modal forms the handler opens and is stopped once the handler
                // returns. Afterwards neither the designer's field-creation info nor the picture
                // file name may be set.
                cancel.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                cancel.Start();
                // The form itself is passed as sender; Call matches it to the handler's object
                // parameter.
                Call(frm, "rbnbtnUnbound_Click", frm, EventArgs.Empty);
                cancel.Stop();
                Assert.Null(Get<C1.Win.C1ReportDesigner.C1ReportDesigner>(frm, "ReportDesigner").CreateFieldInfo);
                Assert.Null(Get<string>(frm, "pictureFileName"));
            }
        }

        [Fact]
        public void ResourceListLayoutLoadsWithItsPageFooterExpression()
        {
            // The layout comes back as an XmlDocument; the XPath picks the field named ftrRight
            // and reads its Text element.
            System.Xml.XmlDocument layout = new Dravevo.GMS.clsReportStructure().ResourceMaster();
            Assert.Equal("\"Page \" & [Page] & \" of \" & [Pages]", layout.SelectSingleNode("//Field[Name='ftrRight']/Text").InnerText);
        }
    }
}
