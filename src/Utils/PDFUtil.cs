/*
 * Builds a multi-page PDF report with iTextSharp from an asset's stored history, its
 * chance-of-success grid, a map control and up to four charts. PDFwrite binds a Document to a
 * file, opens it, and adds content in page order: asset details and two side-by-side percentile
 * tables, then the map bitmap, then the chart images, then the chance table with a creation stamp,
 * and finally closes the document. The private helpers style each cell the same way.
 * addTableHeader and addTableRow add cells only when the number of strings matches the table's
 * column count, so a mismatched call adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;

using HCCalc.Forms.Controls;
using HCCalc.Models;

using Bitmap = System.Drawing.Bitmap;
using System.Windows.Forms.Integration;
using System.Drawing.Imaging;
using Telerik.WinControls.UI;


namespace HCCalc.Utils
{
    /// <summary>
    /// Has no fields and so holds no state between calls; PDFwrite is the entry point and the
    /// private static helpers only build and append styled cells.
    /// </summary>
    class PDFUtil
    {
        /// <summary>
        /// Writes the whole report to path in one pass. history.User and history.HCYields are
        /// dereferenced directly on later pages, so both must be set. The HCYields flags are read
        /// through .Value. chanceControl supplies the rows of the last table, and each chart
        /// parameter may be null, which skips that chart.
        /// </summary>
        public static void PDFwrite(string path, AssetsHistory history,ChanceControl chanceControl, ElementHost elementHost,
            RadChartView Condensate, RadChartView Solution, RadChartView Equivalent, RadChartView Reserve)
        {

            // Uses iTextSharp's default page size and margins; nothing here changes them.
            Document doc = new Document();

            try
            {
                // The writer must be attached before Open so that every later Add goes to the
                // file; FileMode.Create truncates an existing report at this path.
                PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
            }
            catch (Exception)
            {
                // After the message box the method does not return; it carries on to Open the
                // document.
                System.Windows.Forms.MessageBox.Show("The current file is being used by another process. Close it before overwriting.", "Error");
            }

            

            doc.Open();

            // One paragraph holding a single space, added repeatedly wherever a blank line is
            // wanted between blocks.
            Paragraph space_free = new Paragraph(" ");
            Paragraph sendparagraph = new Paragraph("HHCalc",
                new Font(Font.HELVETICA, 14, Font.BOLD));
            sendparagraph.Alignment = Element.ALIGN_CENTER;

            doc.Add(sendparagraph);
            Font subFont = new Font(Font.HELVETICA, 12, Font.ITALIC);
            subFont.Color = BaseColor.Gray;
            Paragraph info = new Paragraph("Asset Information", subFont);
            info.Alignment = Element.ALIGN_CENTER;
            doc.Add(info);

            doc.Add(space_free);
            doc.Add(space_free);

            Paragraph name_asset;
            // A missing name still adds a line, so the table below starts at the same height
            // either way.
            if (history.CH_NAME == null)
                name_asset = new Paragraph("\n", new Font(Font.HELVETICA, 12, Font.BOLD));
            else
                name_asset = new Paragraph(history.CH_NAME + "\n", new Font(Font.HELVETICA, 12, Font.BOLD));

            doc.Add(name_asset);


            // Two equal columns filled cell by cell, so consecutive calls pair up left and right:
            // Type|Play, Basin|Formation, and so on. The 18 calls below make 9 complete rows.
            PdfPTable table_base = new PdfPTable(2);
            int[] widths = new int[2] { 1, 1 };
            table_base.SetWidths(widths);
            table_base.WidthPercentage = 100;
            table_base.HorizontalAlignment = Element.ALIGN_LEFT;

            addTableCell(table_base, "Type", history.GetAssetsTypeString());
            addTableCell(table_base, "Play", history.CH_PLAY);
            addTableCell(table_base, "Basin", history.CH_BASIN);
            addTableCell(table_base, "Formation", history.CH_FORMATION);
            addTableCell(table_base, "Block", history.CH_BLOCK);
            addTableCell(table_base, "Reservoir", history.CH_RESERVOIR);
            addTableCell(table_base, "Region", history.CH_REGION);
            addTableCell(table_base, "Terrain", history.CH_TERRAIN);
            addTableCell(table_base, "Company", history.CH_COMPANY);
            addTableCell(table_base, "Water Depth", history.NM_WATERDEPTH.ToString());
            addTableCell(table_base, "Elevation", history.NM_ELEVATION.ToString());
            addTableCell(table_base, "Operator", history.CH_OPERATOR);
            addTableCell(table_base, "Latitude", history.NM_LATITUDE.ToString());
            addTableCell(table_base, "Partner", history.CH_PARTNER);
            addTableCell(table_base, "Longitude", history.NM_LONGITUDE.ToString());
            addTableCell(table_base, "User", history.User.CH_NAME);
            addTableCell(table_base, "Modification", history.DT_MODIFICATION.ToString());
            addTableCell(table_base, "Description", history.CH_DESCRIPTION);

            doc.Add(table_base);

            doc.Add(space_free);
            doc.Add(space_free);

            var subindex = new Font();
            subindex.Color = BaseColor.White;
            var valuetext1 = "";
                var valuetext2 = "";

            // The variable is reused for a new three-column table; the previous table is already
            // added to the document, so only this new one is affected from here on.
            table_base = new PdfPTable(3);
            widths = new int[3] { 1, 1, 1 };
            table_base.SetWidths(widths);
            table_base.HorizontalAlignment = Element.ALIGN_LEFT;

            

            // Three labels for three columns; any other count would make addTableHeader add no
            // header.
            addTableHeader(table_base, new string[] {"Simulation", "Oil", "Gas" });

            
            // A null SimulationCurves still prints every row with blank values, so this table
            // always has five rows. The format "0.###" keeps up to three decimals and drops
            // trailing zeros: 12.3456 gives "12.346" and 5.0 gives "5". The fixed shading pattern
            // false, true, false, true, false shades the P90 and P10 rows.
            valuetext1 = history.SimulationCurves == null ? "" : history.SimulationCurves.P99.ToString("0.###");
            valuetext2 = history.SimulationCurves == null ? "" : history.SimulationCurves.P99Gas.ToString("0.###");
            addTableRow(table_base, new string[] { "P99", valuetext1, valuetext2 }, false);


            valuetext1 = history.SimulationCurves == null ? "" : history.SimulationCurves.P90.ToString("0.###");
            valuetext2 = history.SimulationCurves == null ? "" : history.SimulationCurves.P90Gas.ToString("0.###");
            addTableRow(table_base, new string[] { "P90", valuetext1, valuetext2 }, true);


            valuetext1 = history.SimulationCurves == null ? "" : history.SimulationCurves.P50.ToString("0.###");
            valuetext2 = history.SimulationCurves == null ? "" : history.SimulationCurves.P50Gas.ToString("0.###");
            addTableRow(table_base, new string[] { "P50", valuetext1, valuetext2 }, false);


            valuetext1 = history.SimulationCurves == null ? "" : history.SimulationCurves.P10.ToString("0.###");
            valuetext2 = history.SimulationCurves == null ? "" : history.SimulationCurves.P10Gas.ToString("0.###");
            addTableRow(table_base, new string[] { "P10", valuetext1, valuetext2 }, true);


            valuetext1 = history.SimulationCurves == null ? "" : history.SimulationCurves.P01.ToString("0.###");
            valuetext2 = history.SimulationCurves == null ? "" : history.SimulationCurves.P01Gas.ToString("0.###");
            addTableRow(table_base, new string[] { "P01", valuetext1, valuetext2 }, false);


            // An outer full-width table with two equal columns: the simulation table goes in the
            // left cell and the input-curves table in the right.
            var doubleTable = new PdfPTable(2);
            doubleTable.WidthPercentage = 100;
            doubleTable.SetWidths(new int[] { 1, 1 });

            

            // A borderless cell holds the inner table through AddElement, so only the inner
            // table's own rules and shading show.
            PdfPCell _nestedTable = new PdfPCell();
            _nestedTable.Border = 0;
            _nestedTable.AddElement(table_base);
            doubleTable.AddCell(_nestedTable);
            
            table_base = new PdfPTable(3);
            widths = new int[3] { 1, 1, 1 };
            table_base.SetWidths(widths);
            table_base.HorizontalAlignment = Element.ALIGN_LEFT;
            
            var subindex1 = new Font();
            subindex1.Color = BaseColor.White;
            valuetext1 = "";
            valuetext2 = "";

            // count holds the number of rows added so far, so count % 2 != 0 shades every second
            // row whichever optional rows appear. For example, in the area branch, Area (0) is
            // plain, Percent Area (1) is shaded, Netpay (2) is plain and Porosity (3) is shaded.
            addTableHeader(table_base, new string[] { "Curves","P90","P10" });
            int count = 0;
            // AreaNetPay selects the area-based inputs (Area, Percent Area, Netpay). Any other
            // value selects the GRV-based inputs.
            if (history.NM_ROCKVOLUME == (int)AssetsHistory.AssetsRockVolumeTypes.AreaNetPay)
            {
                valuetext1 = history.Area == null || history.Area.Curves == null ? "" : history.Area.Curves.P90.ToString("0.###");
                valuetext2 = history.Area == null || history.Area.Curves == null ? "" : history.Area.Curves.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Area", valuetext1, valuetext2 }, count % 2 != 0);
                count++;

                valuetext1 = history.Area == null || history.Area.Curves1 == null ? "" : history.Area.Curves1.P90.ToString("0.###");
                valuetext2 = history.Area == null || history.Area.Curves1 == null ? "" : history.Area.Curves1.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Percent Area", valuetext1, valuetext2 }, count % 2 != 0);
                count++;

                valuetext1 = history.NetPays == null || history.NetPays.Curves == null ? "" : history.NetPays.Curves.P90.ToString("0.###");
                valuetext2 = history.NetPays == null || history.NetPays.Curves == null ? "" : history.NetPays.Curves.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Netpay", valuetext1, valuetext2 }, count % 2 != 0);
                count++;
            }
            else
            {
                
                valuetext1 = history.Grv == null || history.Grv.CurveAreaGrv == null ? "" : history.Grv.CurveAreaGrv.P90.ToString("0.###");
                valuetext2 = history.Grv == null || history.Grv.CurveAreaGrv == null ? "" : history.Grv.CurveAreaGrv.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "GRV", valuetext1, valuetext2 }, count % 2 != 0);
                count++;

                
                valuetext1 = history.Grv == null || history.Grv.CurveTrapFill == null ? "" : history.Grv.CurveTrapFill.P90.ToString("0.###");
                valuetext2 = history.Grv == null || history.Grv.CurveTrapFill == null ? "" : history.Grv.CurveTrapFill.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Trap Fill", valuetext1, valuetext2 }, count % 2 != 0);
                count++;
                
                valuetext1 = history.Grv == null || history.Grv.CurveNetGross == null ? "" : history.Grv.CurveNetGross.P90.ToString("0.###");
                valuetext2 = history.Grv == null || history.Grv.CurveNetGross == null ? "" : history.Grv.CurveNetGross.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Net Gross", valuetext1, valuetext2 }, count % 2 != 0);
                count++;
                



            }
            // With no HCYields the right-hand table has only the three rock-volume rows. Otherwise
            // Porosity and Saturation always follow, and the flags below add more rows.
            if (history.HCYields != null)
            {
                
                valuetext1 = history.HCYields.porosityCurve == null ? "" : history.HCYields.porosityCurve.P90.ToString("0.###");
                valuetext2 = history.HCYields.porosityCurve == null ? "" : history.HCYields.porosityCurve.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Porosity", valuetext1, valuetext2 }, count % 2 != 0);
                count++;

                
                valuetext1 = history.HCYields.saturationCurve == null ? "" : history.HCYields.saturationCurve.P90.ToString("0.###");
                valuetext2 = history.HCYields.saturationCurve == null ? "" : history.HCYields.saturationCurve.P10.ToString("0.###");
                addTableRow(table_base, new string[] { "Saturation", valuetext1, valuetext2 }, count % 2 != 0);
                count++;
                // Oil adds Recovery Oil and FVF, gas adds Recovery Gas and GER, and both together
                // add Oil Proportion. With only those two flags set the table reaches 3 + 2 + 2 +
                // 2 + 1 = 10 rows.
                if (history.HCYields.BT_OIL.Value)
                {
                    
                    valuetext1 = history.HCYields.recoveryOilCurve == null ? "" : history.HCYields.recoveryOilCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.recoveryOilCurve == null ? "" : history.HCYields.recoveryOilCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Recovery Oil", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;

                    
                    valuetext1 = history.HCYields.fvfOilCurve == null ? "" : history.HCYields.fvfOilCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.fvfOilCurve == null ? "" : history.HCYields.fvfOilCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "FVF", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }
                if (history.HCYields.BT_GAS.Value)
                {
                    
                    valuetext1 = history.HCYields.recoveryGasCurve == null ? "" : history.HCYields.recoveryGasCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.recoveryGasCurve == null ? "" : history.HCYields.recoveryGasCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Recovery Gas", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;

                    
                    valuetext1 = history.HCYields.gerGasCurve == null ? "" : history.HCYields.gerGasCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.gerGasCurve == null ? "" : history.HCYields.gerGasCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "GER", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }
                if (history.HCYields.BT_OIL.Value && history.HCYields.BT_GAS.Value)
                {
                    
                    valuetext1 = history.HCYields.oilProportionCurve == null ? "" : history.HCYields.oilProportionCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.oilProportionCurve == null ? "" : history.HCYields.oilProportionCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Oil Proportion", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }
                
                // The solution and condensate flags are checked independently of each other and of
                // the oil and gas flags, so any combination of these rows can appear.
                if(history.HCYields.BT_SOLUTION.Value)
                {
                    valuetext1 = history.HCYields.solutionCurve == null ? "" : history.HCYields.solutionCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.solutionCurve == null ? "" : history.HCYields.solutionCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Solution Gas", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }
                
                if (history.HCYields.BT_COND_SOLUTION.Value)
                {
                    
                    valuetext1 = history.HCYields.condesanteSolutionCurve == null ? "" : history.HCYields.condesanteSolutionCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.condesanteSolutionCurve == null ? "" : history.HCYields.condesanteSolutionCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Condensate Solution Gas", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }
                
                if (history.HCYields.BT_COND_GAS.Value)
                {
                    
                    valuetext1 = history.HCYields.condensateCurve == null ? "" : history.HCYields.condensateCurve.P90.ToString("0.###");
                    valuetext2 = history.HCYields.condensateCurve == null ? "" : history.HCYields.condensateCurve.P10.ToString("0.###");
                    addTableRow(table_base, new string[] { "Condensate Gas", valuetext1, valuetext2 }, count % 2 != 0);
                    count++;
                }

            }
            // A second borderless wrapper fills the right column, so the outer table's single row
            // holds both inner tables.
            _nestedTable = new PdfPCell();
            _nestedTable.Border = 0;
            _nestedTable.AddElement(table_base);

            
            doubleTable.AddCell(_nestedTable);
            doc.Add(doubleTable);       
            

            doc.Add(space_free);
            doc.Add(space_free);
            Font dateFont = new Font(Font.TIMES_ROMAN, 6, Font.ITALIC);
            // The timestamp and username are captured here, on local time in the default format,
            // but the phrase is only added at the end of the last page.
            Phrase datetime = new Phrase("Created at " + DateTime.Now.ToString() + " by " + history.User.CH_USERNAME, dateFont);

            // Starts the map page.
            doc.NewPage();

            // The host control's area from (0,0) to (800,400) is rendered into an 800 by 400
            // bitmap.
            Bitmap img = new System.Drawing.Bitmap(800, 400);

            System.Drawing.Rectangle r1 = new System.Drawing.Rectangle(0, 0, 800, 400);

            elementHost.DrawToBitmap(img, r1);

            MemoryStream ms = new MemoryStream();
            
            // The bitmap is encoded as PNG into memory, and iTextSharp reads the image from the
            // stream's buffer.
            img.Save(ms, ImageFormat.Png);

            iTextSharp.text.Image jpeg = iTextSharp.text.Image.GetInstance(ms.GetBuffer());
            // ScaleToFit keeps the aspect ratio. The 2:1 image cannot be 700 wide, because its
            // height would then be 350 and exceed 290, so height limits it to 580 by 290.
            jpeg.ScaleToFit(700f, 290f);
            jpeg.Alignment = Element.ALIGN_CENTER;

            name_asset = new Paragraph("Asset Localization", new Font(Font.HELVETICA, 12, Font.BOLD));
            doc.Add(name_asset);

            PdfPTable table_images = new PdfPTable(1);
            table_images.HorizontalAlignment = Element.ALIGN_LEFT;
            table_images.WidthPercentage = 100;

            // One label for the one-column table.
            addTableHeader(table_images, new string[] { "Map" }, false);

            // Passing false keeps the image at the size set by ScaleToFit instead of stretching it
            // to the cell.
            PdfPCell pdfCell1 = new PdfPCell(jpeg, false);
            pdfCell1.HorizontalAlignment = Element.ALIGN_MIDDLE;
            pdfCell1.Border = 0;

            table_images.AddCell(pdfCell1);

            doc.Add(table_images);

            // Starts the charts page.
            doc.NewPage();

            name_asset = new Paragraph("Graphs of the probability curves associated with the simulation", new Font(Font.HELVETICA, 12, Font.BOLD));
            doc.Add(name_asset);

            doc.Add(space_free);

            PdfPTable table_curves = new PdfPTable(1);
            table_curves.HorizontalAlignment = Element.ALIGN_LEFT;
            table_curves.WidthPercentage = 98.5f;

            // Charts are added as successive cells of a one-column table, so up to four charts
            // stack vertically, each exported at 260 by 260 and scaled to fit that same box.
            addTableHeader(table_curves, new string[] { "Curves" }, false);
            // The condensate chart appears when either condensate flag is set and the chart was
            // supplied.
            if (history.HCYields.BT_COND_GAS.Value || history.HCYields.BT_COND_SOLUTION.Value)
            {
                if (Condensate != null)
                {
                    System.IO.MemoryStream img2 = new System.IO.MemoryStream();
                    Condensate.ExportToImage(img2, new System.Drawing.Size(260, 260));

                    iTextSharp.text.Image jpeg2 = iTextSharp.text.Image.GetInstance(img2.GetBuffer());
                    jpeg2.ScaleToFit(260f, 260f);

                    PdfPCell previus = new PdfPCell(new PdfPCell(jpeg2));
                    previus.HorizontalAlignment = Element.ALIGN_CENTER;
                    previus.Border = 0;

                    table_curves.AddCell(previus);
                }
            }
            // The solution chart depends on the solution flag.
            if (history.HCYields.BT_SOLUTION.Value)
            {
                if (Solution != null)
                {
                    System.IO.MemoryStream img2 = new System.IO.MemoryStream();
                    Solution.ExportToImage(img2, new System.Drawing.Size(260, 260));

                    iTextSharp.text.Image jpeg2 = iTextSharp.text.Image.GetInstance(img2.GetBuffer());
                    jpeg2.ScaleToFit(260f, 260f);

                    PdfPCell previusSol = new PdfPCell(jpeg2);
                    previusSol.Border = 0;
                    previusSol.HorizontalAlignment = Element.ALIGN_CENTER;


                    table_curves.AddCell(previusSol);
                }
            }
            // The equivalent chart depends only on the gas flag.
            if (history.HCYields.BT_GAS.Value)
            {
                if (Equivalent != null)
                {
                    System.IO.MemoryStream img2 = new System.IO.MemoryStream();
                    Equivalent.ExportToImage(img2, new System.Drawing.Size(260, 260));

                    iTextSharp.text.Image jpeg2 = iTextSharp.text.Image.GetInstance(img2.GetBuffer());
                    jpeg2.ScaleToFit(260f, 260f);

                    PdfPCell previusEqui = new PdfPCell(jpeg2);
                    previusEqui.Border = 0;
                    previusEqui.HorizontalAlignment = Element.ALIGN_CENTER;


                    table_curves.AddCell(previusEqui);
                }
            }

            // The reserve chart is added whenever it was supplied, with no flag check.
            if (Reserve != null)
            {
                System.IO.MemoryStream img2 = new System.IO.MemoryStream();
                Reserve.ExportToImage(img2, new System.Drawing.Size(260, 260));

                iTextSharp.text.Image jpeg2 = iTextSharp.text.Image.GetInstance(img2.GetBuffer());
                jpeg2.ScaleToFit(260f, 260f);

                PdfPCell previusReser = new PdfPCell(jpeg2);
                previusReser.Border = 0;
                previusReser.HorizontalAlignment = Element.ALIGN_CENTER;


                table_curves.AddCell(previusReser);
            }

            doc.Add(table_curves);
            // Starts the chance-of-success page.
            doc.NewPage();

           
            
            name_asset = new Paragraph("Chance of Geologic Success Detail", new Font(Font.HELVETICA, 12, Font.BOLD));
            doc.Add(name_asset);

            doc.Add(space_free);

            // Three equal columns across 70% of the page width, aligned to the left.
            PdfPTable _table = new PdfPTable(3);
            _table.WidthPercentage = 70;
            widths = new int[3] { 1, 1,1 };
            _table.SetWidths(widths);
            _table.HorizontalAlignment = Element.ALIGN_LEFT;

            addTableHeader(_table, new string[] { "Components", "Values", "Critical Factors" });

            // Dictionary.Add throws when two components share a name, so component names must be
            // unique for the report to be written.
            Dictionary<string, double> valores = new Dictionary<string, double>();
            List<double> valore = new List<double>();
            foreach (var row in chanceControl.ChanceStructureComponentModel)
            {
                valores.Add(row.name, row.Minim_Factor);
                // The minimum used to mark critical rows is taken over every component, including
                // the three summary rows that are excluded from display below.
                valore.Add(row.Minim_Factor);
            }
            double factorScale = chanceControl.oldStructure ? 100 : 1;
            foreach (var row in chanceControl.ChanceStructureComponentModel)
            {
                // The three summary rows are skipped by exact name; the final chance is added
                // separately after the loop.
                if (row.name != "EXPLORATION PROSPECT Chance of Success (components)" && row.name != "EXPLORATION PROSPECT Chance of Success OVERRIDE" && row.name != "FINAL Chance of Success")
                {
                    // Shading follows the row's position in the full list rather than the number
                    // of rows shown. Even positions are plain and odd ones shaded, so skipped
                    // summary rows can leave two adjacent shown rows with the same shading.
                    if (chanceControl.ChanceStructureComponentModel.IndexOf(row) % 2 == 0)
                    {
                        
                        // Every row equal to the minimum is marked. With factors 40, 70 and 40,
                        // both rows holding 40 read "Critic".
                        if (row.Minim_Factor == valore.Min())
                        {
                            // Factors are shown as percentages with at most two decimals. The
                            // chance grid holds them in percent (50 gives "50%"); only the old
                            // rating layout holds fractions (0.5 gives "50%").
                            addTableRow(_table, new string[] { row.name, (row.Minim_Factor * factorScale).ToString("0.##") + "%", "Critic" }, false);
                        }
                        else
                        {
                            addTableRow(_table, new string[] { row.name, (row.Minim_Factor * factorScale).ToString("0.##") + "%", "" }, false);
                        }
                    }
                    else
                    {
                        if (row.Minim_Factor == valore.Min())
                        {
                            addTableRow(_table, new string[] { row.name, (row.Minim_Factor * factorScale).ToString("0.##") + "%", "Critic" }, true);
                        }
                        else
                        {
                            addTableRow(_table, new string[] { row.name, (row.Minim_Factor * factorScale).ToString("0.##") + "%", "" }, true);
                        }
                    }
                }
            }
            // The final chance is always multiplied by 100, whatever factorScale is: 0.256 becomes
            // "25.6%". It sits in a two-column table whose single row is label plus value.
            PdfPTable t1 = new PdfPTable(2);
            addTableRow(t1, new string[] { "FINAL Chance of Success", (chanceControl.FinalSuccesNotUserSeted* 100).ToString("0.##") + "%" }, true);
            PdfPCell _nestedTablefinal = new PdfPCell(t1);
            // Spanning two columns and then adding one empty borderless cell fills all three
            // columns of this last row.
            _nestedTablefinal.Colspan = 2;
            _nestedTablefinal.Border = 0;
            _table.AddCell(_nestedTablefinal);

            _nestedTablefinal = new PdfPCell(new PdfPTable(1));
            _nestedTablefinal.Border = 0;
            _table.AddCell(_nestedTablefinal);

            doc.Add(_table);

            doc.Add(space_free);
            doc.Add(space_free);
            // The stamp built earlier lands below the chance table on the last page.
            doc.Add(datetime);
            
            // Closing finishes the PDF structure; until this runs the file is not a complete
            // document.
            doc.Close();
        }

        /// <summary>
        /// Adds one borderless cell that reads "key: value", with the key and colon in bold 8pt
        /// accent color and the value in normal black 8pt. Calls fill the table's columns in order.
        /// </summary>
        private static void addTableCell(PdfPTable table, string key, string value)
        {
            Phrase Ph = new Phrase();

            var subindex = new Font(Font.HELVETICA, 8, Font.BOLD);
            BaseColor color = new BaseColor(192, 80, 77);
            subindex.Color = color;

            Chunk Ct1 = new Chunk(key+": ", subindex);
            var subindex1 = new Font(Font.HELVETICA, 8, Font.NORMAL);
            subindex1.Color = BaseColor.Black;
            Chunk Ch2 = new Chunk(value, subindex1);

            Ph.Add(Ct1);
            Ph.Add(Ch2);
            PdfPCell cell = new PdfPCell(Ph);
            cell.Border = 0;
            table.AddCell(cell);
        }

        /// <summary>
        /// Adds one header cell per label, only when the label count equals the table's column
        /// count. Each cell shows only a 2pt bottom rule in the accent color; the first label is
        /// left-aligned and the rest are centered.
        /// </summary>
        private static void addTableHeader(PdfPTable table, string[] text, bool border=true)
        {
            if (table.NumberOfColumns == text.Length)
            {
                for (int i = 0; i < text.Length; i++)
                {
                    var subindex = new Font(Font.HELVETICA, 8, Font.BOLD);
                    PdfPCell cell = new PdfPCell(new Phrase(text[i], subindex));
                        cell.BorderWidthTop = 0;
                        cell.BorderWidthLeft = 0;
                        cell.BorderWidthRight = 0;
                        cell.BorderWidthBottom = 2;
                        cell.HorizontalAlignment = (i == 0) ? Element.ALIGN_LEFT : Element.ALIGN_CENTER;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        BaseColor color = new BaseColor(192, 80, 77);
                        cell.BorderColorBottom = color;
                    
                    table.AddCell(cell);
                }
            }
        }
        
        /// <summary>
        /// Adds a full row, only when the text count equals the column count. The first string is a
        /// right-aligned bold gray label with no border or shading. The remaining strings are
        /// centered; the first value cell gets a 0.8 left rule and the last a 0.8 right rule.
        /// hasBackground shades only the value cells.
        /// </summary>
        private static void addTableRow(PdfPTable table, string[] text, bool hasBackground){

            if (table.NumberOfColumns == text.Length)
            {
                var subindex = new Font(Font.HELVETICA, 8, Font.BOLD);
                subindex.Color = BaseColor.Gray;
                var subtext = new Font(Font.HELVETICA, 8, Font.NORMAL);
                PdfPCell cell = new PdfPCell(new Phrase(text[0], subindex));
                {
                    cell.Border = 0;
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;

                }

                table.AddCell(cell);
                for (int i = 1; i < text.Length; i++)
                {
                    cell = new PdfPCell(new Phrase(text[i], subtext));
                    cell.Border = 0;
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    // In a two-column table the only value cell is both first and last, and
                    // because of the else-if it gets just the left rule, as in the final chance
                    // row.
                    if (i == 1)
                    {
                        cell.BorderWidthLeft = .8f;
                        BaseColor color = new BaseColor(192, 80, 77);
                        cell.BorderColorLeft = color;
                    }
                    else if (i == (text.Length - 1))
                    {
                        cell.BorderWidthRight = .8f;
                        BaseColor color = new BaseColor(192, 80, 77);
                        cell.BorderColorRight = color;
                    }
                    if (hasBackground)
                    {
                        BaseColor color = new BaseColor(239,211,210);
                        cell.BackgroundColor = color;
                    }
                    
                    table.AddCell(cell);
                }
            }
        }

        private System.Drawing.Bitmap ConvertChartImage(System.Windows.Forms.DataVisualization.Charting.Chart chart)
        {
            return null;
        }

    }

}
