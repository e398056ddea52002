/*
 * Shows one asset's report: header labels, a map with a pin at the asset's location, up to six
 * cumulative probability charts, the simulation curve grid and the chance grid. setFields drives
 * everything. It fills the labels, centres the map, and calls PanelLayOutEstructure to count the
 * asset's curve flags into contTrues and resize the chart grid. It then uses that same count to
 * choose which curves go into which slots of ChartsArray. clearReportView returns the view to its
 * blank state, init wires up the hosted map and its layers, and the type label shows a help
 * tooltip while it is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Linq;
using HCCalc.Forms.Controls;
using HCCalc.Mapas;
using HCCalc.Models;
using HCCalc.Utils;
using Microsoft.Maps.MapControl.WPF;
using Telerik.WinControls.UI;
using Label = System.Windows.Forms.Label;
using System.Drawing;

namespace HCCalc.Forms
{
    public partial class ReportControl : UserControl
    {
        /// <summary>
        /// Reset to a new empty list in clearReportView; nothing in this class reads it.
        /// </summary>
        private List<CurvesView> listView = new List<CurvesView>();
        /// <summary>
        /// Number of true entries in PanelLayOutEstructure's flag array. It is written there and
        /// then read by the switch in setFields, so the layout must be computed before any chart is
        /// drawn.
        /// </summary>
        private int contTrues;
        /// <summary>
        /// Raised from myMap_LoadingError when the map rejects the license credentials, so the host
        /// can react, for example by asking for a new key.
        /// </summary>
        public EventHandler BingCredentials;
        /// <summary>
        /// Index 0–2 are the first chart row, left to right, and 3–5 the second row. setFields
        /// addresses charts only by these indexes, so this order must match the designer's table
        /// cells.
        /// </summary>
        private RadChartView[] ChartsArray;
        /// <summary>
        /// Created once and reused: each setFields removes it from the map, updates it and adds it
        /// back, so the map shows at most one asset pin from this field.
        /// </summary>
        public K2Pushpin pinpointMap;
        
        /// <summary>
        /// Shown only while the mouse button is held on the type label; see the MouseDown and
        /// MouseUp handlers.
        /// </summary>
        private ToolTip tooltipAssetType = new ToolTip();
        /// <summary>
        /// Must be assigned by the owner before setFields reaches the chance grid step, because
        /// setFields reads its model without a null check.
        /// </summary>
        public ChanceControl chanceControl { get; set; }

        /// <summary>
        /// Whether the second chart row is currently visible. It starts true because the designer
        /// lays out both rows. PanelLayOutEstructure uses it so the row is restored, and the outer
        /// table regrown, only when it was hidden.
        /// </summary>
        private bool ShowLayOut2 = true;

        public ReportControl()
        {

            // init calls InitializeComponent first, so every designer control exists before the
            // lines below touch the charts.
            init();
            // Sets how long the tooltip system waits and shows; the Show calls in
            // MakeTooltipAssetType display the text directly at the pointer.
            tooltipAssetType.AutomaticDelay = 20000;
            // Built after init because the plot fields are null until InitializeComponent has run.
            ChartsArray = new RadChartView[] { plotSimulation1, plotSimulation2, plotSimulation3, plotSimulation4, plotSimulation5, plotSimulation6 };
            ChartUtil.initChart(plotSimulation1);
            ChartUtil.initChart(plotSimulation2);
            ChartUtil.initChart(plotSimulation5);
            ChartUtil.initChart(plotSimulation6);
            ChartUtil.initChart(plotSimulation4);
            ChartUtil.initChart(plotSimulation3);


        }


        /// <summary>
        /// Turns the asset's curve flags into a count and sizes the two chart rows to fit. Percent
        /// row and column styles are set to 0 to hide a cell, and 50 or 33 to share the space.
        /// </summary>
        private void PanelLayOutEstructure(AssetsHistory history)
        {
            // hasGas is read once more into the array below, so a gas asset adds 2 to the count,
            // not 1.
            var hasGas = history.SimulationCurves.hasGas;

            // Condensate slot: true when either condensate flag is set, so both together still add
            // only 1.
            var ecv = false;
            if (history.SimulationCurves.BT_CONDENSATE || history.SimulationCurves.BT_CONDENSATE_SOLUTION)
            {
                ecv = true;
            }

            // The third entry is always true, so contTrues is at least 1. That slot matches the
            // reserve chart, which setFields always draws in ChartsArray[0]. Example: oil only
            // gives 1 + 1 = 2; gas only gives 2 + 1 = 3; oil and gas together give 4.
            var array = new[]
                            {
                               history.SimulationCurves.hasOil,
                               history.SimulationCurves.hasGas,
                               true,
                               ecv,
                               hasGas,
                               history.SimulationCurves.BT_SOLUTION
                            };

            contTrues = 0;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i])
                {
                    contTrues++;
                }
            }
            // Two or fewer: the second row is collapsed and the first row is split 50/50 with its
            // third column at 0 width, so only ChartsArray[0] and [1] are visible.
            if (contTrues < 3)
            {
                ShowLayOut2 = false;
                // Shrinks the outer table by the second row's height, because its total height is
                // fixed (Dock Top) rather than filling the control.
                tableLayoutGeral.Height -= tableLayoutSegundaLinia.Size.Height;
                tableLayoutSegundaLinia.RowStyles[0].Height = 0;
                tableLayoutGeral.RowStyles[1].Height = 50;
                tableLayoutGeral.RowStyles[2].Height = 0;
                tableLayoutPrimeraLinia.ColumnStyles[0].Width = 50;
                tableLayoutPrimeraLinia.ColumnStyles[1].Width = 50;
                tableLayoutPrimeraLinia.ColumnStyles[2].Width = 0;
            }
            else if (contTrues == 3)
            {
                // Exactly three: second row collapsed and the first row split into three equal
                // columns for ChartsArray[0] to [2].
                ShowLayOut2 = false;
                tableLayoutGeral.Height -= tableLayoutSegundaLinia.Size.Height;
                tableLayoutSegundaLinia.RowStyles[0].Height = 0;
                tableLayoutGeral.RowStyles[1].Height = 50;
                tableLayoutGeral.RowStyles[2].Height = 0;
                tableLayoutPrimeraLinia.ColumnStyles[0].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[1].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[2].Width = 33;
            }
            else if (contTrues > 3 && ShowLayOut2 == false)
            {
                // The added height is the first row's, which the designer gives the same size as
                // the second row (274 px).
                tableLayoutGeral.Height += tableLayoutPrimeraLinia.Size.Height;
                tableLayoutSegundaLinia.RowStyles[0].Height = 100;
                tableLayoutGeral.RowStyles[2].Height = 50;
                ShowLayOut2 = true;
            }


            // Four: both rows use two 50% columns with the third column at 0, showing
            // ChartsArray[0], [1], [3] and [4].
            if (contTrues == 4)
            {

                tableLayoutPrimeraLinia.ColumnStyles[2].Width = 0;
                tableLayoutSegundaLinia.ColumnStyles[2].Width = 0;

                tableLayoutGeral.RowStyles[1].Height = 50;
                tableLayoutGeral.RowStyles[2].Height = 50;
                tableLayoutPrimeraLinia.ColumnStyles[0].Width = 50;
                tableLayoutPrimeraLinia.ColumnStyles[1].Width = 50;
                tableLayoutSegundaLinia.ColumnStyles[0].Width = 50;
                tableLayoutSegundaLinia.ColumnStyles[1].Width = 50;


            }
            // Five: three columns on top and two on the bottom, showing ChartsArray[0] to [4] and
            // hiding [5].
            if (contTrues == 5)
            {
                tableLayoutPrimeraLinia.ColumnStyles[0].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[1].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[2].Width = 33;
                tableLayoutSegundaLinia.ColumnStyles[0].Width = 50;
                tableLayoutSegundaLinia.ColumnStyles[1].Width = 50;
                tableLayoutSegundaLinia.ColumnStyles[2].Width = 0;



            }
            // Six: every chart visible, with three equal columns in each row. The percentages sum
            // to 99, and the table shares out the remainder.
            if (contTrues == 6)
            {
                tableLayoutPrimeraLinia.ColumnStyles[0].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[1].Width = 33;
                tableLayoutPrimeraLinia.ColumnStyles[2].Width = 33;
                tableLayoutSegundaLinia.ColumnStyles[0].Width = 33;
                tableLayoutSegundaLinia.ColumnStyles[1].Width = 33;
                tableLayoutSegundaLinia.ColumnStyles[2].Width = 33;

            }

        }

        /// <summary>
        /// Fills the whole report from one asset record. A null record, or one without
        /// SimulationCurves, ends in clearReportView, which also resets the labels and pin set
        /// here.
        /// </summary>
        public void setFields(AssetsHistory history)
        {
            if (history != null)
            {
                // history is non-null inside this block, so each of these labels takes the
                // record's value.
                labelNameAssetReport.Text = history != null ? history.CH_NAME.ToUpper() : "ASSET INFORMATION";
                labelTypeReport.Text = history != null ? history.GetAssetsTypeString().ToUpper() : "none";
                labelBasinReport.Text = history != null ? history.CH_BASIN : "none";
                labelBlockReport.Text = history != null ? history.CH_BLOCK : "none";
                labelOperatorReport.Text = history != null ? history.CH_OPERATOR : "none";
                labelRegionReport.Text = history != null ? history.CH_REGION : "none";
                labelCompanyReport.Text = history != null ? history.CH_COMPANY : "none";
                labelConsortiumReport.Text = history != null ? history.CH_CONSORTIUM : "none";
                labelPartnerReport.Text = history != null ? history.CH_PARTNER : "none";
                labelFormationReport.Text = history != null ? history.CH_FORMATION : "none";
                labelReservoirReport.Text = history != null ? history.CH_RESERVOIR : "none";
                labelTerrainReport.Text = history != null ? history.CH_TERRAIN : "none";
                // Numbers are formatted with the current culture, so the decimal separator follows
                // the user's settings.
                labelWaterDepthReport.Text = history != null ? history.NM_WATERDEPTH.ToString() : "none";
                labelElevationReport.Text = history != null ? history.NM_ELEVATION.ToString() : "none";
                labelLatitudeReport.Text = history != null ? history.NM_LATITUDE.ToString() : "none";
                labelLongitudeReport.Text = history != null ? history.NM_LONGITUDE.ToString() : "none";
                labelPlayReport.Text = history != null ? history.CH_PLAY : "none";
                // The modification user's name is read from the lookup result without a check, so
                // the stored user id must resolve to a user.
                var user = AppGlobals.ExpRepository.GetUsersById(history.NM_MODIFICATIONUSER);
                labelLastModificationReport.Text = history != null ? "Last modification: " + history.DT_MODIFICATION.ToString() + " (" + user.CH_NAME + ")" : "-";
                double latitude = history != null ? history.NM_LATITUDE : 0;
                double longitude = history != null ? history.NM_LONGITUDE : 0;
                // Example: latitude -22.5 and longitude -40.1 give "Lat: -22.5, Lng: -40.1" under
                // a culture that uses a point separator.
                labelLatLonReport.Text = "Lat: " + latitude + ", Lng: " + longitude;

                // The map's Location type takes latitude first, then longitude.
                var myLocation = new Location(latitude, longitude);


                mapUserControl.myMap.LocationToViewportPoint(myLocation);
                mapUserControl.myMap.Center = myLocation;
                // history is non-null here, so the map always zooms to level 5 around the asset.
                mapUserControl.myMap.ZoomLevel = history != null ? (double)5 : 1.0;


                if (history != null)
                {
                    // The first call creates the pin. Later calls detach the existing one so that
                    // adding it again below does not give the map the same element twice.
                    if (pinpointMap == null)
                        pinpointMap = new K2Pushpin();
                    else
                        mapUserControl.myMap.Children.Remove(pinpointMap);


                    pinpointMap.Title = history.CH_NAME;
                    pinpointMap.Id = history.NM_ID;
                    pinpointMap.Description = history.GetAssetsTypeString();
                    pinpointMap.Location = myLocation;
                    mapUserControl.myMap.Children.Add(pinpointMap);
                }


                // Moves focus to the hosted map after it is recentred.
                mapUserControl.myMap.Focus();
                // From here on, a null curves object sends the whole report to clearReportView.
                var curves = history.SimulationCurves;
                if (curves != null)
                {


                    // unitOil feeds every axis title below through getSimulationUnitText.
                    // unitConversion and unitMultiplier are only outputs of the conversion
                    // helpers.
                    double unitConversion;
                    double unitMultiplier;
                    Units unitOil;
                    // AreaNetPay takes the output unit from the area, net pay and
                    // yield units. Any other value uses the gross rock volume and yield units. The
                    // resulting unitOil labels every chart below.
                    if (history.NM_ROCKVOLUME == (int)AssetsHistory.AssetsRockVolumeTypes.AreaNetPay)
                    {
                        // Area and net pay units are combined with the yield unit into the output
                        // volume unit.
                        var unit = ViewUtil.getUnit(curves.unitArea);
                        var netUnit = ViewUtil.getUnit(curves.unitNetPay);
                        var unitRecF = ViewUtil.getUnit(curves.unitYield);
                        ViewUtil.getUnitConversion(out unitConversion, out unitMultiplier, out unitOil, unit, netUnit, unitRecF);
                    }
                    else
                    {
                        // Volume path: the output unit comes from the gross rock volume unit and
                        // the yield unit.
                        var unitOil1 = ViewUtil.getUnit(curves.unitYield);
                        var unitY = ViewUtil.getUnit(curves.unitGRV);

                        ViewUtil.getUnitConversion(out unitConversion, out unitOil, unitY, unitOil1);
                    }
                    var unitOilText = ViewUtil.getUnitText(unitOil);
                    if (curves != null)
                    {
                               

                        // Each curve is matched by the start of its name and copied to a list. Any
                        // lookup that finds no curve, or a curve without values, leaves its
                        // variable null.
                        var listOfCurves = history.ListaCurvasSimulacao();
                        var recOilArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Oil"))?.Valores?.ToList();
                        var recPrimGasArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Prim Gas"))?.Valores?.ToList();
                        // The prefix "Rec Reserv" matches the reserve curve, whose chart title is
                        // name4.
                        var recGasResvArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Reserv"))?.Valores?.ToList();
                        var recGasDissArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Sol"))?.Valores?.ToList();
                        var recCondArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Total Condensate"))?.Valores?.ToList();
                        var recEquivPrimGasArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Equiv Prim Gas"))?.Valores?.ToList();
                        var recEquivSolGasArray = listOfCurves.FirstOrDefault(x => x.Name.StartsWith("Rec Equiv Sol Gas"))?.Valores?.ToList();

                        // Stays empty when neither equivalent gas curve exists.
                        var recEquivArray = new List<double>();
                        if (recEquivPrimGasArray != null || recEquivSolGasArray != null)
                        {
                            // Adds the two equivalent gas curves index by index over the first six
                            // values, counting a missing curve as zeros. Each present curve must
                            // hold at least six values. Example: prim [10, 20, …] with no solution
                            // curve gives [10, 20, …].
                            for (int i = 0; i < 6; i++)
                            {
                                var v1 = recEquivPrimGasArray != null ? recEquivPrimGasArray[i] : 0;
                                var v2 = recEquivSolGasArray != null ? recEquivSolGasArray[i] : 0;
                                recEquivArray.Add(v1 + v2);
                            }
                        }


                      
                      



                          // Must run before the switch below, because it sets the contTrues value
                          // the switch reads.
                          PanelLayOutEstructure(history);
                        // Clears all six charts once, so any slot the switch leaves untouched is
                        // blank after a previous asset.
                        cleaGraphics(ChartsArray);


                        var name = "Rec Oil";
                        var name3 = "Rec Prim Gas";
                        var name4 = "Rec Reserve";
                        var name5 = "Rec Total Condensate";
                        var name6 = "Rec Solution Gas";
                        // The title names the equivalent parts that were actually present in the
                        // sum built above.
                        var name7 = "Rec Equiv: ";
                        if (recEquivPrimGasArray != null && recEquivSolGasArray != null)
                            name7 += "Prim Gas + Solution Gas";
                        else if (recEquivPrimGasArray != null)
                            name7 += "Prim Gas";
                        else if (recEquivSolGasArray != null)
                            name7 += "Solution Gas";

                        // Slot 0 always holds the reserve curve, matching the always-true entry in
                        // the layout count.
                        ChartUtil.clearChart(ChartsArray[0]);
                        ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[0], recGasResvArray, ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                            System.Drawing.Color.FromArgb(0, 187, 0), name4, true, true);

                        // Each case draws into the chart slots that PanelLayOutEstructure left
                        // visible for that count. A count of 1 matches no case, so only the
                        // reserve chart is filled.
                        switch (contTrues)
                        {

                            // Two visible slots: slot 1 takes either the oil curve or the primary
                            // gas curve.
                            case 2:

                                ChartUtil.clearChart(ChartsArray[1]);

                                if (history.SimulationCurves.hasOil)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);
                                }
                                if (history.SimulationCurves.hasGas)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);
                                }

                                break;
                            // Three visible slots, 1 and 2. The conditions below do not exclude
                            // each other, so when several hold, each later block draws into the
                            // same two charts after the earlier ones.
                            case 3:


                                ChartUtil.clearChart(ChartsArray[1]);
                                ChartUtil.clearChart(ChartsArray[2]);

                                if (history.SimulationCurves.BT_SOLUTION == true)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);


                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recGasDissArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name6, true, true);
                                }
                                if (history.SimulationCurves.hasGas && history.SimulationCurves.hasOil)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);
                                }

                                if (history.SimulationCurves.BT_CONDENSATE == true)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recCondArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);
                                }

                                // A gas asset pairs primary gas with the summed equivalent gas
                                // curve.
                                if (history.SimulationCurves.hasGas)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);


                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);
                                }




                                break;
                            // Four visible slots: 0 and 1 on top, 3 and 4 below; slot 2 is hidden
                            // by the layout. As in case 3, the blocks below are independent and
                            // may draw into the same charts in turn.
                            case 4:


                                ChartUtil.clearChart(ChartsArray[1]);
                                ChartUtil.clearChart(ChartsArray[3]);
                                ChartUtil.clearChart(ChartsArray[4]);






                                if (history.SimulationCurves.hasGas && history.SimulationCurves.hasOil)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);
                                }

                                // Condensate in solution: oil, dissolved gas and total condensate.
                                if (history.SimulationCurves.BT_CONDENSATE_SOLUTION)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                         ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                          System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recGasDissArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name6, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recCondArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);
                                }

                                if (history.SimulationCurves.BT_SOLUTION && history.SimulationCurves.hasGas)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);
                                }

                                // Condensate: primary gas, equivalent gas and total condensate.
                                if (history.SimulationCurves.BT_CONDENSATE)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recCondArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);
                                }




                                break;
                            // Five visible slots, 1 to 4 beside the reserve chart. The three
                            // branches are exclusive and checked in order: condensate in solution
                            // first, then solution gas, and otherwise condensate with equivalent
                            // gas.
                            case 5:



                                ChartUtil.clearChart(ChartsArray[1]);
                                ChartUtil.clearChart(ChartsArray[2]);
                                ChartUtil.clearChart(ChartsArray[3]);
                                ChartUtil.clearChart(ChartsArray[4]);






                                if (history.SimulationCurves.BT_CONDENSATE_SOLUTION)
                                {

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recGasDissArray,
                                         ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                          System.Drawing.Color.FromArgb(0, 187, 0), name6, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recCondArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);
                                }

                                else if (!history.SimulationCurves.BT_CONDENSATE_SOLUTION && history.SimulationCurves.BT_SOLUTION)
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recGasDissArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name6, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);
                                }
                                else
                                {
                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recPrimGasArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recCondArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);


                                    ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recEquivArray,
                                        ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                         System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);
                                }
                                break;
                            // Every flag is counted, so all six slots are filled and total
                            // condensate takes the last one.
                            case 6:

                                ChartUtil.clearChart(ChartsArray[1]);
                                ChartUtil.clearChart(ChartsArray[2]);
                                ChartUtil.clearChart(ChartsArray[3]);
                                ChartUtil.clearChart(ChartsArray[4]);
                                ChartUtil.clearChart(ChartsArray[5]);




                                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[1], recOilArray,
                                    ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                     System.Drawing.Color.FromArgb(0, 187, 0), name, true, true);

                                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[2], recPrimGasArray,
                                    ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                     System.Drawing.Color.FromArgb(0, 187, 0), name3, true, true);

                                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[3], recGasDissArray,
                                     ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.GAS),
                                      System.Drawing.Color.FromArgb(0, 187, 0), name6, true, true);

                                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[4], recEquivArray,
                                    ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.EQUIV),
                                     System.Drawing.Color.FromArgb(0, 187, 0), name7, true, true);

                                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(ChartsArray[5], recCondArray,
                                    ViewUtil.getSimulationUnitText(unitOil, SimuationUnits.OIL),
                                     System.Drawing.Color.FromArgb(0, 187, 0), name5, true, true);

                                break;
                        }







                        // Binds the grid to a new list from a second ListaCurvasSimulacao call, so
                        // its rows show the curves the charts were drawn from.
                        dataGridViewReport.DataSource = history.ListaCurvasSimulacao();

                    }
                    // Fills the chance grid from the chance control's model when one exists, and
                    // enables the picture beside it. Without a model, the grid and picture keep
                    // their previous state.
                    if (chanceControl.ChanceStructureComponentModel != null)
                    {
                        chanceControl.ChanceViewModelConstruct(dataGridViewChanceReport,
                                                               chanceControl.ChanceStructureComponentModel);
                        pictureBoxChance.Enabled = true;
                    }

                }
                else
                {
                    clearReportView();
                }
            }
            else
            {
                clearReportView();
            }
        }

        /// <summary>
        /// Clears every chart in the given array; setFields passes ChartsArray so all six slots
        /// start empty.
        /// </summary>
        private void cleaGraphics(RadChartView[] ChartsArray)
        {
            foreach (var item in ChartsArray)
            {
                ChartUtil.clearChart(item);  
            }
            
        }


        /// <summary>
        /// Returns the report to its designer state: pin removed, labels reset to their placeholder
        /// texts, charts emptied, chance grid cleared and picture disabled. The pin object is kept
        /// so setFields can reuse it.
        /// </summary>
        private void clearReportView()
        {
            if (pinpointMap != null)
                mapUserControl.myMap.Children.Remove(pinpointMap);
            listView = new List<CurvesView>();
            labelTypeReport.Text = "Type";
            labelBasinReport.Text = "";
            labelBlockReport.Text = "";
            labelPlayReport.Text = "";
            labelRegionReport.Text = "";
            labelOperatorReport.Text = "";
            labelCompanyReport.Text = "";
            labelConsortiumReport.Text = "";
            labelPartnerReport.Text = "";
            labelFormationReport.Text = "";
            labelReservoirReport.Text = "";
            labelTerrainReport.Text = "";
            labelWaterDepthReport.Text = "";
            labelElevationReport.Text = "";
            labelLatitudeReport.Text = "";
            labelLongitudeReport.Text = "";
            labelLastModificationReport.Text = "Last Modification:";
            labelLatLonReport.Text = "0,0 ; 0,0";
            labelNameAssetReport.Text = "ASSET INFORMATION";



            ChartUtil.clearChart(plotSimulation5);
            ChartUtil.clearChart(plotSimulation3);
            ChartUtil.clearChart(plotSimulation6);
            ChartUtil.clearChart(plotSimulation4);
            ChartUtil.clearChart(plotSimulation1);
            ChartUtil.clearChart(plotSimulation2);



            // Chance rows are removed; report grid rows are kept but blanked below.
            dataGridViewChanceReport.Rows.Clear();
            pictureBoxChance.Enabled = false;
            // Only the first three columns of each existing row are blanked, so the report grid
            // needs at least three columns whenever it has rows.
            for (int k = 0; k < dataGridViewReport.Rows.Count; k++)
            {
                dataGridViewReport[0, k].Value = "";
                dataGridViewReport[1, k].Value = "";
                dataGridViewReport[2, k].Value = "";
            }
        }



        /// <summary>
        /// Builds the designer controls, then prepares the hosted map. InitializeComponent must
        /// come first because mapUserControl is created there.
        /// </summary>
        private void init()
        {
            InitializeComponent();


            // Credential failures show up through this event, not as an exception.
            mapUserControl.myMap.LoadingError += myMap_LoadingError;
            mapUserControl.myMap.CredentialsProvider = new ApplicationIdCredentialsProvider(AppGlobals.BingLicense);
            mapUserControl.myMap.MouseEnter += onMapEnter;
            // Block and field layers are added only when a map service is configured. Adding them
            // after construction puts them beneath the asset pin that setFields adds later.
            if (AppGlobals.ServicoMapas != null)
            {

                var maplayer = new MapLayer();
                AppGlobals.ServicoMapas.setBlocoMap(maplayer, false);
                mapUserControl.myMap.Children.Add(maplayer);
                var mapCampolayer = new MapLayer();
                AppGlobals.ServicoMapas.setCampoMap(mapCampolayer, false);
                mapUserControl.myMap.Children.Add(mapCampolayer);
            }

        }

        /// <summary>
        /// Only invalid credentials are handled: the map is hidden and subscribers to
        /// BingCredentials are told. Any other loading error is left to the map control.
        /// </summary>
        private void myMap_LoadingError(object sender, LoadingErrorEventArgs e)
        {
            if (e.LoadingException is Microsoft.Maps.MapControl.WPF.Core.CredentialsInvalidException)
            {
                mapUserControl.Visibility = System.Windows.Visibility.Hidden;
                if (BingCredentials != null)
                {
                    BingCredentials(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Focuses the hosted map when the pointer enters it, so it gets keyboard input without a
        /// click first.
        /// </summary>
        private void onMapEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            mapUserControl.myMap.Focus();
        }
        
        /// <summary>
        /// Shows a description that matches the type text exactly, in either upper case or title
        /// case. Any other text, such as the placeholder "Type", shows nothing.
        /// </summary>
        public void MakeTooltipAssetType(System.Windows.Forms.ToolTip tooltipAssetType, string type, Point point, IWin32Window window)
        {

            switch (type)
            {
                // setFields upper-cases the type text, so these upper-case cases are the ones that
                // normally match after a report is loaded.
                case "LEADS":
                    tooltipAssetType.Show("Leads assets are related to the study of potential accumulations, currently less\n"+
                                              "defined than a Prospect asset. Means that there has to be more studies so that\n"+
                                              "they can become active Prospect", window, point);
                    break;
                case "PROSPECT":
                    tooltipAssetType.Show("Prospect assets are related whit the study of a potential hydrocarbon\n" +
                                              "accumulation well defined for drilling.", window, point);
                    break;
                case "DISCOVERY":
                    tooltipAssetType.Show("A Discovery is\u00A0a petroleum deposit, or several petroleum deposits combined,\n"+
                                              "discovered in the same well, and which testing, sampling or logginghave shown\n" +
                                              "probably contain mobile petroleum. The definition covers both commercial\n" +
                                              "and technical discoveries. The discovery receives the status of a field, or becomes\n"+
                                              "part of an existing field when a Plan for Development and Operation (PDO)\n"+
                                              "is approved by the authorities ", window, point);
                    break;
                case "FIELD":
                    tooltipAssetType.Show("A Field is one discovery, or a number of concentrated discoveries, which the licensees\n"+
                                              "have decided to develop and for which the authorities have approved, or granted exemption for,\n"+
                                              " a Plan for Development and Operation (PDO).", window, point);
                    break;
                // Title-case cases repeat the same texts for type strings that were not
                // upper-cased.
                case "Leads":
                    tooltipAssetType.Show("Leads assets are related to the study of potential accumulations, currently less\n" +
                                              "defined than a Prospect asset. Means that there has to be more studies so that\n" +
                                              "they can become active Prospect", window, point);
                    break;
                case "Prospect":
                    tooltipAssetType.Show("Prospect assets are related whit the study of a potential hydrocarbon\n" +
                                              "accumulation well defined for drilling.", window, point);
                    break;
                case "Discovery":
                    tooltipAssetType.Show("A Discovery is\u00A0a petroleum deposit, or several petroleum deposits combined,\n" +
                                              "discovered in the same well, and which testing, sampling or logginghave shown\n" +
                                              "probably contain mobile petroleum. The definition covers both commercial\n" +
                                              "and technical discoveries. The discovery receives the status of a field, or becomes\n" +
                                              "part of an existing field when a Plan for Development and Operation (PDO)\n" +
                                              "is approved by the authorities ", window, point);
                    break;
                case "Field":
                    tooltipAssetType.Show("A Field is one discovery, or a number of concentrated discoveries, which the licensees\n" +
                                              "have decided to develop and for which the authorities have approved, or granted exemption for,\n" +
                                              " a Plan for Development and Operation (PDO).", window, point);
                    break;
            }
        }

        /// <summary>
        /// The tooltip appears while the button is pressed and is hidden again in MouseUp.
        /// </summary>
        private void labelTypeReport_MouseDown(object sender, MouseEventArgs e)
        {
            MakeTooltipAssetType(tooltipAssetType, labelTypeReport.Text, e.Location, this);


        }

        /// <summary>
        /// Hides the tooltip shown on MouseDown; both use this control as the window.
        /// </summary>
        private void labelTypeReport_MouseUp(object sender, MouseEventArgs e)
        {
            tooltipAssetType.Hide(this);
        }

        private void dataGridViewReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
