/*
 * A DataColumn subclass whose constructors set the name, data type, expression and mapping in one
 * call. Each instance also owns a component container, which it disposes along with itself.
 */
using System.Data;

namespace VelveMex
{
	public class BrironexDataColumn : DataColumn
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the container. When disposing is false, the
			// container is skipped and control goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
		public BrironexDataColumn() : base()
		{
			InitializeComponent();
		}
		public BrironexDataColumn(string ColumnName) : base()
		{
			InitializeComponent();
			this.ColumnName = ColumnName;
		}

		/// <summary>
		/// These constructors do not name base() explicitly, but the parameterless DataColumn
		/// constructor still runs before the body.
		/// </summary>
		public BrironexDataColumn(string ColumnName , System.Type DataType)
		{
			InitializeComponent();
			this.ColumnName = ColumnName;
			this.DataType = DataType;
		}
		public BrironexDataColumn(string ColumnName , System.Type DataType , string Expression)
		{
			InitializeComponent();
			this.ColumnName = ColumnName;
			this.DataType = DataType;
			// Setting Expression makes the column computed, so its values are derived from the
			// expression and cannot be assigned directly.
			this.Expression = Expression ;
		}
		public BrironexDataColumn(string ColumnName , System.Type DataType , string Expression , MappingType MappingType)
		{
			InitializeComponent();
			this.ColumnName = ColumnName;
			this.DataType = DataType;
			this.Expression = Expression ;
			this.ColumnMapping = MappingType ;
		}
	}
}
