/*
 * Keeps system default values and application settings, and saves caption grid rows one at a time.
 * SetSysDefValues edits the shared in-memory defaults table, and WriteSetting rewrites an
 * appSettings entry in the config XML. When the cursor leaves a changed caption row,
 * RowColumnChange calls BaseSave, which copies the row into dsCaptionMaster and has the service
 * validate and save it. The saved values are then written back into the grid row. The shared nUID
 * carries the row id, and IsValidRow swallows the event that follows a failed save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Dravevo.Base;
using VelveMex.DataSets;
using System.Xml;

namespace Dravevo.Utilities
{
    public partial class SystemDef : frmPopupBase
    {
        /// <summary>
        /// Single quotes in the key are doubled so the Select filter stays valid, for example a'b
        /// becomes SysDefKey = 'a''b', and a null key is matched as an empty string. The change
        /// stays in memory.
        /// </summary>
        public void SetSysDefValues(string SysDefKey, string SysDefValue)
        {
            DataTable dt = SystemClass.General.dsSysDefault.Tables[0];
            DataRow[] dr = dt.Select("SysDefKey = '" + (SysDefKey ?? "").Replace("'", "''") + "'");
            DataRow drNew;
            if (dr.Length.Equals(0))
            {
                drNew = dt.NewRow();
                // PKSysDefID 0 marks the row as new, and it takes the current user's id.
                drNew["PKSysDefID"] = 0;
                drNew["SysDefKey"] = SysDefKey;
                drNew["SysDefValue"] = SysDefValue;
                drNew["FKUserID"] = SystemClass.General.gblstrUserID;
                dt.Rows.Add(drNew);
            }
            else
                dr[0][2] = SysDefValue;
        }

        #region Write Settings

        private void WriteSetting(string key,string value)
        {
            XmlDocument doc = loadConfigDocument();
            // Throws when the config has no appSettings node, so no key is written.
            XmlNode node = doc.SelectSingleNode("//appSettings");
            if (node == null)
            {
                throw new InvalidOperationException("appSettings section not found in config file.");
            }
            try
            {
                // The leading // makes XPath search the whole document, not only below
                // appSettings, so the first add element with this key anywhere is updated.
                XmlElement e = (XmlElement)node.SelectSingleNode(string.Format("//add[@key='{0}']", key));
                if (e != null)
                {
                    e.SetAttribute("value", value);
                }
                else
                {
                    e = doc.CreateElement("add");
                    e.SetAttribute("key", key);
                    e.SetAttribute("value", value);
                    node.AppendChild(e);
                }
                // The whole document is saved back to the config path, and the catch rethrows any
                // failure unchanged.
                doc.Save(getConfigFilePath());
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Grid Events
        private void dgCaptionMaster_RowColumnChange(object sender, RowColChangeEventArgs e)        
        {
            // Acts only when the cursor has left a different row that lies inside the table; with
            // 5 rows, LastRow 0 to 4 qualifies.
            if (IsValidRow && e.LastRow != dgCaptionMaster.Row && e.LastRow <= dsCaptionMasterList.Caption_Mas.Rows.Count - 1)
            {
                drCaption CurrentRow = (drCaption)((DataRowView)dgCaptionMaster[e.LastRow]).Row;
                nUID = CurrentRow.PKID;
                // The AlternateName test reads the row being left, e.LastRow.
                if (IsRowAddOrModified(e.LastRow) && CurrentRow.AlternateName != "" && !BaseSave(e.LastRow))
                {
                    // After a failed save, moving back to e.LastRow raises this event again.
                    // IsValidRow is false on that pass, so the else branch resets the flag and
                    // returns, which swallows exactly that one event.
                    IsValidRow = false;
                    dgCaptionMaster.Row = e.LastRow;
                }
            }
            else
            {
                if (!IsValidRow)
                {
                    IsValidRow = true;
                    return;
                }
            }
        }
        
        /// <summary>
        /// True only for Added or Modified rows; Unchanged, Deleted and Detached rows are never
        /// saved.
        /// </summary>
        private bool IsRowAddOrModified(int RowNo)
        {            
            return ((DataRowView)dgCaptionMaster[RowNo]).Row.RowState == DataRowState.Modified || ((DataRowView)dgCaptionMaster[RowNo]).Row.RowState == DataRowState.Added;
        }

        private bool BaseSave(int RowNo)
        {
            bool BaseSaveRes = false;
            if (dsCaptionMasterList.Caption_Mas.Rows.Count > 0)
            {
                CreateSaveData(RowNo);
                dsMessages = objWsCaptionMaster.wsValidData();
                // Any message blocks the save, while warnings are shown and the save still goes
                // ahead.
                if (dsMessages.Messages.Count <= 0)
                {
                    if (dsMessages.Warnings.Count > 0)
                    {
                        frmMsg = new frmDetailGridmsg();
                        frmMsg.Show(dsMessages.Warnings, "Message", frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                    }
                    if (SaveData())
                    {
                        try
                        {
                            ((DataRowView)dgCaptionMaster[RowNo]).Row.ItemArray = dsCaptionMaster.Caption_Mas[0].ItemArray;
                            ((drCaption)((DataRowView)dgCaptionMaster[RowNo]).Row).PKID = nUID;
                            ((DataRowView)dgCaptionMaster[RowNo]).Row.AcceptChanges();
                            BaseSaveRes = true;
                        }
                        catch (Exception Ex)
                        {
                            // An error during the copy-back is reported and the method returns
                            // false.
                            SystemClass.GlobalError.ErrorHandling("NtValid", Ex, true, Ex.Message, "SystemDef_dgCaptionMaster_AfterSave");
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("ProbSaveData", "Save Data", MessageBoxButtons.OK);
                        BaseSaveRes = false;
                    }
                }
                else
                {
                    frmMsg = new frmDetailGridmsg();
                    frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                    BaseSaveRes = false;
                }
            }
            return BaseSaveRes;
        }

        private void CreateSaveData(int RowNo)
        {
            // Clearing first ensures Caption_Mas[0] is the one row being saved. The ItemArray copy
            // needs both tables to have the same column layout.
            dsCaptionMaster.Clear();
            dsCaptionMaster.Caption_Mas.Rows.Add(((DataRowView)dgCaptionMaster[RowNo]).Row.ItemArray);
        }

        private bool SaveData()
        {
            // Replaces the PKID that RowColumnChange stored in nUID with the returned id; zero or
            // a negative value counts as failure.
            nUID = objWsCaptionMaster.wsSaveData();
            return nUID > 0;
        }

        #endregion

        #region Clean Up
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemDef));
            this.gbBase.SuspendLayout();
            this.gbBase.ResumeLayout(false);
            // 
            // SystemDef
            // 
            this.ResumeLayout(false);
        }
        #endregion
    }
}
