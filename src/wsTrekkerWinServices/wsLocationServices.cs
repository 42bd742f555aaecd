/*
 * Exposes location master data for countries, regions, areas, stations, localities and
 * designations as a service class built on wsBase. The constructor publishes two typed datasets
 * taken from a business object held in a field, and hands that same object to objblBase. Every
 * public method, however, creates its own new location business object for each call, so those
 * calls do not touch the field's object. Many operations are generic: the caller supplies the
 * stored procedure, table or key column names, and these are passed through unchanged. No method
 * here catches exceptions.
 */
using System.Data;
using System.ServiceProcess;
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
	public class wsLocationServices : wsBase
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Lives as long as the service; its datasets are exposed through the public fields, and
		/// the object itself is assigned to objblBase in the constructor.
		/// </summary>
		blLocationMaster objLocation = new blLocationMaster();

		/// <summary>
		/// Typed dataset taken from the business object at construction; it is assigned once and no
		/// method here refreshes it.
		/// </summary>
		public dsRegion dsRegionList;
		public dsCountry dsCountryList;

		//********************************************************************************************************
		public wsLocationServices()
		{
			this.InitializeComponent();
			dsRegionList = objLocation.dsRegionList;
			dsCountryList = objLocation.dsCountryList;
			// Stores the field's business object in objblBase, a member that is not declared in
			// this class.
			objblBase = objLocation;
		}
		//*********************************************************************************************************
		#region "For Country"
		//*********************************************************************************************************
		protected override void OnStart(string[] args)
		{
		}
		//*********************************************************************************************************
		protected override void OnStop()
		{
		}
		//*********************************************************************************************************
		public DataSet wsGetAllCountry()
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetAllCountry();
		}
		//*********************************************************************************************************
		public long wsSetCountryAddUpd(DataSet dsCountry)
		{
			long CountryID = 0;
			blLocationMaster objLocation = new blLocationMaster();
			CountryID = objLocation.blSetCountryAddUpd(dsCountry);
			return CountryID;
		}
		//*********************************************************************************************************
		public DataSet wsGetByID(long objectID, string uspName, string TableName)
		{
			// objectID, uspName and TableName all go to the business layer unchanged, so this one
			// method serves by-id lookups for whatever the caller names.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetById(objectID, uspName, TableName);
		}
		//*********************************************************************************************************
		public bool wsDeleteCountry(long PKCountryId)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blDeleteCountry(PKCountryId);
		}
		#endregion
        #region "For Region"
		//*********************************************************************************************************
		public DataSet wsGetAll(string procedureName, string tblName)
		{
			// Generic list fetch in which the caller chooses both the procedure and the result
			// table name.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetAll(procedureName, tblName);
		}
		//*********************************************************************************************************
		public long wsSetAddUpd(DataSet ds, int nDevMode, string procedureName, string tableName)
		{
			long nID = 0;
			blLocationMaster objLocation = new blLocationMaster();
			nID = objLocation.blSetAddUpd(ds, procedureName, tableName);
			return nID;
		}
		//*********************************************************************************************************
		public bool wsDelete(long colMainId1, string procedureName, string colMainId)
		{
			// The numeric id and the two strings are passed through in this order, and the result
			// is the business layer's bool.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blDelete(colMainId1, procedureName, colMainId);
		}
		#endregion
		#region "For Locality"
		//*********************************************************************************************************
		public string wsCheckLocalityDupl(string [] ColumnValue)
		{
			// The array of column values goes through as is, and the returned string is whatever
			// the duplicate check reports.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blCheckLocalityDupl(ColumnValue);
		}
		#endregion
		#region "For Designation"
		//*********************************************************************************************************
		public string wsDesgDeleteChk(long desgID)
		{
			// Returns the business layer's string for the designation id; this call deletes
			// nothing itself.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blDesgDeleteChk(desgID);
		}
		#endregion
		#region "For Area"
		//*********************************************************************************************************
		public DataSet wsGetAll(string procedureName)
		{
			// This overload of the list fetch takes no table name, and C# selects it when the
			// method is called with a single string argument.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetAll(procedureName);
		}
		//*********************************************************************************************************
		public long wsSetAddUpd(DataSet ds, int nDevMode, string procedureName)
		{
			long nID = 0;
			// This overload forwards nDevMode together with the dataset and procedure name; which
			// overload runs depends on whether a table name is supplied.
			blLocationMaster objLocation = new blLocationMaster();
			nID = objLocation.blSetAddUpd(ds, nDevMode, procedureName);
			return nID;
		}
		#endregion
		#region "For Station"
		//*********************************************************************************************************
		public string wsStationDeleteChk(long StationID)
		{
			// Returns the business layer's string for the station id; nothing is deleted by this
			// call.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blStationDeleteChk(StationID);
		}
		#endregion
		#region "Excel Import"
		//*********************************************************************************************************
		public bool wsSetImportRow(DataSet ds, string procedureName)
		{
			// Sends the dataset to the import routine along with the caller's procedure name and
			// returns its success flag.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blSetImportRow(ds, procedureName);
		}
		#endregion
		#region "Register Users"
		//*********************************************************************************************************
		public DataSet wsRegionGetID(long RegionID)
		{
			// Each of the following GetID methods forwards one id to a matching single-record
			// lookup on a new business object and returns its DataSet.
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueRegion(RegionID);
		}
		//*********************************************************************************************************
		public DataSet wsAreaGetID(long AreaID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueArea(AreaID);
		}
		//*********************************************************************************************************
		public DataSet wsStationGetID(long StationID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueStation(StationID);
		}
		//*********************************************************************************************************
		public DataSet wsLocalityGetID(long LocalityID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueLocality(LocalityID);
		}
		//*********************************************************************************************************
		public DataSet wsDistrictGetID(long DistrictID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueDistrict(DistrictID);
		}
		//*********************************************************************************************************
		public DataSet wsStateGetID(long StateID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueState(StateID);
		}
		//*********************************************************************************************************
		public DataSet wsCountryGetID(long CountryID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueCountry(CountryID);
		}
		//*********************************************************************************************************
		public DataSet wsDesignationGetID(long DesignationID)
		{
			blLocationMaster objLocation = new blLocationMaster();
			return objLocation.blGetUniqueDesignation(DesignationID);
		}
		#endregion
		//*********************************************************************************************************
		protected override void Dispose( bool disposing )
		{
			// Container disposal is skipped when InitializeComponent has not assigned it; the base
			// disposal always runs.
			if(disposing && components != null)components.Dispose();
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "wsLocationServices";
		}
	}
}
