/*
 * Builds a print dialog whose fields come from the parameter names passed to the constructor, then
 * reports through varIsPrint whether the user chose Ok. CreateControls adds one label and one
 * input per name. A name containing "PartyName" gets a combo box filled with contacts, and any
 * other name gets a text box. Picking a party copies its stored details into the matching text
 * boxes through cbo_ValueChange and FillPartyDetail. The constructor must run InitializeComponent
 * first, because the controls use its components container and grow from its starting 280 by 110
 * client size.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using TextEditor;


namespace Dravevo.TextEditor.Dialogs
{
    public class PrintDialogs : System.Windows.Forms.Form
    {
        public BrironexGroupBox gbprint;
        private BrironexButton btnPrint;
        private BrironexButton btnCacel;
        private BrironexLabel lbl;
        private BrironexComboBox cbo;
        private BrironexTextBox txt;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays false unless Ok is clicked, so closing the form any other way reads as not
        /// printing.
        /// </summary>
        public bool varIsPrint = false;

        ArrayList ParameterList = new ArrayList();
        wsSchedular objwsSchedular = new wsSchedular();
        TextEditorRibbon objTextRibbon = new TextEditorRibbon();

        public PrintDialogs(ArrayList ParamList)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The names are copied into this list, so later changes to the caller's list do not
            // alter the layout or the detail lookup.
            ParameterList.AddRange(ParamList);
            CreateControls();
        }

        private void CreateControls()
        {
            // Ends as the parameter count and becomes the Ok button's tab index, with Cancel
            // taking the next one.
            int gbcount = 0;
            //Main Groupbox
            this.gbprint = new BrironexGroupBox(components, 5, 5, 220, 90, "", "gbSave", 2, false);
            this.Controls.Add(gbprint);

            // Each field adds 25 pixels to the form height and is placed at (i + 1) * 30. For two
            // names the height goes from 110 to 160, the group box becomes 270 by 140, and the
            // fields sit at y 30 and 60.
            for (int i = 0; i < ParameterList.Count; i++)
            {
                if (SwilConvert.ToString(ParameterList[i]).Contains("PartyName"))
                {
                    this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + 25);
                    gbprint.Size = new System.Drawing.Size(this.ClientSize.Width - 10, this.ClientSize.Height - 20);
                    // lbl, cbo and txt are overwritten on each pass, so after the loop they refer
                    // only to the last ones created.
                    lbl = new BrironexLabel(components, 7, (i + 1) * 30, 85, 18, SwilConvert.ToString(ParameterList[i]), SwilConvert.ToString(ParameterList[i]));
                    cbo = new BrironexComboBox(95, (i + 1) * 30, 170, 18, SwilConvert.ToString(ParameterList[i]), i + 1, true);
                    cbo.LimitToList = false;
                    cbo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cbo_ValueChange);
                    gbprint.Controls.Add(lbl);
                    gbprint.Controls.Add(cbo);
                    FillCombo(cbo);

                }
                else
                {
                    this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + 25);
                    gbprint.Size = new System.Drawing.Size(this.ClientSize.Width - 10, this.ClientSize.Height - 20);
                    lbl = new BrironexLabel(components, 7, (i + 1) * 30, 85, 18, SwilConvert.ToString(ParameterList[i]), SwilConvert.ToString(ParameterList[i]));
                    txt = new BrironexTextBox(95, (i + 1) * 30, 170, 20, SwilConvert.ToString(ParameterList[i]), i + 1, false);
                    gbprint.Controls.Add(lbl);
                    gbprint.Controls.Add(txt);
                }
                gbcount = i + 1;
            }

            // The buttons sit 30 pixels above the group box bottom. Ok starts at x 70 (box x 5
            // plus 65), and Cancel follows at 135 (70 plus width 55 plus a gap of 10).
            btnPrint = new BrironexButton(components, gbprint.Location.X + 65, gbprint.Size.Height - 30, 55, 20, gbcount, true, "Ok", "btnPrint");
            btnCacel = new BrironexButton(components, btnPrint.Location.X + btnPrint.Width + 10, gbprint.Size.Height - 30, 55, 20, gbcount + 1, true, "Cancel", "btnCacel");
            gbprint.Controls.Add(btnPrint);
            gbprint.Controls.Add(btnCacel);

            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnCacel.Click += new EventHandler(btnCacel_Click);

        }

        private void cbo_ValueChange(object sender, EventArgs e)
        {
            BrironexComboBox obj = (BrironexComboBox)sender;
            // A selected value that does not convert above zero, such as the nothing-selected
            // state left by FillCombo, copies no details.
            if (SwilConvert.ToInt16(obj.SelectedValue) > 0)
            {
                for (int i = 0; i < ParameterList.Count; i++)
                {
                    // Only parameters named exactly Address, MobileNo, Email, DOB or DOW are
                    // filled, each from the party row column of the same name.
                    switch (SwilConvert.ToString(ParameterList[i]))
                    {
                        case "Address":
                            FillPartyDetail("Address", SwilConvert.ToString(obj.Columns["Address"].Value));
                            break;
                        case "MobileNo":
                            FillPartyDetail("MobileNo", SwilConvert.ToString(obj.Columns["MobileNo"].Value));
                            break;
                        case "Email":
                            FillPartyDetail("Email", SwilConvert.ToString(obj.Columns["Email"].Value));
                            break;
                        case "DOB":
                            FillPartyDetail("DOB", SwilConvert.ToString(obj.Columns["DOB"].Value));
                            break;
                        case "DOW":
                            FillPartyDetail("DOW", SwilConvert.ToString(obj.Columns["DOW"].Value));
                            break;
                    }
                }
            }
        }

        private void FillPartyDetail(string ctlName, string ctlValue)
        {
            foreach (Control ctl in gbprint.Controls)
            {
                // The match is on the control's Name, so a value lands only in a text box whose
                // Name equals the parameter name.
                if (ctl is BrironexTextBox && ctl.Name == ctlName)
                {
                    ctl.Text = ctlValue;
                }
            }
        }

        private void FillCombo(BrironexComboBox cbo)
        {
            // Each call fetches the contact list again. The first table must hold the Party,
            // FKPartyID, Flag, Selected, DOB, DOW, MobileNo, Email and Address columns configured
            // below.
            DataSet ds = objwsSchedular.wsGetContactList();
            cbo.DataSource = ds.Tables[0];
            cbo.Splits[0].DisplayColumns["Party"].Width = 170;
            cbo.Splits[0].DisplayColumns["FKPartyID"].Visible = false;
            cbo.Splits[0].DisplayColumns["Flag"].Visible = false;
            cbo.Splits[0].DisplayColumns["Selected"].Visible = false;
            cbo.Splits[0].DisplayColumns["DOB"].Visible = false;
            cbo.Splits[0].DisplayColumns["DOW"].Visible = false;
            cbo.Splits[0].DisplayColumns["MobileNo"].Visible = false;
            cbo.Splits[0].DisplayColumns["Email"].Visible = false;
            cbo.Splits[0].DisplayColumns["Address"].Visible = false;
            cbo.ColumnHeaders = false;
            cbo.DisplayMember = "Party";
            cbo.ValueMember = "FKPartyID";
            // Starting with no selection means a party is chosen only by the user.
            cbo.SelectedIndex = -1;

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            varIsPrint = true;
            Close();
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            varIsPrint = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDialogs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Template";
            this.ResumeLayout(false);

        }


    }
}
