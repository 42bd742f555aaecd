/*
 * Holds three typed tables for roles, user-role links and role right details. InitClass creates
 * each table with its own constructor and adds it. InitVars looks each table up again by the names
 * given there, and runs column and expression setup only when initTable is true and the lookup
 * found a table.
 */
namespace VelveMex.DataSets
{
	public class dsRole : BrironexDataSet 
	{
		#region Declarations
		dtRoleMas dtRoleMas ;
		dtUserRole dtUserRole;
		dtRoleRightDtl dtRoleRightDtl;
        

		public dtRoleMas RoleMas
		{
			get
			{
				return dtRoleMas ; 
			}
		}
		public dtUserRole UserRole
		{
			get
			{
				return dtUserRole ; 
			}
		}
		public dtRoleRightDtl RoleRightDtl
		{
			get
			{
				return this.dtRoleRightDtl ; 
			}
		}
		#endregion




		#region Constructor
		public dsRole() 
		{
			DataSetName="NewDataSet";
		} 
		#endregion




		#region Init Functions
		internal override void InitVars(bool initTable) 
		{
			base.InitVars (initTable);
			// The field takes the table stored under the name written here, not under the property
			// name; if no table has this name the field stays null.
			dtRoleMas=  ((dtRoleMas)(Tables["Transaction"]));
			if ((initTable == true) && (dtRoleMas != null )) 
			{
				dtRoleMas.InitVars();
				dtRoleMas.InitExpressions();
			}
			dtUserRole=  ((dtUserRole)(Tables["UserRole"]));
			if ((initTable == true) && (dtUserRole != null )) 
			{
				dtUserRole.InitVars();
				dtUserRole.InitExpressions();
			}
			this.dtRoleRightDtl=  ((dtRoleRightDtl)(Tables["Deaitl"]));
			if ((initTable == true) && (this.dtRoleRightDtl != null )) 
			{
				this.dtRoleRightDtl.InitVars();
				this.dtRoleRightDtl.InitExpressions();
			}
		}


		internal override void  InitClass() 
		{
			base.InitClass() ;

			dtRoleMas=  new dtRoleMas();
			Tables.Add(dtRoleMas);

			dtUserRole=  new dtUserRole();
			Tables.Add(dtUserRole);

			this.dtRoleRightDtl=  new dtRoleRightDtl();
			Tables.Add(dtRoleRightDtl);

            
		} 
		#endregion
	}
}
