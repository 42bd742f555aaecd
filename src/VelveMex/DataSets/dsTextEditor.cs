/*
 * Holds a single dtTextEditor table named TextEditor_Mas and keeps a typed reference to it.
 * InitClass creates that table with constraint checking switched off, and InitVars rebinds the
 * reference to a table that already exists.
 */
using System.Diagnostics;
namespace VelveMex.DataSets {
    public class dsTextEditor : BrironexDataSet {
        private dtTextEditor dtTextEditor;

        public dtTextEditor TextEditor_Mas {
            get { return this.dtTextEditor; }
        }

        [DebuggerNonUserCode()]
        public dsTextEditor() {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The cast yields null when no table has that name, so the guard below skips
            // initialisation.
            this.dtTextEditor = ((dtTextEditor)(this.Tables["TextEditor_Mas"]));
            if ((initTable && (this.dtTextEditor != null))) {
                this.dtTextEditor.InitVars();
                this.dtTextEditor.InitExpressions();
            }
        }

        internal override void InitClass() {
            base.InitClass();
            this.dtTextEditor = new dtTextEditor();
            this.Tables.Add(this.dtTextEditor);
            this.EnforceConstraints = false;
        }
    }
}
