/*
 * Two drop-downs that each offer a fixed pair of choices built in memory rather than loaded: user
 * type (Employee as E, Others as O) and user status (Active as A, InActive as I). In both,
 * SetDropDown first calls AddItems to build a one-table data set, then binds that table, shows the
 * descriptive column and hides the one-letter code column, which becomes the value. Each
 * SetDropDown call builds a fresh data set, so repeated calls rebind to new, identical data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddUserType : BrironexDropDown
    {
        /// <summary>
        /// Stays null until AddItems runs, so SetDropDown must call AddItems before reading it.
        /// </summary>
        VelveMex.BrironexDataSet dsUserType;


        public ddUserType()
        {
            InitializeComponent();
            this.Name = "ddUserType";
            this.Size = new System.Drawing.Size(124, 118);

        }


        /// <summary>
        /// This overload registers the control with the given container and, unlike the
        /// parameterless one, does not set Name or Size.
        /// </summary>
        public ddUserType(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        void AddItems()
        {
            dsUserType = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtUserType = new VelveMex.BrironexDataTable();
            dtUserType.TableName = "Type";
            dtUserType.Columns.Add("TypeDef");
            // Columns added by name alone hold strings, so each code is stored as a one-character
            // string.
            dtUserType.Columns.Add("Type");
            System.Data.DataRow dr = dtUserType.NewRow();

            dr = dtUserType.NewRow();
            dr["TypeDef"] =  "Employee";
            dr["Type"] = 'E';
            dtUserType.Rows.Add(dr);

            dr = dtUserType.NewRow();
            dr["TypeDef"] = "Others";
            dr["Type"] = 'O';
            dtUserType.Rows.Add(dr);

            dsUserType.Tables.Add(dtUserType);

        }
        public override void SetDropDown()
        {
            AddItems();
            // Binds straight to the table, whereas ddBillingHead binds through SetDataBinding with
            // a data set.
            this.DataSource = dsUserType.Tables[0];
            this.ColumnCaptionHeight = -1;
            // The code column only carries the value; with ValueTranslate on, a bound code is
            // shown as its description instead.
            DisplayColumns["Type"].Visible = false;
            DisplayMember = "TypeDef";
            ValueMember = "Type";
            ValueTranslate = true;
            FillOnKeyPress = false;
        }

        System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }

    /// <summary>
    /// Follows the same pattern as ddUserType, with the status codes A and I.
    /// </summary>
    public class ddUserStatus : BrironexDropDown
    {
        System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        /// <summary>
        /// Stays null until AddItems runs, so SetDropDown must call AddItems before reading it.
        /// </summary>
        VelveMex.BrironexDataSet dsUserStatus;


        public ddUserStatus()
        {
            InitializeComponent();
            this.Name = "ddUserStatus";
            this.Size = new System.Drawing.Size(124, 118);

        }


        /// <summary>
        /// Registers with the given container and, unlike the parameterless constructor, leaves
        /// Name and Size unset.
        /// </summary>
        public ddUserStatus(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        void AddItems()
        {
            dsUserStatus = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtUserStatus = new VelveMex.BrironexDataTable();
            dtUserStatus.TableName = "UserStatus";
            dtUserStatus.Columns.Add("UserStatusDef");
            dtUserStatus.Columns.Add("UserStatus");
            System.Data.DataRow dr = dtUserStatus.NewRow();

            dr = dtUserStatus.NewRow();
            dr["UserStatusDef"] = "Active";
            dr["UserStatus"] = 'A';
            dtUserStatus.Rows.Add(dr);

            dr = dtUserStatus.NewRow();
            dr["UserStatusDef"] = "InActive";
            dr["UserStatus"] = 'I';
            dtUserStatus.Rows.Add(dr);

            dsUserStatus.Tables.Add(dtUserStatus);

        }
        public override void SetDropDown()
        {
            AddItems();
            this.DataSource = dsUserStatus.Tables[0];
            this.ColumnCaptionHeight = -1;
            DisplayColumns["UserStatus"].Visible = false;
            DisplayMember = "UserStatusDef";
            ValueMember = "UserStatus";
            ValueTranslate = true;
            FillOnKeyPress = false;
        }



    }
}
