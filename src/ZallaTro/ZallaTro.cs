/*
 * Links the local product and vendor masters to a remote UPC-mapping service through one
 * UPCMapping object created per instance. The constructor reads a numeric tag and runs one of
 * three actions, or none when the tag matches no case. The upload action turns the rows of a
 * stored procedure into a pipe-delimited file and sends it. The two download actions fetch a
 * table, reshape its columns into the import layout, look up a local ID by name for each row, and
 * pass only the rows with a non-zero ID that is not yet linked to uspImportIDsAddUpd. Each action
 * writes XML snapshots under BrironexTemp in the executable directory, and catches exceptions and
 * reports them through SystemClass.GlobalError.Show instead of rethrowing.
 */
using Microsoft.CSharp;
using System.IO;
using System;
using System.Data;
using EDE2;
using System.Data.SqlClient;

namespace ZallaTro
{
    public class ZallaTro
    {
        /// <summary>
        /// Shared by all three actions; it is created in the constructor before any of them runs.
        /// </summary>
        UPCMapping objUPC;

        /// <summary>
        /// Each comparison converts Tag with ToString and then SwilConvert.ToInt16. A value of 626
        /// uploads, 627 downloads products and 630 downloads partners; any other value leaves the
        /// object built with nothing done. A null Tag throws at Tag.ToString().
        /// </summary>
        public ZallaTro(object Tag)
        {
            objUPC = new UPCMapping();
            if (GeneralClass.SwilConvert.ToInt16(Tag.ToString()) == 626)
            {
                UploadProductsForUPCMapping();
            }
            else if (GeneralClass.SwilConvert.ToInt16(Tag.ToString()) == 627)
            {
                DownloadProductsWithUPCAndConfirm();
            }
            else if (GeneralClass.SwilConvert.ToInt16(Tag.ToString()) == 630)
            {
                GetMyPartners();
            }
        }
        public void UploadProductsForUPCMapping()
        {
            try
            {
                string strPath = @"UploadProductForUPC.csv";
                // The file name is fixed, so each upload overwrites the previous file; if the
                // folder is absent, the StreamWriter throws and the catch shows the
                // connection-failure message.
                string strSourceFileName = SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\" + strPath;
                //BrironexTemp Folder Must Be There in Exe Dir
                DataTable dtProd = new DataTable("UPCProductDetail");
                SystemClass.GlobalConnection.GetDataTable(dtProd, "uspUploadsForUPCMapping");

                using (StreamWriter sw = new StreamWriter(strSourceFileName, false))
                {
                // With no rows the file is truncated to empty and gets no header, yet the upload
                // below still sends it.
                if (dtProd.Rows.Count > 0)
                {
                    sw.WriteLine("UPC|ProductCode|ProductName|ProductPack|CompanyName|PTS|PTR|MRP|GenericName");
                    foreach (DataRow row in dtProd.Rows)
                    {
                        // Only column 0 is written, so that column must already hold the whole
                        // pipe-delimited line in the header's field order.
                        sw.WriteLine(row[0]);
                    }
                    sw.Close();
                }
                }
                // Runs after the using block, so the writer has flushed and released the file
                // before it is sent.
                objUPC.UploadsforUPCMapping(SystemClass.General.AWACSDevID, SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD, strSourceFileName);
                dtProd.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLUpload.xml");
                SystemClass.GlobalError.Show("Uploaded Products Successfully.", "Upload Products");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show("Unable to Connect to ZallaTro. Please Try Again.\r\n" + ex.Message, "Upload Products");
            }
        }
        public void DownloadProductsWithUPCAndConfirm()
        {
            DataSet objDsIf = new DataSet("NewDataSet");
            try
            {
                DataTable dtProds = objUPC.DownloadProductsWithUPC(SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD);
                if (dtProds.Rows.Count > 0)
                {
                    dtProds.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLIfDownload.xml");
                    // The XML snapshot above is taken before these changes, so it keeps the
                    // service's original column names; the added and renamed columns give the
                    // layout that uspImportIDsAddUpd receives as the Detail table.
                    dtProds.Columns.Add(new DataColumn("MasterType"));
                    dtProds.Columns.Add(new DataColumn("PKPartyID"));
                    dtProds.Columns.Add(new DataColumn("PartyType"));
                    dtProds.Columns.Add(new DataColumn("FKLinkedID"));

                    dtProds.Columns["UPC"].ColumnName = "PartyMasterAlias";
                    dtProds.Columns["ProductName"].ColumnName = "PartyMasterName";

                    foreach (DataRow row in dtProds.Rows)
                    {
                        row["MasterType"] = "Product";
                        row["PKPartyID"] = 0;
                        row["PartyType"] = "M";
                        // Quotes are doubled because the name is spliced into the SQL text. The
                        // query compares trimmed, upper-cased names and returns the matching
                        // PKProdId, or 0 when no product matches; if several match, Rows[0][0]
                        // takes the first one returned.
                        string strName = GeneralClass.SwilConvert.ToString(row["PartyMasterName"]).Replace("'", "''");
                        row["FKLinkedID"] = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteQuery("IF EXISTS(Select ISNULL(PKProdId,0) AS PKProdID From tblProd_Mas where RTrim(LTrim(Upper(NameToDisplay))) = RTrim(LTrim(upper('" + strName + "')))) BEGIN Select ISNULL(PKProdId,0) AS PKProdID From tblProd_Mas where RTrim(LTrim(Upper(NameToDisplay))) = RTrim(LTrim(upper('" + strName + "'))) END ELSE BEGIN SELECT 0 END").Tables[0].Rows[0][0]);
                    }

                    // Only row 0's BatchID is checked, and the cast throws if that value is
                    // DBNull. With an empty Guid, nothing is confirmed or saved, but the success
                    // message still shows.
                    if ((Guid)dtProds.Rows[0]["BatchID"] != Guid.Empty)
                    {
                        //Confirm Download
                        string strBatchID = GeneralClass.SwilConvert.ToString(dtProds.Rows[0]["BatchID"]);
                        // Confirmation is sent before any local save, so a failure in the save
                        // below reaches the catch after the batch is already confirmed.
                        objUPC.ConfirmDownload(strBatchID);
                        // Clone copies the schema, including the added and renamed columns, but no
                        // rows.
                        DataTable dtToSave = dtProds.Clone();
                        foreach (DataRow dr in dtProds.Rows)
                        {
                            // A row is kept only if a local product was found and
                            // uspIsMasterIDExist returns null, empty or whitespace for its ID and
                            // type. For example, with FKLinkedID values 0, 15 (already linked) and
                            // 22 (not linked), only the row with 22 is imported.
                            if (GeneralClass.SwilConvert.ToInt64(dr["FKLinkedID"]) != 0)
                            {
                                string strLinkedID = null;
                                string[] strFields = { "FKLinkedID", "MasterType" };
                                object[] objValues = { dr["FKLinkedID"], dr["MasterType"] };
                                strLinkedID = SystemClass.GlobalConnection.ExecuteSPReturnString("uspIsMasterIDExist", strFields, objValues, null);
                                if (string.IsNullOrEmpty(strLinkedID) || string.IsNullOrWhiteSpace(strLinkedID))
                                {
                                    dtToSave.ImportRow(dr);
                                }
                            }

                        }
                        dtToSave.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLIfDownload2.xml");
                        objDsIf.Tables.Add(dtToSave);
                        // The table is renamed to Detail after it joins the NewDataSet set, and
                        // that name is what the procedure call below receives.
                        dtToSave.TableName = "Detail";
                        long lngPkSeqID = 0;
                        string[] strFieldsIS = { "IsLink" };
                        object[] objValuesIS = { true };
                        // lngPkSeqID is passed as 0, and IsLink is set to true as a named
                        // parameter alongside the XML data.
                        SystemClass.GlobalConnection.SetAddDataXML("uspImportIDsAddUpd", objDsIf, lngPkSeqID, strFieldsIS, objValuesIS);
                    }

                    SystemClass.GlobalError.Show("Downloaded Products Successfully.", "Download Products");
                }
                else
                {
                    SystemClass.GlobalError.Show("No Products to Download !!!", "Download Products");
                    dtProds.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLElseDownload.xml");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show("Unable to Connect to ZallaTro. Please Try Again.\r\n" + ex.Message, "Download Products");
            }
        }
        public void GetMyPartners()
        {
            long lngPkSeqID = 0;
            try
            {
                DataTable dtPartners = objUPC.GetMyPartners(SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD);
                if (dtPartners.Rows.Count > 0)
                {
                    dtPartners.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLPartnersIfDownload.xml");
                    dtPartners.Columns.Add(new DataColumn("PKPartyID"));
                    dtPartners.Columns.Add(new DataColumn("FKLinkedID"));
                    // UserType becomes MasterType, so the link check below uses each partner's own
                    // type instead of a fixed "Product". Partners have no BatchID confirmation
                    // step, so matched rows go straight to the save.
                    dtPartners.Columns["UserID"].ColumnName = "PartyMasterAlias";
                    dtPartners.Columns["UserType"].ColumnName = "MasterType";
                    dtPartners.Columns["Name"].ColumnName = "PartyMasterName";
                    foreach (DataRow row in dtPartners.Rows)
                    {
                        row["PKPartyID"] = 0;
                        string strName = GeneralClass.SwilConvert.ToString(row["PartyMasterName"]).Replace("'", "''");
                        // Unlike the product lookup, names are trimmed but not upper-cased here,
                        // so case matching depends on the database collation.
                        row["FKLinkedID"] = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteQuery(" If Exists(Select ISNULL(PKVendorID,0) AS PKVendorID From tblVendor_Mas Where RTrim(LTrim(Vendor)) = RTrim(LTrim('" + strName + "'))) Begin Select ISNULL(PKVendorID,0) AS PKVendorID From tblVendor_Mas Where RTrim(LTrim(Vendor)) = RTrim(LTrim('" + strName + "') )END ELSE Begin SELECT 0 END").Tables[0].Rows[0][0]);
                    }

                    DataTable dtToSave = dtPartners.Clone();
                    foreach (DataRow dr in dtPartners.Rows)
                    {
                        if (GeneralClass.SwilConvert.ToInt64(dr["FKLinkedID"]) != 0)
                        {
                            string strLinkedID = null;
                            string[] strFields = { "FKLinkedID", "MasterType" };
                            object[] objValues = { dr["FKLinkedID"], dr["MasterType"] };
                            strLinkedID = SystemClass.GlobalConnection.ExecuteSPReturnString("uspIsMasterIDExist", strFields, objValues, null);
                            if (string.IsNullOrEmpty(strLinkedID) || string.IsNullOrWhiteSpace(strLinkedID))
                            {
                                dtToSave.ImportRow(dr);
                            }
                        }

                    }
                    DataSet objDsIf = new DataSet("NewDataSet");
                    objDsIf.Tables.Add(dtToSave);
                    dtToSave.TableName = "Detail";
                    lngPkSeqID = 0;
                    string[] strFieldsIS = { "IsLink" };
                    object[] objValuesIS = { true };
                    SystemClass.GlobalConnection.SetAddDataXML("uspImportIDsAddUpd", objDsIf, lngPkSeqID, strFieldsIS, objValuesIS);
                    // This uses the same path as the raw snapshot, so the filtered table
                    // overwrites it after the save.
                    dtToSave.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLPartnersIfDownload.xml");
                    SystemClass.GlobalError.Show("Downloaded Partners Successfully.", "Download Partners");
                }
                else
                {
                    SystemClass.GlobalError.Show("No Partners to Download !!!", "Download Partners");
                    // The empty table is still written, leaving a file that shows the service
                    // returned no partners.
                    dtPartners.WriteXml(SystemClass.General.gblstrExecutableDir + "\\BrironexTemp\\XMLPartnersElseDownload.xml");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show("Unable to Connect to ZallaTro. Please Try Again.\r\n" + ex.Message, "Download Partners");
            }
        }
    }
}
