/*
 * Holds the account group master table as a typed data set. InitClass creates the table and adds
 * it, and InitVars re-binds the field to it by name.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;
namespace VelveMex.DataSets {
public class dsAccountGrp : BrironexDataSet {
    private dtAccountGrpMas dtAccountGrpMas;
    public dtAccountGrpMas AccGrp_Mas {
        get {
            return this.dtAccountGrpMas;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public dsAccountGrp() {
        this.DataSetName = "NewDataSet";
    }

    internal override void InitVars(bool initTable) {
        base.InitVars(initTable);
        // The lookup uses the name "AccGrp_Mas". If no table has that name the field becomes null,
        // and the table's own InitVars and InitExpressions are skipped.
        this.dtAccountGrpMas = (dtAccountGrpMas)Tables["AccGrp_Mas"];
        if ((initTable && (this.dtAccountGrpMas != null))) {
            this.dtAccountGrpMas.InitVars();
            this.dtAccountGrpMas.InitExpressions();
        }
    }

    internal override void InitClass() {
        base.InitClass();
        this.dtAccountGrpMas = new dtAccountGrpMas();
        base.Tables.Add(this.dtAccountGrpMas);
        this.EnforceConstraints = false;
    }
}
}
