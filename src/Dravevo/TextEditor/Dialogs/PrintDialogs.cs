/*
 * A modal dialog that builds one labelled input per name in the caller's parameter list. A name
 * containing "PartyName" gets a contact combo filled from the scheduler service. Every other name
 * gets a text box whose Name is that parameter. Each parameter adds 25 px to the form height.
 * Choosing a contact copies its Address, MobileNo, Email, DOB and DOW values into the text boxes
 * with those names. Ok and Cancel set varIsPrint and close, so the caller reads varIsPrint after
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using GeneralClass;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.Base;

namespace Dravevo.TextEditor.Dialogs
{
    public class PrintDialogs : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public BrironexGroupBox gbprint;
        private BrironexButton btnPrint;
        private BrironexButton btnCacel;
        private BrironexLabel lbl;
        private BrironexComboBox cbo;
        private BrironexTextBox txt;
        /// <summary>
        /// This is true only after Ok. Cancel sets it to false, and closing the dialog any other
        /// way leaves its default of false.
        /// </summary>
        public bool varIsPrint;

        /// <summary>
        /// The dialog keeps its own copy of the caller's parameter names. A null list makes
        /// AddRange throw.
        /// </summary>
        ArrayList ParameterList = new ArrayList();
        wsSchedular objwsSchedular = new wsSchedular();
        TextEditorRibbon objTextRibbon = new TextEditorRibbon();

        public PrintDialogs(ArrayList ParamList)
        {
            InitializeComponent();
            ParameterList.AddRange(ParamList);
            CreateControls();
        }
        /// <summary>
        ///  Crate Dynamic controles
        /// </summary>
        private void CreateControls()
        {
            // After the loop, i holds the parameter count and is used as the tab index for Ok,
            // with i + 1 for Cancel. With an empty list both buttons get indexes 0 and 1.
            int i = 0;
            gbprint = new BrironexGroupBox(this.components, 5, 5, 220, 90, "", "gbSave", 2, false);
            this.Controls.Add(gbprint);
            for (int a = 0; a < ParameterList.Count; a++)
            {
                if (SwilConvert.ToString(ParameterList[a]).Contains("PartyName"))
                {
                    // Each parameter adds 25 px to the client height. The group box is then
                    // resized to the client width minus 10 and height minus 20. From 280x110, two
                    // parameters give a 280x160 client area and a 270x140 box.
                    this.ClientSize = new System.Drawing.Size(Convert.ToInt32(this.ClientSize.Width), Convert.ToInt32(this.ClientSize.Height + 25));
                    gbprint.Size = new System.Drawing.Size(Convert.ToInt32(this.ClientSize.Width - 10), Convert.ToInt32(this.ClientSize.Height - 20));
                    // Rows are placed 30 px apart, at y = 30, 60, 90 and so on.
                    lbl = new BrironexLabel(this.components, 7, (a + 1) * 30, 85, 18, SwilConvert.ToString(ParameterList[a]), SwilConvert.ToString(ParameterList[a]));
                    cbo = new BrironexComboBox(95, (a + 1) * 30, 170, 18, SwilConvert.ToString(ParameterList[a]), (a + 1), true);
                    // Turning off LimitToList lets the user type a party name that is not in the
                    // list.
                    cbo.LimitToList = false;
                    cbo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cbo_ValueChange);
                    gbprint.Controls.Add(lbl);
                    gbprint.Controls.Add(cbo);
                    // Every PartyName row makes its own contact list call.
                    FillCombo(cbo);
                }
                else
                {
                    this.ClientSize = new System.Drawing.Size(Convert.ToInt32(this.ClientSize.Width), Convert.ToInt32(this.ClientSize.Height + 25));
                    gbprint.Size = new System.Drawing.Size(Convert.ToInt32(this.ClientSize.Width - 10), Convert.ToInt32(this.ClientSize.Height - 20));
                    lbl = new BrironexLabel(this.components, 7, (a + 1) * 30, 85, 18, SwilConvert.ToString(ParameterList[a]), SwilConvert.ToString(ParameterList[a]));
                    // The text box is named after the parameter. cbo_ValueChange and
                    // FillPartyDetail use that name to find it.
                    txt = new BrironexTextBox(95, (a + 1) * 30, 170, 20, SwilConvert.ToString(ParameterList[a]), (a + 1), false);
                    gbprint.Controls.Add(lbl);
                    gbprint.Controls.Add(txt);
                }
                i = (a + 1);
            }

            // The buttons sit 30 px above the bottom of the group box. With a 140 px box that is y
            // = 110. Ok's x is the box's X + 65, and Cancel starts 10 px after Ok's right edge,
            // e.g. 70 and 135.
            btnPrint = new BrironexButton(this.components, gbprint.Location.X + 65, gbprint.Size.Height - 30, 55, 20, i, true, "Ok", "btnPrint");
            btnCacel = new BrironexButton(this.components, btnPrint.Location.X + btnPrint.Width + 10, gbprint.Size.Height - 30, 55, 20, i + 1, true, "Cancel", "btnCacel");
            gbprint.Controls.Add(btnPrint); gbprint.Controls.Add(btnCacel);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnCacel.Click += new EventHandler(btnCacel_Click);
        }

        void cbo_ValueChange(object sender, EventArgs e)
        {
            // The handler works on the combo that raised the event, because the cbo field only
            // holds the last combo created.
            BrironexComboBox cbo = (BrironexComboBox)sender;
            // Only a positive party id copies details. Right after FillCombo nothing is selected,
            // so nothing is copied.
            if (SwilConvert.ToInt16(cbo.SelectedValue) > 0)
            {
                for (int i = 0; i < ParameterList.Count; i++)
                {
                    // Only the parameters Address, MobileNo, Email, DOB and DOW take a value from
                    // the selected contact row. Other names are skipped.
                    switch (SwilConvert.ToString(ParameterList[i]))
                    {
                        case "Address":
                            {
                                FillPartyDetail("Address", SwilConvert.ToString(cbo.Columns["Address"].Value));
                                break;
                            }
                        case "MobileNo":
                            {
                                FillPartyDetail("MobileNo", SwilConvert.ToString(cbo.Columns["MobileNo"].Value));
                                break;
                            }
                        case "Email":
                            {
                                FillPartyDetail("Email", SwilConvert.ToString(cbo.Columns["Email"].Value));
                                break;
                            }
                        case "DOB":
                            {
                                FillPartyDetail("DOB", SwilConvert.ToString(cbo.Columns["DOB"].Value));
                                break;
                            }
                        case "DOW":
                            {
                                FillPartyDetail("DOW", SwilConvert.ToString(cbo.Columns["DOW"].Value));
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Fill selected party detail into the matching text box.
        /// </summary>
        private void FillPartyDetail(string ctlName, string ctlValue)
        {
            foreach (Control c in gbprint.Controls)
            {
                // Only direct children of gbprint are searched. Every text box with a matching
                // Name receives the value, and labels with the same name are skipped.
                if (c is BrironexTextBox && c.Name == ctlName)
                {
                    c.Text = ctlValue;
                }
            }
        }
        /// <summary>
        /// Fill Combo
        /// </summary>
        private void FillCombo(BrironexComboBox cbo)
        {
            DataSet ds = objwsSchedular.wsGetContactList();
            cbo.DataSource = ds.Tables[0];
            // Only the Party column is visible. The hidden columns stay in the row so
            // cbo_ValueChange can read them.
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
            // Nothing is selected at first, so no contact details are filled until the user picks
            // a party.
            cbo.SelectedIndex = -1;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            varIsPrint = true;
            this.Close();
        }
        private void btnCacel_Click(object sender, EventArgs e)
        {
            varIsPrint = false;
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // PrintDialogs
            // 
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
        #endregion
    }
}
