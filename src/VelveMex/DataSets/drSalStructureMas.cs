/*
 * Typed row for dtSalStructureMas, giving property access to an employee's basic and CTC amounts,
 * the employee id and name, the user id and a modification time. Each getter casts the cell and
 * falls back on any exception: 0 for ids and decimals, an empty string for Employee, and
 * DateTime.Now for DATE_MODIFIED.
 */
using System;
using System.Data;
namespace VelveMex.DataSets
{
	

	public class drSalStructureMas : BrironexDataRow
    {
		/// <summary>
		/// Set in the constructor from Table; the cast fails unless the row was created by a
		/// dtSalStructureMas.
		/// </summary>
		private dtSalStructureMas tableSalStructureMas;

		internal drSalStructureMas(DataRowBuilder rb) : base(rb)
		{
			tableSalStructureMas = (dtSalStructureMas) Table;
		}

		public long PKID
		{
			get 
			{ 
				try
				{
					return (long) this[tableSalStructureMas.PKIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableSalStructureMas.PKIDColumn] = value; 
			}
		}

		public long FKEmpID
		{
			get 
			{ 
				try
				{
					return (long) this[tableSalStructureMas.FKEmpIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableSalStructureMas.FKEmpIDColumn] = value; 
			}
		}

		public decimal SalBasic
		{
			get 
			{ 
				// A DBNull amount reads as 0, the same as a stored zero.
				try
				{
					return (decimal) this[tableSalStructureMas.SalBasicColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableSalStructureMas.SalBasicColumn] = value; 
			}
		}

		public decimal SalCTC
		{
			get 
			{ 
				try
				{
					return (decimal) this[tableSalStructureMas.SalCTCColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableSalStructureMas.SalCTCColumn] = value; 
			}
		}

		public string Employee
		{
			get 
			{ 
				try
				{
					return (string) this[tableSalStructureMas.EmployeeColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{  
				this[tableSalStructureMas.EmployeeColumn] = value; 
			}
		}

		public long FKUserID
		{
			get 
			{ 
				try
				{
					return (long) this[tableSalStructureMas.FKUserIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{  
				this[tableSalStructureMas.FKUserIDColumn] = value; 
			}
		}

		public DateTime DATE_MODIFIED
		{
			get 
			{ 
				try
				{
					// The current time returned on failure is not stored in the row.
					return (DateTime) this[tableSalStructureMas.DATE_MODIFIEDColumn];
				}
				catch
				{
					return System.DateTime.Now;
				}
			}
			set 
			{  
				this[tableSalStructureMas.DATE_MODIFIEDColumn] = value; 
			}
		}
	}
}
