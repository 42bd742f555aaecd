/*
 * Forwards fetch, validation and save calls to a single blAWACSDtl object and exposes that
 * object's dataset.
 */
using System;
using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices {
    class wsAWACSDtl:wsBase {
        blAWACSDtl objblAWACSDtl;
        public dsAWACSDtl dsAWACSDtl;

        public wsAWACSDtl() {
            // The same instance fills the base field, so inherited members act on it too.
            this.objblBase= this.objblAWACSDtl = new blAWACSDtl();
            this.dsAWACSDtl = this.objblAWACSDtl.dsAWACSDtl;
        }

        public void wsGetData() {
            this.objblAWACSDtl.blGetData();
        }

        public dsMessage wsValidData() {
            return this.objblAWACSDtl.blValidData();
        }

        public Int64 wsSaveData() {
            return this.objblAWACSDtl.blSaveData(); 
        }
    }
}
