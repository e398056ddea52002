/*
 * Holds one asset row for export as plain public string fields: name, type, basin, block, play,
 * and oil and gas values labelled p99 through p01, with no behaviour of its own.
 */
using HCCalc.Models;
using HCCalc.Utils;

namespace HCCalc.Models {
    class ExcelView
    {
        public string name;
        public string type;//prospect;leads;field;discovery
        public string basin;
        public string block;
        public string play;
        public string p99oil;
        public string p90oil;
        public string p50oil;
        public string p10oil;
        public string p01oil;
        public string p99gas;
        public string p90gas;
        public string p50gas;
        public string p10gas;
        public string p01gas;
    }
}
