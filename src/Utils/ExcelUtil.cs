/*
 * Writes simulation results into Excel workbooks through EPPlus, along two separate paths. The
 * first builds one "Simulations" sheet across several calls. BeginExportSimulationCurves opens the
 * file and writes two header rows, ExportSimulationCurves appends one row per asset, and
 * EndExportSimulationCurves blanks -1 and 0 values, then saves and closes. These three share the
 * static sheet, package and row/column counters, so they must be called in that order. The second
 * path, ExportSimulation, writes a "Simulation" sheet and a "Report" sheet in one call, filling
 * tables from the simulation and report controls and placing chart images made by
 * ConvertChartToImage through AddPicture. File and save errors are shown in a message box rather
 * than thrown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System.Drawing.Imaging;
using Telerik.WinControls.UI;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using System.Data;
using HCCalc.Models;
using System.Text.RegularExpressions;

namespace HCCalc.Utils
{
    /// <summary>
    /// All state is static, so only one curves export can be open at a time; starting another with
    /// BeginExportSimulationCurves replaces the package and sheet of the first without saving them.
    /// </summary>
    class ExcelUtil
    {

        #region Internal members

        /// <summary>
        /// Next row the curves export will write. BeginExportSimulationCurves resets it to 2 and
        /// leaves it at 3 after the headers, and each ExportSimulationCurves call takes its value
        /// and advances it by one.
        /// </summary>
        private static int _row = 2;
        /// <summary>
        /// First column of every curves row. It is only ever reset, never advanced, so every row
        /// starts in column 1 (column A).
        /// </summary>
        private static int _col = 1;
        /// <summary>
        /// BeginExportSimulationCurves sets this to 113, one past the last header column, and
        /// EndExportSimulationCurves sweeps columns up to it.
        /// </summary>
        private static int _maiorCol = -1;    //armazena a maior coluna gerada ao exportar tabela.

        /// <summary>
        /// Curves sheet shared by the three curves methods. It stays null until
        /// BeginExportSimulationCurves gets past opening the file, so calling the other two before
        /// that throws a NullReferenceException.
        /// </summary>
        private static ExcelWorksheet _ws = null;
        /// <summary>
        /// Package wrapping the output FileStream; EndExportSimulationCurves saves through it and
        /// closes that stream.
        /// </summary>
        private static ExcelPackage _excelDoc = null;

        #endregion

        #region Public Methods
        /// <summary>
        /// Converts a graph to an image.
        /// </summary>
        /// <param name="chart">The graph chart RadChartView.</param>
        /// <returns>A graph image object.</returns>
        public static System.Drawing.Image ConvertChartToImage(RadChartView chart)
        {
            // The stream is left open because an Image created by Image.FromStream needs its
            // source stream for as long as the image is used, and the images returned here are
            // later handed to AddPicture.
            MemoryStream ms = new MemoryStream();
            // Each chart is rendered as a 600 by 300 pixel PNG; the 70 percent scaling passed to
            // AddPicture then places it at 420 by 210.
            chart.ExportToImage(ms, new Size(600, 300), ImageFormat.Png);
            System.Drawing.Image IMG = System.Drawing.Image.FromStream(ms);

            return IMG;
        }


        /// <summary>
        /// Anchors an image by its top-left cell and scales it. C and R are EPPlus zero-based
        /// indices, so C = 0, R = 14 puts the corner on cell A15, and C = 8 puts it in column I.
        /// size is a percentage of the image's own size.
        /// </summary>
        public static void AddPicture(ExcelWorksheet simulation_WS, System.Drawing.Image IMG, string name, int C, int R, int size)
        {

            // Drawing names must be unique within a worksheet; every call in this class passes a
            // distinct name for its sheet.
            ExcelPicture Picture = simulation_WS.Drawings.AddPicture(name, IMG);
            // Locking a picture only takes effect in Excel when the sheet is protected.
            Picture.Locked = true;
            Picture.From.Column = C;
            Picture.From.Row = R;
            Picture.SetSize(size);

        }

        /// <summary>
        /// Initiate exporting a curves table to excel.
        /// </summary>
        /// <returns>True if initiated successful.</returns>
        public static bool BeginExportSimulationCurves(string fileName)
        {
            try
            {
                // FileMode.Create truncates an existing file or creates a new one. If the file is
                // held by another program or the path is invalid, the exception is shown, false is
                // returned, and the previous static state stays as it was.
                _excelDoc = new ExcelPackage(new FileStream(fileName, FileMode.Create));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The worksheet and counters are set only after the file opened, so after a false
            // return, ExportSimulationCurves and EndExportSimulationCurves must not be called.
            _ws = _excelDoc.Workbook.Worksheets.Add("Simulations");

            // Resetting here lets one process run several exports in a row, each starting again at
            // row 2, column 1.
            _row = 2;
            _col = 1;
            _maiorCol = -1;

            // Row 1 takes the group titles and row 2 the column titles. Taking row = _row++ leaves
            // _row at 3, the first data row.
            int row = _row++;
            int col = _col;

            _ws.Cells[row - 1, col].Value = "Identification";
            _ws.Cells[row, col++].Value = "Basin";
            _ws.Cells[row, col++].Value = "Block";
            _ws.Cells[row, col++].Value = "Play";
            _ws.Cells[row, col++].Value = "Name";
            _ws.Cells[row, col++].Value = "Type";
            // Date format for the Version Date column (column 6), rows 2 to 102. This covers the
            // first 100 asset rows, 3 to 102; later rows keep the default format.
            _ws.Cells[row, col, row + 100, col].Style.Numberformat.Format = "mmm-d-yy h:mm";
            _ws.Cells[row, col++].Value = "Version Date";
            _ws.Cells[row, col++].Value = "Version Name";
            // The same 101-row date format, applied to Last Modif. in column 8.
            _ws.Cells[row, col, row + 100, col].Style.Numberformat.Format = "mmm-d-yy h:mm";
            _ws.Cells[row, col++].Value = "Last Modif.";

            // Each title covers four columns (P90, P50, P10, MEAN). Their order must match the
            // order in which ExportSimulationCurves writes its values, so adding or moving a group
            // means changing both places.
            string[] groups =
            {
                "InPlace Oil (MMbbl)",
                "InPlace Gas (MMbcf)",
                "Rec Oil (MMbbl)",
                "Rec Gas (MMbcf)",
                "Equiv Prim Gas (MMboe)",
                "Rec Solution Gas (MMbcf)",
                "Equiv Sol Gas (MMboe)",
                "Rec Reserv (MMboe)",
                "Rec Condensate (MMbc)",
                "Cond Gas",
                "Cond Solution Gas ",
                "Solution Gas",
                "Surface Loss",
                "Area",
                "Area Percent",
                "Net Pay",
                "Grv",
                "Trap Fill",
                "Net Gross",
                "Porosity",
                "Saturation",
                "Recovery Oil",
                "FVF",
                "Recovery Gas",
                "Ger. Gas",
                "Oil Proportion"
            };

            // Each title goes above the first of its four columns. The first group spans columns 9
            // to 12 and the 26th, Oil Proportion, columns 109 to 112, so col ends at 113.
            foreach (string group in groups)
            {
                _ws.Cells[row - 1, col].Value = group;
                _ws.Cells[row, col++].Value = "P90";
                _ws.Cells[row, col++].Value = "P50";
                _ws.Cells[row, col++].Value = "P10";
                _ws.Cells[row, col++].Value = "MEAN";
            }

            // Because _maiorCol was reset to -1 just above, this always sets it to 113.
            if (col > _maiorCol)
            {
                _maiorCol = col;
            }

            return true;
        }

        /// <summary>
        /// Finish exporting of the excel curves spreadsheet.
        /// </summary>
        public static void EndExportSimulationCurves()
        {
            // Sweeps rows 2 through _row, which is one past the last written row, and columns 1
            // through 113. The header text in row 2 never equals the two values, so only data
            // cells change.
            for (int i = 2; i <= _row; i++)
            {
                for (int j = _col; j <= _maiorCol; j++)
                {
                    string valor = _ws.Cells[i, j].Value?.ToString();
                    // A value whose text is exactly "-1" or "0" is blanked, so a zero stored as a
                    // double (which prints as "0") is cleared, while -1.5 or 0.5 stay. This
                    // applies to every column, the identification columns included.
                    if (valor == "-1" || valor == "0")
                    {
                        _ws.Cells[i, j].Value = null;
                    }
                }
            }

            try
            {
                // Save writes the workbook through the FileStream opened in
                // BeginExportSimulationCurves.
                _excelDoc.Save();
                // Closing the stream releases the file so other programs can open it.
                _excelDoc.Stream.Close();
                MessageBox.Show("Curves exported successfully.", "Export to Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // A failed save is reported and not rethrown, and the static fields still point at
                // the same package.
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exports cell curves.
        /// </summary>
        /// <param name="asset">The cell curves.</param>
        public static void ExportSimulationCurves(AssetsHistory asset)
        {
            // Precondition: BeginExportSimulationCurves returned true, so _ws exists and _row
            // holds the next free row.
            SimulationCurves simualtionCurves = asset.SimulationCurves;

            // Each call takes the current row and advances _row, so the first asset lands on row
            // 3, the second on row 4, and so on.
            int row = _row++;
            int col = _col;
            _ws.Cells[row, col++].Value = asset.CH_BASIN;
            _ws.Cells[row, col++].Value = asset.CH_BLOCK;
            _ws.Cells[row, col++].Value = asset.CH_PLAY;
            _ws.Cells[row, col++].Value = asset.CH_NAME;
            // Enum.GetName returns null when NM_TYPE is not a defined member, which leaves the
            // Type cell empty.
            _ws.Cells[row, col++].Value = Enum.GetName(typeof(AssetsHistory.AssetsTypes), asset.NM_TYPE);
            // The description is split at every occurrence of "Version". When there is none, Split
            // returns the whole text as one part, and the asset is written as the current version.
            string[] descs = Regex.Split(asset.CH_DESCRIPTION, "Version");
            if (descs.Length < 2)
            {
                // Today's date is written as a string, so the date format set on column 6 does not
                // turn it into a date cell.
                _ws.Cells[row, col++].Value = DateTime.Today.ToString();
                _ws.Cells[row, col++].Value = "Current Version";
            }
            else
            {
                // Only the text after the last "Version" is used. Its first line, minus its first
                // character, must parse as a date under the current culture, and its second line
                // becomes the version name. For " <date> <time>\nFinal", the leading space is
                // dropped, the rest is parsed, and "Final" is written. Without a second line,
                // strs[1] throws.
                string[] strs = descs[descs.Length - 1].Split('\n');
                _ws.Cells[row, col++].Value = DateTime.Parse(strs[0].Substring(1));
                _ws.Cells[row, col++].Value = strs[1];
            }
            // Last Modif. goes to column 8, which carries the date format set in
            // BeginExportSimulationCurves.
            _ws.Cells[row, col++].Value = asset.DT_MODIFICATION;

            // From here the 104 values follow the header groups in order, four per group as P90,
            // P50, P10, MEAN, starting at column 9.
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_INPLACE_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_INPLACE_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_INPLACE_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_INPLACE_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_INPLACE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_INPLACE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_INPLACE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_INPLACE_GAS;
            // The Rec Oil group (columns 17 to 20) takes the unprefixed P90/P50/P10/MEAN
            // properties, and Rec Gas (columns 21 to 24) takes the ones ending in Gas.
            _ws.Cells[row, col++].Value = simualtionCurves.P90;
            _ws.Cells[row, col++].Value = simualtionCurves.P50;
            _ws.Cells[row, col++].Value = simualtionCurves.P10;
            _ws.Cells[row, col++].Value = simualtionCurves.MEAN;
            _ws.Cells[row, col++].Value = simualtionCurves.P90Gas;
            _ws.Cells[row, col++].Value = simualtionCurves.P50Gas;
            _ws.Cells[row, col++].Value = simualtionCurves.P10Gas;
            _ws.Cells[row, col++].Value = simualtionCurves.MEANGas;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_EQUIV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_EQUIV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_EQUIV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_EQUIV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_TOTAL_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_TOTAL_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_TOTAL_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_TOTAL_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_EQUIV_SOLUTION;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_EQUIV_SOLUTION;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_EQUIV_SOLUTION;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_EQUIV_SOLUTION;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_RESERV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_RESERV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_RESERV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_RESERV;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_TOTAL_CONDENSATE;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_TOTAL_CONDENSATE;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_TOTAL_CONDENSATE;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_TOTAL_CONDENSATE;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_CONDENSATE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_CONDENSATE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_CONDENSATE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_CONDENSATE_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_CONDENSATE_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_CONDENSATE_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_CONDENSATE_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_CONDENSATE_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_SOLUTION_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P90_SURFACE_LOSS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_SURFACE_LOSS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P10_SURFACE_LOSS;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_SURFACE_LOSS;
            // Area group, columns 61 to 64. From here to the end, the P90 and P10 values and the
            // P50 and mean values come from differently named properties, still in P90, P50, P10,
            // MEAN order.
            _ws.Cells[row, col++].Value = simualtionCurves.p90Area;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_AREA;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Area;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_AREA;
            _ws.Cells[row, col++].Value = simualtionCurves.p90AreaPercent;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_AREA_PERCENT;
            _ws.Cells[row, col++].Value = simualtionCurves.p10AreaPercent;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_AREA_PERCENT;
            _ws.Cells[row, col++].Value = simualtionCurves.p90Netpay;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_NETPAY;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Netpay;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_NETPAY;
            _ws.Cells[row, col++].Value = simualtionCurves.p90Grv;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_GRV;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Grv;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_GRV;
            _ws.Cells[row, col++].Value = simualtionCurves.p90TrapFill;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_TRAP_FILL;
            _ws.Cells[row, col++].Value = simualtionCurves.p10TrapFill;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_TRAP_FILL;
            _ws.Cells[row, col++].Value = simualtionCurves.p90NetGross;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_NET_GROSS;
            _ws.Cells[row, col++].Value = simualtionCurves.p10NetGross;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_NET_GROSS;
            _ws.Cells[row, col++].Value = simualtionCurves.p90Porosity;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_POROSITY;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Porosity;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_POROSITY;
            _ws.Cells[row, col++].Value = simualtionCurves.p90Saturation;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_SATURATION;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Saturation;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_SATURATION;
            _ws.Cells[row, col++].Value = simualtionCurves.p90RecoveryOil;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_REC_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.p10RecoveryOil;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_REC_OIL;
            _ws.Cells[row, col++].Value = simualtionCurves.p90FVF;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_FVF;
            _ws.Cells[row, col++].Value = simualtionCurves.p10FVF;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_FVF;
            _ws.Cells[row, col++].Value = simualtionCurves.p90RecoveryGas;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_REC_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.p10RecoveryGas;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_REC_GAS;
            _ws.Cells[row, col++].Value = simualtionCurves.p90Ger;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_GER;
            _ws.Cells[row, col++].Value = simualtionCurves.p10Ger;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_GER;
            _ws.Cells[row, col++].Value = simualtionCurves.p90OilProportion;
            _ws.Cells[row, col++].Value = simualtionCurves.NM_P50_OIL_PROPORTION;
            _ws.Cells[row, col++].Value = simualtionCurves.p10OilProportion;
            // Oil Proportion fills columns 109 to 112, the last header column.
            _ws.Cells[row, col++].Value = simualtionCurves.NM_MEAN_OIL_PROPORTION;
        }

        /// <summary>
        /// Sets the results table and charts for the Simulation worksheet.
        /// </summary>
        /// <param name="ExcelPackege">Excel document</param>
        /// <param name="simulationControl">Contains simulation results and views</param>
        /// <param name="simulation_WS">The excel worksheet where will be filed.</param>
        /// <param name="Cumulative_DistOil"> Oil - Cumulative probability distribution.</param>
        /// <param name="Cumulative_ProbOil"> Oil - Cumulative distribution function.</param>
        /// <param name="Probability_DensitOil"> Oil - Probability distribution function.</param>
        /// <param name="Cumulative_Dist"> Gas - Cumulative probability distribution.</param>
        /// <param name="Cumulative_Prob"> Gas - Cumulative distribution function.</param>
        /// <param name="Probability_Densit"> Gas - Probability distribution function.</param>
        public static void SetSimulation_WS(
            ExcelPackage ExcelPackege, SimulationControl simulationControl, ExcelWorksheet simulation_WS,
            System.Drawing.Image Cumulative_DistOil, System.Drawing.Image Cumulative_ProbOil, System.Drawing.Image Probability_DensitOil,
            System.Drawing.Image Cumulative_Dist, System.Drawing.Image Cumulative_Prob, System.Drawing.Image Probability_Densit
        )
        {
            #region SET SIMULATION TABLE FR0M SIMULATION WORSHEET
            // Row 1 is a title merged across A to G, the seven columns of the results table.
            simulation_WS.Cells["A1:G1"].Merge = true;
            simulation_WS.Cells["A1:G1"].Value = "Simulation Results";

            simulation_WS.Cells["A1:G1"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            simulation_WS.Cells["A1:G1"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            simulation_WS.Cells["A1:G1"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A1:G1"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A1:G1"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A1:G1"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A1:G1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

            //Sets Background Color to LightGray for the buildup cells.
            simulation_WS.Cells["A1:G1"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            simulation_WS.Cells["A1:G1"].Style.Font.Bold = true;


            // Column titles for the seven table columns. Each dtResultado row must hold at least
            // seven values, read by position 0 to 6.
            simulation_WS.Cells["A2"].Value = "Results";
            simulation_WS.Cells["B2"].Value = "P99";
            simulation_WS.Cells["C2"].Value = "P90";
            simulation_WS.Cells["D2"].Value = "P50";
            simulation_WS.Cells["E2"].Value = "P10";
            simulation_WS.Cells["F2"].Value = "P01";
            simulation_WS.Cells["G2"].Value = "MEAN";

            simulation_WS.Cells["A2:G2"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            simulation_WS.Cells["A2:G2"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            simulation_WS.Cells["A2:G2"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A2:G2"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A2:G2"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A2:G2"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A2:G2"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

            //Sets Background Color to LightGray for the buildup cells.
            simulation_WS.Cells["A2:G2"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            simulation_WS.Cells["A2:G2"].Style.Font.Bold = true;



            double P01 = simulationControl.simulation.P01;
            int index = 2;
            // Each DataRow has the item name and six values, P99 to mean. Row index 3 onward holds
            // data, in the same order as the rows of dtResultado.
            foreach (DataRow item in simulationControl.dtResultado.Rows)
            {
                index++;
                // Values are copied by position, as the DataRow holds them, without conversion.
                simulation_WS.Cells["A" + index.ToString()].Value = item[0];
                simulation_WS.Cells["B" + index.ToString()].Value = item[1];
                simulation_WS.Cells["C" + index.ToString()].Value = item[2];
                simulation_WS.Cells["D" + index.ToString()].Value = item[3];
                simulation_WS.Cells["E" + index.ToString()].Value = item[4];
                simulation_WS.Cells["F" + index.ToString()].Value = item[5];
                simulation_WS.Cells["G" + index.ToString()].Value = item[6];

            }
            #endregion

            #region Adjust style
            // These styles cover rows 3 to 10 only, which is eight data rows; rows past 10 get no
            // number format, alignment or borders. The "#.00" format shows two decimals and no
            // leading zero, so 0.5 displays as .50 and 12.345 as 12.35.
            simulation_WS.Cells["B3:G10"].Style.Numberformat.Format = "#.00";
            simulation_WS.Cells["B3:G10"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            simulation_WS.Cells["B3:G10"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            simulation_WS.Cells["A3:G10"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A3:G10"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A3:G10"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            simulation_WS.Cells["A3:G10"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;


            #endregion


            // Oil charts are placed only when the oil P50 is nonzero, although the caller renders
            // the three oil images either way.
            if (simulationControl.simulationViewModel.p50Oil != 0)//exist oil
            {
                simulation_WS.Cells["C12"].Value = "Oil Charts";

                #region SET OIL CHARTS FR0M SIMULATION WORSHEET
                // Zero-based anchors put the charts in column A at rows 15, 29 and 43, 14 rows
                // apart, below the "Oil Charts" label in C12.
                AddPicture(simulation_WS, Cumulative_DistOil, "Cumulative_DistOil", 0, 14, 70);
                AddPicture(simulation_WS, Cumulative_ProbOil, "Cumulative_ProbOil", 0, 28, 70);
                AddPicture(simulation_WS, Probability_DensitOil, "Probability_DensitOil", 0, 42, 70);
                #endregion
            }
            // Gas charts are placed only when the gas P50 is nonzero, independently of the oil
            // check, so a sheet can hold both sets, one, or none.
            if (simulationControl.simulationViewModel.p50Gas != 0)//exist gas
            {
                // The gas block sits further right: the label goes in K12 and the images at column
                // index 8 (column I), on the same rows as the oil images, so both sets appear side
                // by side.
                simulation_WS.Cells["k12"].Value = "Gas Charts";

                #region SET GAS CHARTS FR0M SIMULATION WORSHEET

                AddPicture(simulation_WS, Cumulative_Dist, "Cumulative_DistGas", 8, 14, 70);
                AddPicture(simulation_WS, Cumulative_Prob, "Cumulative_ProbGas", 8, 28, 70);
                AddPicture(simulation_WS, Probability_Densit, "Probability_DensitGas", 8, 42, 70);
                #endregion
            }
        }



        /// <summary>
        /// Sets the Report worksheet.
        /// </summary>
        /// <param name="ExcelPackege">Excel document</param>
        /// <param name="simulationControl">Contains simulation methods and views</param>
        /// <param name="reportControl">Contains the report views</param>
        /// <param name="report_WS">report worseheet</param>
        /// <param name="CondensateReport">Condensate report</param>
        /// <param name="SolutionReport">Solution report</param>
        /// <param name="EquivalentReport">Equivalent report</param>
        /// <param name="ReserveReport">Reserve report</param>
        public static void SetReport_WS
        (
            ExcelPackage ExcelPackege, SimulationControl simulationControl, ReportControl reportControl, ExcelWorksheet report_WS,
            System.Drawing.Image CondensateReport, System.Drawing.Image SolutionReport, System.Drawing.Image EquivalentReport, System.Drawing.Image ReserveReport
        )
        {
            // A new AssetsHistory is filled by getFields from the information control, so the
            // identification block reflects what that control holds at export time.
            AssetsHistory asset = new AssetsHistory();
            simulationControl.informationControl.getFields(asset);

            #region SET IDENTIFICATION FR0M REPORT WORSHEET
            // The asset name is merged across A to E, above both the identification labels and the
            // report table's columns.
            report_WS.Cells["A1:E1"].Merge = true;
            report_WS.Cells["A1:E1"].Value = asset.CH_NAME;
            report_WS.Cells["A2"].Value = "Type";
            report_WS.Cells["A3"].Value = "Basim";
            report_WS.Cells["A4"].Value = "Block";
            report_WS.Cells["A5"].Value = "Play";
            report_WS.Cells["C2"].Value = "Name";
            report_WS.Cells["D2"].Value = "P90";
            report_WS.Cells["E2"].Value = "P50";
            report_WS.Cells["C2:E2"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            report_WS.Cells["C2:E2"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            report_WS.Cells["C2:E2"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["C2:E2"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["C2:E2"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["C2:E2"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["C2:E2"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
            report_WS.Cells["C2:E2"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);//Sets Background Color to LightGray
            report_WS.Cells["C2:E2"].Style.Font.Bold = true;

            report_WS.Cells["A1:E1"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:E1"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:E1"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:E1"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

            // Styles A1 to A5 as the label column, including the merged title cell in A1.
            report_WS.Cells["A1:A5"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            report_WS.Cells["A1:A5"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            report_WS.Cells["A1:A5"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:A5"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:A5"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:A5"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:A5"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
            report_WS.Cells["A1:A5"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);//Sets Background Color to LightGray
            report_WS.Cells["A1:A5"].Style.Font.Bold = true;

            // The values for the Type, Basin, Block and Play labels sit beside them in column B.
            report_WS.Cells["B2"].Value = asset.GetAssetsTypeString();
            report_WS.Cells["B3"].Value = asset.CH_BASIN;
            report_WS.Cells["B4"].Value = asset.CH_BLOCK;
            report_WS.Cells["B5"].Value = asset.CH_PLAY;

            report_WS.Cells["A1:B5"].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:B5"].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:B5"].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            report_WS.Cells["A1:B5"].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

            // Fits columns A and B to the widths of the cells in A1:B5.
            report_WS.Cells["A1:B5"].AutoFitColumns();

            #endregion

            #region Report
            // Each grid row i goes to sheet row i + 3, to the right of the identification block:
            // grid column 0 (the name) goes to column C, column 1 to D (P90) and column 2 to E
            // (P50). Ten grid rows fill rows 3 to 12, just above the charts anchored at zero-based
            // row 12.
            for (int i = 0; i < reportControl.dataGridViewReport.RowCount; i++)
            {
                report_WS.Cells[i + 3, 3].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 3].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 3].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 3].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 3].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                report_WS.Cells[i + 3, 3].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
                report_WS.Cells[i + 3, 3].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                report_WS.Cells[i + 3, 3].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                // The grid is indexed as [column, row], so this reads column 0 of grid row i.
                report_WS.Cells[i + 3, 3].Value = reportControl.dataGridViewReport[0, i].Value;

                // The P90 and P50 cells use the same "#.00" format as the Simulation sheet, so 0.5
                // shows as .50.
                report_WS.Cells[i + 3, 4].Style.Numberformat.Format = "#.00";
                report_WS.Cells[i + 3, 4].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                report_WS.Cells[i + 3, 4].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                report_WS.Cells[i + 3, 4].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 4].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 4].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 4].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 4].Value = reportControl.dataGridViewReport[1, i].Value;

                report_WS.Cells[i + 3, 5].Style.Numberformat.Format = "#.00";
                report_WS.Cells[i + 3, 5].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                report_WS.Cells[i + 3, 5].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                report_WS.Cells[i + 3, 5].Value = reportControl.dataGridViewReport[2, i].Value;

                report_WS.Cells[i + 3, 5].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 5].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 5].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                report_WS.Cells[i + 3, 5].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }

            // Column C's width is measured from rows 2 to 10 only, so names from the ninth grid
            // row on do not widen it.
            report_WS.Cells["C2:C10"].AutoFitColumns();
            #endregion

            #region Generate Graphics
            // The four report charts form a two-by-two layout: columns A and H at sheet rows 13
            // and 28 (zero-based 12 and 27), each 420 by 210 pixels after 70 percent scaling.
            AddPicture(report_WS, CondensateReport, "Condensate_Report", 0, 12, 70);
            AddPicture(report_WS, SolutionReport, "Solution_Report", 7, 12, 70);

            AddPicture(report_WS, EquivalentReport, "Equivalent_Report", 0, 27, 70);
            AddPicture(report_WS, ReserveReport, "Reserve_Report", 7, 27, 70);

            #endregion
        }
        #endregion

        #region ExportToExcel
        /// <summary>
        /// Export simulation to Excel
        /// </summary>
        /// <param name="path">Excel File Path</param>
        /// <param name="simulationControl">Reference to the simulationControl</param>
        /// <param name="reportControl">Reference to the reportControl</param>
        public static void ExportSimulation(String path, SimulationControl simulationControl, ReportControl reportControl)
        {
            #region Cycle to export
            //-------------------------create Excel page-------------------------
            try
            {
                // FileMode.Create empties an existing file as soon as the stream opens, and EPPlus
                // writes only on Save, so a failure before Save leaves the file empty.
                using (ExcelPackage ExcelPackege = new ExcelPackage(new FileStream(path, System.IO.FileMode.Create)))
                {
                    //Creating worksheet
                    ExcelWorksheet simulation_WS = ExcelPackege.Workbook.Worksheets.Add("Simulation");
                    // Sheets are added in this order, so Simulation is the first tab and Report
                    // the second.
                    ExcelWorksheet report_WS = ExcelPackege.Workbook.Worksheets.Add("Report");

                    #region Set Worksheet Content
                    // All six chart images are rendered before SetSimulation_WS runs, whether or
                    // not it later places the oil or gas set.
                    SetSimulation_WS(ExcelPackege, simulationControl, simulation_WS,
                        ConvertChartToImage(simulationControl.plotViewCDSimulationOil),
                        ConvertChartToImage(simulationControl.plotViewCPSimulationOil),
                        ConvertChartToImage(simulationControl.plotViewPDSimulationOil),
                        ConvertChartToImage(simulationControl.plotViewCDSimulationGas),
                        ConvertChartToImage(simulationControl.plotViewCPSimulationGas),
                        ConvertChartToImage(simulationControl.plotViewPDSimulationGas)
                    );
                    // The report charts in the order PDFwrite takes them; plotSimulation1 is the
                    // reserve chart.
                    SetReport_WS(ExcelPackege, simulationControl, reportControl, report_WS,
                        ConvertChartToImage(reportControl.plotSimulation4),
                        ConvertChartToImage(reportControl.plotSimulation2),
                        ConvertChartToImage(reportControl.plotSimulation3),
                        ConvertChartToImage(reportControl.plotSimulation1)
                    );
                    #endregion

                    //Saves the ExcelPackege
                    ExcelPackege.Save();
                    //Closes The Stream
                    ExcelPackege.Stream.Close();
                }
            }
            catch (Exception)
            {
                // Every exception from the block reaches this handler and shows the same in-use
                // message, whether it came from opening the file, rendering the charts, filling
                // the sheets or saving.
                MessageBox.Show("The current file is being used by another process. Close it before overwriting.", "Error");
            }
            #endregion

        }
        #endregion
    }
}
