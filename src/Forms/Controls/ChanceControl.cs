/*
 * Shows a prospect's chance-of-success components in a grid, lets the user type factor values, and
 * keeps the component list and the computed success figures in step with those edits. The
 * oldStructure flag picks one of two layouts. When false there is one row per component, with a
 * percentage in column 2. When true there are item rows, a minimum-factor row per component, and
 * summary rows with an override. ChanceViewModelConstruct builds the rows from the
 * ChanceStructureComponentModel list. A cell edit goes through dataGridViewChance_CellEndEdit into
 * setChanceViewModelValues, which writes into that same list and rewrites the computed cells.
 * iniControls must supply the rock-volume, simulation and report controls before setModel, because
 * both setModel and the row builders dereference them.
 */
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Properties;
using HCCalc.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HCCalc.Forms.Controls
{
    public partial class ChanceControl : UserControl
    {
        #region variables

        /// <summary>
        /// The component list that the grid is built from and that cell edits write back into. The
        /// builders read this field even when another list is passed in as a parameter.
        /// </summary>
        public List<ChanceStructureComponentViewModel> ChanceStructureComponentModel;

        /// <summary>
        /// The setup form last opened by the Setup Parameters button. Each click replaces it with a
        /// new form.
        /// </summary>
        public FormChanceStructure FormChanceStructure;

        /// <summary>
        /// Supplies the NetPay, Area and GRV curves and their units shown in column 1. It is set
        /// only through iniControls; when it is null, only the percentile label is shown.
        /// </summary>
        public RockVolumeControl rockVolumeControl { get; private set; }

        /// <summary>
        /// Its simulationViewModel supplies the Equivalent and Reserve percentile totals.
        /// addComponent reads simulationControl.simulationViewModel without checking the control
        /// itself for null, so this must be set before any grid with those component types is
        /// built.
        /// </summary>
        public SimulationControl simulationControl { get; private set; }

        /// <summary>
        /// setModel dereferences this without a null check, so it must be set before setModel runs.
        /// </summary>
        public ReportControl reporControl { get; private set; }

        /// <summary>
        /// Selects both the layout and the edit rules. False gives one row per component, with a
        /// CHANCE (%) column holding percentages from 0 to 100 that are divided by 100 before
        /// multiplying. True gives component, item and MINIMUM FACTOR rows plus three summary rows,
        /// and the ratings are multiplied as they stand.
        /// </summary>
        public bool oldStructure = false;

        public bool simulation = false;

        /// <summary>
        /// The overall success as a fraction before any user override, obtained by multiplying all
        /// the components' factors. The summary rows display it multiplied by 100 and followed by "
        /// %".
        /// </summary>
        public double FinalSuccesNotUserSeted;

        public ChanceControl chanceControl { get; set; }

        /// <summary>
        /// An optional callback raised after every cell edit and after Clear Values. When it is
        /// null, no one is notified.
        /// </summary>
        public EventHandler changeFieldEvent;

        #endregion variables

        #region Constructor

        public ChanceControl()
        {
            // Creates the grid, the buttons, the picture and the labels. The grid has no columns
            // until ChanceViewModelConstruct adds them.
            InitializeComponent();
        }

        #endregion Constructor

        #region Métodos Publicos

        /// <summary>
        /// Turns editing on or off for the grid, the Setup Parameters button and the picture. The
        /// Clear Values button keeps its current state.
        /// </summary>
        public void enableFields(bool enable)
        {
            dataGridViewChance.Enabled = enable;
            ButtonSetup.Enabled = enable;
            pictureBox1.Enabled = enable;
        }

        /// <summary>
        /// Stores the sibling controls that supply curve values, simulation totals and the report
        /// link. Call this before setModel, because setModel and addComponent dereference them.
        /// </summary>
        public void iniControls(RockVolumeControl rockVolumeControl,
                                SimulationControl simulationControl,
                                ReportControl reporControl)
        {
            this.rockVolumeControl = rockVolumeControl;
            this.simulationControl = simulationControl;
            this.reporControl = reporControl;
        }

        #endregion Métodos Publicos

        #region Métodos Privados

        /// <summary>
        /// Writes one component's minimum factor. In the one-row layout it adds no row; it fills
        /// column 2 of the last grid row, which is the row addComponent has just added, so the two
        /// calls must stay paired in that order. In the item layout it appends a MINIMUM FACTOR
        /// row. That row is editable when JustComponent is true and is otherwise read-only, with
        /// its value derived from the items.
        /// </summary>
        private void addMinValueRow(DataGridView DataGridView, ChanceStructureComponentViewModel component, bool JustComponent = false)
        {
            if (!oldStructure)
            {
                // Taking IndexOf of the last row simply gives Rows.Count - 1, that is, the
                // component row just appended.
                int rowIndex = DataGridView.Rows.IndexOf(DataGridView.Rows[DataGridView.Rows.Count - 1]);
                DataGridViewRow row = DataGridView.Rows[rowIndex];
                // A factor of 0, or any value outside (0, 100], leaves the cell empty instead of
                // showing a number.
                if (component.Minim_Factor > 0 && component.Minim_Factor <= 100)
                {
                    row.Cells[2].Value = component.Minim_Factor.ToString();
                }

                return;
            }
            int i = DataGridView.Rows.Add();
            DataGridViewRow row2 = DataGridView.Rows[i];
            // The item-layout edit and clear code recognise this row by its exact "MINIMUM FACTOR"
            // text, so the label must stay the same in all three places.
            row2.Cells[0].Value = "MINIMUM FACTOR";
            row2.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            row2.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
            row2.Cells[0].ReadOnly = true;
            // JustComponent is true when the component has no items, so the user types its factor
            // directly into this row. setChanceViewModelValues finds the component by walking up
            // to the component row directly above.
            if (JustComponent)
            {
                row2.Cells[1].ReadOnly = false;
                row2.Cells[1].Style.BackColor = System.Drawing.Color.White;
                if (component.Minim_Factor > 0 && component.Minim_Factor <= 100)
                {
                    row2.Cells[1].Value = component.Minim_Factor.ToString();
                }
            }
            else
            {
                // With items, the row is read-only and shows the smallest item value in (0, 100];
                // zeros count as unset and are skipped. For example, items 0.7, 0 and 0.4 give
                // 0.4, which is also stored in Minim_Factor.
                row2.Cells[1].ReadOnly = true;
                row2.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
                List<double> list = new List<double>();
                foreach (ChanceStructureItemViewModel items in component.ItemsViewModel)
                {
                    if (items.value > 0 && items.value <= 100)
                    {
                        list.Add(items.value);
                    }
                }
                // When no item has a value in range, the cell shows "0" but Minim_Factor keeps
                // whatever value it already held.
                if (list.Count > 0)
                {
                    row2.Cells[1].Value = list.Min().ToString();
                    component.Minim_Factor = list.Min();
                }
                else
                {
                    row2.Cells[1].Value = "0";
                }
            }
        }

        /// <summary>
        /// Appends the row that names a component. Column 1 shows which percentile the component
        /// refers to, plus that percentile's current value and unit when they are available.
        /// type_param picks the source: simulation totals for Equivalent and Reserve, rock-volume
        /// curves for NetPay, Area and GRV. prob_param picks the percentile. Column 1 is always set
        /// read-only.
        /// </summary>
        private void addComponent(DataGridView DataGridView, ChanceStructureComponentViewModel component)
        {
            // One-row layout. Column 2 of this row is never set read-only, so it is the cell where
            // the user types the component's chance.
            if (!oldStructure)
            {
                int i_aux = DataGridView.Rows.Add();
                DataGridViewRow row_aux = DataGridView.Rows[i_aux];
                row_aux.Cells[0].Value = component.name;
                row_aux.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                row_aux.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                row_aux.Cells[0].ReadOnly = true;

                // Example: type_param "Reserve" and prob_param "P10", with a loaded simulation,
                // give "P10 Reserve:", then a line break, then the P10 reserve total to two
                // decimals followed by the unit text from ViewUtil.getUnit(13).
                switch (component.type_param)
                {
                    // An unknown type_param or prob_param leaves column 1 empty.
                    case "Equivalent":
                        // When no simulation result is loaded, only the percentile label appears,
                        // without a value.
                        if (simulationControl.simulationViewModel != null)
                        {
                            switch (component.prob_param)
                            {
                                // Each P case reads the simulation total of the same name. Because
                                // of the "#.00" format, a total below 1 is shown without a leading
                                // zero.
                                case "P01":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p01EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P10":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p10EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P50":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p50EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P90":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p90EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P99":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p99EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;
                            }
                        }
                        else
                            row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":";
                        break;

                    // Same pattern as Equivalent, but it reads the pXXReserv totals instead of the
                    // equivalent totals.
                    case "Reserve":
                        if (simulationControl.simulationViewModel != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p01Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P10":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p10Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P50":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p50Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P90":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p90Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P99":
                                    row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":" + "\n" + "  " + simulationControl.simulationViewModel.p99Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;
                            }
                        }
                        else row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":";
                        break;

                    // The curve getter is called once for the null test and again for the value. A
                    // null curve gives just the label.
                    case "NetPay":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    // GetP receives the percentile number that matches prob_param:
                                    // 1 for P01, 10 for P10, and so on up to 99.
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P10":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P50":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P90":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P99":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;
                            }
                        }
                        else row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":";
                        break;

                    // Reads the area curve and its unit. When there is no rock-volume control,
                    // this case alone adds the "Confidence of " prefix in this layout.
                    case "Area":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P10":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P50":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P90":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P99":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;
                            }
                        }
                        else row_aux.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;

                    // Reads the GRV curve via getCurveFromAreaGrv and takes its unit from
                    // getUnitAreaGrv.
                    case "GRV":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P10":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P50":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P90":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P99":
                                    row_aux.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? component.prob_param + " " + component.type_param + ":" : component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;
                            }
                        }
                        else row_aux.Cells[1].Value = component.prob_param + " " + component.type_param + ":";
                        break;
                }
                // Column 1 holds computed text, so the user can never edit it. It is shaded beige
                // like the other computed cells.
                row_aux.Cells[1].ReadOnly = true;
                row_aux.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
            }
            else
            {
                // Item layout. The text is the same as in the one-row layout, except every label
                // starts with "Confidence of ". Column 2 does not exist here.
                int i = DataGridView.Rows.Add();
                DataGridViewRow row = DataGridView.Rows[i];
                row.Cells[0].Value = component.name;
                row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                row.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                row.Cells[0].ReadOnly = true;
                switch (component.type_param)
                {
                    case "Equivalent":
                        // As in the one-row layout, this dereferences simulationControl, so
                        // iniControls must have run first.
                        if (simulationControl.simulationViewModel != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p01EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P10":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p10EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P50":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p50EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P90":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p90EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P99":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p99EquivTotal.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;
                            }
                        }
                        else
                            row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;

                    case "Reserve":
                        if (simulationControl.simulationViewModel != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p01Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P10":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p10Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P50":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p50Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P90":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p90Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;

                                case "P99":
                                    row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + simulationControl.simulationViewModel.p99Reserv.ToString("#.00") + " " + ViewUtil.getUnit(13);
                                    break;
                            }
                        }
                        else row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;

                    // The curve is read twice per case; if it is null, only the "Confidence of"
                    // label is written.
                    case "NetPay":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P10":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P50":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P90":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;

                                case "P99":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromNetpay() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromNetpay().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitNetpay();
                                    break;
                            }
                        }
                        else row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;

                    case "Area":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P10":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P50":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P90":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;

                                case "P99":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromArea() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromArea().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitArea();
                                    break;
                            }
                        }
                        else row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;

                    case "GRV":
                        if (rockVolumeControl != null)
                        {
                            switch (component.prob_param)
                            {
                                case "P01":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(1).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P10":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(10).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P50":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(50).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P90":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(90).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;

                                case "P99":
                                    row.Cells[1].Value = this.rockVolumeControl.getCurveFromAreaGrv() == null ? "Confidence of " + component.prob_param + " " + component.type_param + ":" : "Confidence of " + component.prob_param + " " + component.type_param + ":" + "\n" + " " + this.rockVolumeControl.getCurveFromAreaGrv().GetP(99).ToString("#.00") + " " + this.rockVolumeControl.getUnitAreaGrv();
                                    break;
                            }
                        }
                        else row.Cells[1].Value = "Confidence of " + component.prob_param + " " + component.type_param + ":";
                        break;
                }
                // Column 1 of component rows is read-only, so any edit in that column must be on
                // an item row, a MINIMUM FACTOR row or the override row.
                row.Cells[1].ReadOnly = true;
                row.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
            }
        }

        /// <summary>
        /// Appends one item row under its component. Item rows must follow the component row
        /// directly, because setChanceViewModelValues maps an edited row to the item index r - i -
        /// 1 from that position. Column 1 stays editable.
        /// </summary>
        private void addItem(DataGridView dataGridView, ChanceStructureItemViewModel item)
        {
            int i = dataGridView.Rows.Add();
            DataGridViewRow row = dataGridView.Rows[i];
            row.Cells[0].Value = item.name;
            row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Any value in [0, 100] is shown here, including 0. The MINIMUM FACTOR row, by
            // contrast, skips zeros.
            if (item.value >= 0 && item.value <= 100)
                row.Cells[1].Value = item.value;
        }

        /// <summary>
        /// Appends the summary rows after all component rows and computes the success product from
        /// every component's Minim_Factor in the field list. The one-row layout adds a single
        /// GEOLOGIC CHANCE SUCCESS row. The item layout adds three rows in a fixed order: the
        /// components product, the editable OVERRIDE, and FINAL. setChanceViewModelValues relies on
        /// OVERRIDE being second to last and FINAL last.
        /// </summary>
        private void addLastRows(DataGridView DataGridView, List<ChanceStructureComponentViewModel> ComponentsList)
        {
            if (!oldStructure)
            {
                int i = DataGridView.Rows.Add();
                DataGridViewRow row = DataGridView.Rows[i];
                // setChanceViewModelValues finds this row by its exact text to write the
                // recomputed product into column 2.
                row.Cells[0].Value = "GEOLOGIC CHANCE SUCCESS";
                row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                row.Cells[0].ReadOnly = true;
                row.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                row.Cells[1].ReadOnly = true;
                row.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
                row.Cells[2].ReadOnly = true;
                row.Cells[2].Style.BackColor = System.Drawing.Color.Beige;
                double factorTotal = 1;

                if (ChanceStructureComponentModel.Count > 0)
                {
                    foreach (ChanceStructureComponentViewModel component in ChanceStructureComponentModel)
                    {
                        // Factors are percentages in this layout, so each one is divided by 100.
                        // For example, 80 and 50 give 0.8 × 0.5 = 0.4, shown as "40.00 %". Any
                        // component at 0 makes the total 0.
                        factorTotal = factorTotal * (component.Minim_Factor / 100);
                    }

                    FinalSuccesNotUserSeted = factorTotal;

                    row.Cells[2].Value = ((FinalSuccesNotUserSeted * 100).ToString("0.00") + " %");
                }
                else
                    row.Cells[2].Value = "";
                return;
            }
            // Three passes add the three summary rows in a fixed order: product, override, final.
            for (int pass = 0; pass < 3; pass++)
            {
                int i = DataGridView.Rows.Add();
                DataGridViewRow row = DataGridView.Rows[i];
                switch (pass)
                {
                    case 0:
                        row.Cells[0].Value = "EXPLORATION PROSPECT Chance of Success (components)";
                        row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        row.Cells[0].ReadOnly = true;
                        row.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                        row.Cells[1].ReadOnly = true;
                        row.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
                        double factorTotal = 1;

                        if (ChanceStructureComponentModel.Count > 0)
                        {
                            foreach (ChanceStructureComponentViewModel component in ChanceStructureComponentModel)
                            {
                                // Ratings are fractions in this layout and are multiplied without
                                // scaling. For example, 0.8 and 0.5 give 0.4, shown as "40.00 %".
                                // The "#.00" format drops the leading zero, so a product of 0.005
                                // shows as ".50 %".
                                factorTotal = factorTotal * component.Minim_Factor;
                            }

                            row.Cells[1].Value = ((factorTotal * 100).ToString("#.00") + " %");
                            // Stored so that FINAL, in the next pass, and any later override
                            // fallback can show the computed product.
                            FinalSuccesNotUserSeted = factorTotal;
                        }
                        else
                            row.Cells[1].Value = "";
                        break;

                    case 1:
                        row.Cells[0].Value = "EXPLORATION PROSPECT Chance of Success OVERRIDE";
                        row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        row.Cells[0].ReadOnly = true;
                        row.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                        // The override is the only editable summary cell. It starts empty, so
                        // FINAL first shows the computed product.
                        row.Cells[1].ReadOnly = false;
                        row.Cells[1].Style.BackColor = System.Drawing.Color.White;
                        break;

                    case 2:
                        // FINAL shows the product stored by pass 0. An override only takes effect
                        // once the user edits the override row.
                        row.Cells[0].Value = "FINAL Chance of Success";
                        row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        row.Cells[0].ReadOnly = true;
                        row.Cells[0].Style.BackColor = System.Drawing.Color.Beige;
                        row.Cells[1].ReadOnly = true;
                        row.Cells[1].Style.BackColor = System.Drawing.Color.Beige;
                        if (ChanceStructureComponentModel.Count > 0)
                            row.Cells[1].Value = ((FinalSuccesNotUserSeted * 100).ToString("#.00") + " %");
                        else
                            row.Cells[1].Value = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the given grid from scratch. It clears the rows and columns, adds the columns
        /// for the current layout, adds rows for each component in the
        /// ChanceStructureComponentModel field, and then adds the summary rows. It serves both this
        /// control's own grid and a report grid, and in both cases it changes this control's label1
        /// and labelFactors.
        /// </summary>
        public void ChanceViewModelConstruct(DataGridView DataGridView, List<ChanceStructureComponentViewModel> ChanceStructureModel)
        {
            DataGridView.Rows.Clear();
            // Update repaints the emptied grid before the new rows are added.
            DataGridView.Update();
            // Keeps the row headers narrow and fixed in width, because the rows carry no header
            // content.
            DataGridView.RowHeadersWidth = 10;
            DataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            if (!oldStructure)
            {
                // The critical-factor labels are filled only in the item layout, so they are
                // hidden here.
                label1.Visible = false;
                labelFactors.Visible = false;
                DataGridView.Columns.Clear();
                DataGridView.Columns.Add("Factors", "FACTORS");
                DataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Column 1 carries the percentile text from addComponent and is read-only on every
                // row in this layout.
                DataGridView.Columns.Add("ConfidanceOf", "CONFIDENCE OF");
                DataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

                DataGridView.Columns.Add("Chance", "CHANCE (%)");
                DataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Each component produces exactly one row, because addMinValueRow writes into the
                // row addComponent added. The row index therefore equals the component's index in
                // the list, and setChanceViewModelValues relies on this when it resets a factor by
                // row.
                foreach (ChanceStructureComponentViewModel component in ChanceStructureComponentModel)
                {
                    addComponent(DataGridView, component);//add component row "BASIN EVALUATION GROUP"
                    addMinValueRow(DataGridView, component);//add component row "MINIMUM FACTOR"
                }
                addLastRows(DataGridView, ChanceStructureModel);
            }
            else
            {
                DataGridView.Columns.Clear();
            
           // Two columns: names and labels in column 0, ratings in column 1. The ratings header
           // announces values from 0 to 1.
           DataGridView.Columns.Add("Factors", "EXPLORATION PROSPECT Chance of Success (components)");
                DataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridView.Columns.Add("Ratings", "Ratings (0,00 - 1,00)");
                DataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The row order for each component is: the component row, its item rows, then
                // MINIMUM FACTOR. The edit logic finds a row's component by walking up to the
                // nearest row whose text is a component name.
                foreach (ChanceStructureComponentViewModel component in ChanceStructureComponentModel)
                {
                    addComponent(DataGridView, component);//add component row "BASIN EVALUATION GROUP"

                    //if there are items in this component, set the items names in rows
                    if (component.ItemsViewModel.Count > 0)
                    {
                        foreach (ChanceStructureItemViewModel item in component.ItemsViewModel)
                        {
                            addItem(DataGridView, item);// add items cells
                        }
                        addMinValueRow(DataGridView, component);
                    }
                    else//Just a component with a value set by the user
                    {
                        // A component without items gets an editable MINIMUM FACTOR row holding
                        // its own factor.
                        addMinValueRow(DataGridView, component, true);
                    }
                }
                addLastRows(DataGridView, ChanceStructureModel);
                // GetCriticalFactor returns null when no component has a factor strictly between 0
                // and 1. In that case the label keeps its earlier text.
                if (GetCriticalFactor(ChanceStructureComponentModel) != null)
                {
                    labelFactors.Text = "";
                    // Each critical component name goes on its own line of the label.
                    foreach (string item in GetCriticalFactor(ChanceStructureComponentModel))
                    {
                        labelFactors.Text += item + Environment.NewLine;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the given component's name into column 0 of every row of the grid, overwriting
        /// all labels.
        /// </summary>
        private void UpdateComponent(DataGridView DataGridView, ChanceStructureComponentViewModel component)
        {
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                int i = row.Index;
                DataGridView.Rows[i].Cells[0].Value = component.name;
            }
        }

        #endregion Métodos Privados

        /// <summary>
        /// Fills a report grid with the same layout and rows as this control's own grid, built from
        /// the ChanceStructureComponentModel field. Nothing happens while that field is null.
        /// </summary>
        public void setModelReport(DataGridView dataGridViewChanceReport, List<ChanceStructureComponentViewModel> chanceStructureModel)
        {
            if (ChanceStructureComponentModel != null)
            {
                this.ChanceViewModelConstruct(dataGridViewChanceReport, this.ChanceStructureComponentModel);
            }
        }

        /// <summary>
        /// Adopts a new component list and rebuilds this control's grid from it. A null list leaves
        /// the grid unchanged.
        /// </summary>
        public void setModel(List<ChanceStructureComponentViewModel> chanceStructureModel)
        {
            this.ChanceStructureComponentModel = chanceStructureModel;
            // Points the report control at this instance. This is why reporControl must already be
            // set by iniControls.
            this.reporControl.chanceControl = this;
            this.reporControl.chanceControl.ChanceStructureComponentModel = this.ChanceStructureComponentModel;
            if (ChanceStructureComponentModel != null)
            {
                this.ChanceViewModelConstruct(dataGridViewChance, this.ChanceStructureComponentModel);
            }
        }

        /// <summary>
        /// Applies one edited cell to the component list and refreshes the computed cells. It
        /// handles only column 2 in the one-row layout and column 1 in the item layout, and only
        /// when that cell is editable and non-null. Edits in other columns change only the grid
        /// text.
        /// </summary>
        private void setChanceViewModelValues(List<ChanceStructureComponentViewModel> ChanceStructureModel, int c, int r)
        {
            if (!oldStructure)
            {
                if (c == 2) // Preenchimento pelo usuario
                {
                    if (!dataGridViewChance[c, r].ReadOnly && dataGridViewChance[c, r].Value != null)
                    {
                        double minValueAux = -1;
                        bool TryParse = true;
                        // The "%" is stripped, so an entry typed as "75%" is read as 75.
                        string minValueStr = dataGridViewChance[c, r].Value.ToString().Replace("%", "");
                        try
                        {
                            TryParse = double.TryParse(minValueStr, out minValueAux);//verifica se a entrada snumero
                        }
                        catch (ArgumentException ae)
                        {
                        }
                        if (TryParse && Convert.ToDouble(minValueStr) >= 0 && Convert.ToDouble(minValueStr) <= 100)//verifica se o numero esta no intervalo
                        {
                            // The component names gathered here are used to recognise component
                            // rows by their column 0 text.
                            List<string> nomesComponet = new List<string>();
                            foreach (ChanceStructureComponentViewModel chanceComponent in this.ChanceStructureComponentModel) // salva os nomes de todos os componentes
                            {
                                nomesComponet.Add(chanceComponent.name);
                            }
                            // Walks upward from the edited row until column 0 holds a component
                            // name. In this layout the edited row is itself the component row, so
                            // the first test already matches.
                            for (int i = r; i <= r; i--)//acha a linha do componente pai, que contem uma celula com nome correspondente a um dos nomes presentes in nomesComponents
                            {
                                if (nomesComponet.Contains(dataGridViewChance[0, i].Value.ToString()))//acha o nome na linha pai
                                {
                                    foreach (ChanceStructureComponentViewModel chanceComponent in this.ChanceStructureComponentModel)
                                    {
                                        if (chanceComponent.name == dataGridViewChance[0, i].Value.ToString())
                                        {
                                            // The typed percentage becomes the component's factor,
                                            // and the component is flagged as updated.
                                            chanceComponent.Minim_Factor = Convert.ToDouble(minValueStr);//set valor de Min_Factor
                                            chanceComponent.update = true;
                                            double factorTotal = 1;
                                            // Recomputes the product over all components and
                                            // writes it into the GEOLOGIC CHANCE SUCCESS row. For
                                            // example, 90, 50 and 40 give 0.9 × 0.5 × 0.4 = 0.18,
                                            // shown as "18.00 %".
                                            for (int row = 0; row < dataGridViewChance.Rows.Count; row++)
                                            {
                                                if (dataGridViewChance[0, row].Value.ToString() == "GEOLOGIC CHANCE SUCCESS")//linha de saida
                                                {
                                                    foreach (ChanceStructureComponentViewModel component in this.ChanceStructureComponentModel)
                                                    {
                                                        factorTotal = factorTotal * (component.Minim_Factor / 100);
                                                    }
                                                    dataGridViewChance[2, row].Value = ((factorTotal * 100).ToString("0.00") + " %");
                                                    FinalSuccesNotUserSeted = factorTotal;
                                                }
                                            }
                                        }
                                    }
                                    // Stops after the first component row found above the edit.
                                    break;
                                }
                            }
                        }
                        else//numero fora do intervalo, seta Min_Factor como 0
                        {
                            // Non-numeric or out-of-range input clears the cell and zeroes the
                            // component at the same index as the row. This works because each
                            // component occupies exactly one row in this layout.
                            dataGridViewChance[2, r].Value = "";
                            this.ChanceStructureComponentModel[r].Minim_Factor = 0;
                        }
                    }
                }
            }
            else //structure nova
            {
                // Item layout, where oldStructure is true. Here only column 1 carries user values.
                if (c == 1) // Preenchimento pelo usuario
                {
                    if (!dataGridViewChance[c, r].ReadOnly && dataGridViewChance[c, r].Value != null)
                    {
                        double minValueAux = -1;
                        bool TryParse = true;
                        string minValueStr = dataGridViewChance[c, r].Value.ToString().Replace("%", "");
                        try
                        {
                            TryParse = double.TryParse(minValueStr, out minValueAux);//verifica se a entrada snumero
                        }
                        catch (ArgumentException ae)
                        {
                        }
                        // The last condition excludes the OVERRIDE row, at index Rows.Count - 2,
                        // which the next branch handles.
                        if (TryParse && Convert.ToDouble(minValueStr) >= 0 && Convert.ToDouble(minValueStr) <= 100 && (r + 1 != dataGridViewChance.Rows.Count - 1))//verifica se o numero esta no intervalo
                        {
                            List<string> nomesComponet = new List<string>();
                            foreach (ChanceStructureComponentViewModel chanceComponent in this.ChanceStructureComponentModel) // salva os nomes de todos os componentes
                            {
                                nomesComponet.Add(chanceComponent.name);
                            }
                            // Walks up from the edited row to the nearest component-name row. That
                            // is the item's parent, or, for a component without items, the
                            // component row just above its MINIMUM FACTOR row.
                            for (int i = r; i <= r; i--)//acha a linha do componente pai, que contem uma celula com nome correspondente a um dos nomes presentes in nomesComponents
                            {
                                if (nomesComponet.Contains(dataGridViewChance[0, i].Value.ToString()))//acha o nome na linha pai
                                {
                                    foreach (ChanceStructureComponentViewModel chanceComponent in this.ChanceStructureComponentModel)
                                    {
                                        if (chanceComponent.name == dataGridViewChance[0, i].Value.ToString())//acho o component que esta na mesma  linha que o item modificado
                                        {
                                            // If the component has items, the edited row must be
                                            // one of its item rows, since its MINIMUM FACTOR row
                                            // is then read-only.
                                            if (chanceComponent.ItemsViewModel.Count > 0)//Alterando um valor de item
                                            {
                                                // The item index is the offset below the component
                                                // row, minus one. For example, with the component at
                                                // row 4 and items at rows 5 to 7, editing row 6
                                                // gives i = 4 and index 6 - 4 - 1 = 1.
                                                chanceComponent.ItemsViewModel[r - i - 1].value = Convert.ToDouble(minValueStr);//Atribuindo valor ao Item do  ComponentItemList

                                                chanceComponent.ItemsViewModel[r - i - 1].Update = true;//faz o componente do grupo ser atualizado
                                                chanceComponent.update = true;//faz o componente do grupo ser atualizado
                                                // The component's factor becomes the smallest
                                                // non-zero item value, so typing 0 for an item
                                                // removes it from the minimum.
                                                chanceComponent.Minim_Factor = GetComponentMinFactor(chanceComponent);//Retorna o Minimo, Seta o valor na tabela na estrutura de componente que possui itens

                                                // The first MINIMUM FACTOR row at or below the edit
                                                // belongs to this component, because it closes this
                                                // component's item rows.
                                                for (int row = r; row < dataGridViewChance.Rows.Count; row++)
                                                {
                                                    if (dataGridViewChance[0, row].Value.ToString() == "MINIMUM FACTOR")
                                                    {
                                                        dataGridViewChance[1, row].Value = chanceComponent.Minim_Factor.ToString();
                                                        break;
                                                    }
                                                }

                                                // factorTotal is filled at the product row, which
                                                // comes before FINAL, so FINAL reads the current
                                                // product within the same loop.
                                                double factorTotal = 1;
                                                for (int row = 0; row < dataGridViewChance.Rows.Count; row++)
                                                {
                                                    if (dataGridViewChance[0, row].Value.ToString() == "EXPLORATION PROSPECT Chance of Success (components)")
                                                    {
                                                        foreach (ChanceStructureComponentViewModel component in this.ChanceStructureComponentModel)
                                                        {
                                                            factorTotal = factorTotal * component.Minim_Factor;
                                                        }
                                                        dataGridViewChance[1, row].Value = ((factorTotal * 100).ToString("#.00") + " %");
                                                        FinalSuccesNotUserSeted = factorTotal;
                                                    }
                                                    else if (dataGridViewChance[0, row].Value.ToString() == "FINAL Chance of Success")
                                                    {
                                                        // row - 1 is the OVERRIDE row. A missing, empty or
                                                        // "0" override means FINAL shows the computed
                                                        // product.
                                                        if (dataGridViewChance[1, row - 1].Value == null || dataGridViewChance[1, row - 1].Value.ToString() == "" || dataGridViewChance[1, row - 1].Value.ToString() == "0")
                                                        {
                                                            dataGridViewChance[1, row].Value = ((factorTotal * 100).ToString("#.00") + " %");
                                                            FinalSuccesNotUserSeted = factorTotal;
                                                        }
                                                        else
                                                        {
                                                            // Otherwise FINAL shows the override multiplied by
                                                            // 100, so an override of 0.35 appears as "35.00 %".
                                                            // FinalSuccesNotUserSeted keeps the computed
                                                            // product.
                                                            double overRide = Convert.ToDouble(dataGridViewChance[1, row - 1].Value.ToString().Replace("%", ""));
                                                            dataGridViewChance[1, row].Value = ((overRide * 100).ToString("#.00") + " %");
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without items, the typed value is the component's
                                                // factor itself. The loop below then refreshes the
                                                // product and FINAL rows in the same way as the item
                                                // branch.
                                                chanceComponent.Minim_Factor = Convert.ToDouble(minValueStr);//Atribuindo valor ao Item do  ComponentItemList
                                                chanceComponent.update = true;//faz o componente do grupo ser atualizado

                                                double factorTotal = 1;
                                                for (int row = 0; row < dataGridViewChance.Rows.Count; row++)
                                                {
                                                    if (dataGridViewChance[0, row].Value.ToString() == "EXPLORATION PROSPECT Chance of Success (components)")
                                                    {
                                                        foreach (ChanceStructureComponentViewModel component in this.ChanceStructureComponentModel)
                                                        {
                                                            factorTotal = factorTotal * component.Minim_Factor;
                                                        }
                                                        dataGridViewChance[1, row].Value = ((factorTotal * 100).ToString("#.00") + " %");
                                                        FinalSuccesNotUserSeted = factorTotal;
                                                    }
                                                    else if (dataGridViewChance[0, row].Value.ToString() == "FINAL Chance of Success")
                                                    {
                                                        if (dataGridViewChance[1, row - 1].Value == null || dataGridViewChance[1, row - 1].Value.ToString() == "" || dataGridViewChance[1, row - 1].Value.ToString() == "0")
                                                        {
                                                            dataGridViewChance[1, row].Value = ((factorTotal * 100).ToString("#.00") + " %");
                                                            FinalSuccesNotUserSeted = factorTotal;
                                                        }
                                                        else
                                                        {
                                                            double overRide = Convert.ToDouble(dataGridViewChance[1, row - 1].Value.ToString().Replace("%", ""));
                                                            dataGridViewChance[1, row].Value = ((overRide * 100).ToString("#.00") + " %");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        else if (TryParse && Convert.ToDouble(minValueStr) >= 0 && Convert.ToDouble(minValueStr) <= 100 && (r + 1 == dataGridViewChance.RowCount - 1))//Alterando a linha override
                        {
                            // The cell text is re-read, so blank or "0", which CellEndEdit writes
                            // for a cleared cell, falls back to the product.
                            if (dataGridViewChance[1, r].Value == null || dataGridViewChance[1, r].Value.ToString() == "" || dataGridViewChance[1, r].Value.ToString() == "0")
                            {
                                dataGridViewChance[1, r + 1].Value = ((FinalSuccesNotUserSeted * 100).ToString("#.00") + " %");
                            }
                            else
                            {
                                double overRide = Convert.ToDouble(minValueStr);
                                dataGridViewChance[1, r + 1].Value = ((overRide * 100).ToString("#.00") + " %");
                            }
                        }
                        else//numero fora do intervalo
                        {
                            // Any other entry that is not a number from 0 to 100 is blanked, and
                            // the model keeps its earlier value.
                            dataGridViewChance[1, r].Value = "";
                        }
                    }
                }
            }
        }//end setChanceViewModelValues

        //retorna o menor valor não nulo dos items do componente, retorna 0 se nao houver
        private double GetComponentMinFactor(ChanceStructureComponentViewModel Components)
        {
            // For example, item values 0.6, 0 and 0.3 give 0.3. All zeros, or no items, give 0,
            // which then makes the whole product 0.
            List<double> componentMin = new List<double>();
            foreach (ChanceStructureItemViewModel item in Components.ItemsViewModel)
            {
                if (item.value != 0)
                {
                    componentMin.Add(item.value);
                }
            }
            if (componentMin.Count != 0)
            {
                return componentMin.Min();
            }
            else
                return 0;
        }

        /// <summary>
        /// Replaces, rather than adds to, the single callback raised after edits and clears.
        /// </summary>
        public void setFieldChange(EventHandler fieldChange)
        {
            this.changeFieldEvent = fieldChange;
        }

        /// <summary>
        /// Zeroes every item value and every component's Minim_Factor, setting their update flags,
        /// then blanks the value cells in the grid. Rows and labels are kept; only cell contents
        /// change.
        /// </summary>
        public void ClearChanceSubComponents(List<ChanceStructureComponentViewModel> components)
        {
            foreach (ChanceStructureComponentViewModel component in components)
            {
                foreach (ChanceStructureItemViewModel item in component.ItemsViewModel)
                {
                    item.value = 0;
                    item.Update = true;
                }
                component.Minim_Factor = 0;
                component.update = true;
            }
            // One-row layout. Column 2 holds both the typed chances and the GEOLOGIC result, so it
            // is blanked on every row.
            if (!oldStructure)
            {
                for (int i = 0; i < dataGridViewChance.Rows.Count; i++)
                {
                    dataGridViewChance[2, i].Value = "";
                }
            }
            else
            {
                // Item layout. Blanks every editable column-1 cell (items, user-set minimum
                // factors and the override), plus the read-only computed rows picked out by their
                // labels. The percentile text on component rows is left alone.
                for (int i = 0; i < dataGridViewChance.Rows.Count; i++)
                {
                    if (!dataGridViewChance[1, i].ReadOnly)
                    {
                        dataGridViewChance[1, i].Value = "";
                    }
                    else if (dataGridViewChance[0, i].Value.ToString() == "MINIMUM FACTOR" ||
                        dataGridViewChance[0, i].Value.ToString() == "EXPLORATION PROSPECT Chance of Success (components)" ||
                        dataGridViewChance[0, i].Value.ToString() == "FINAL Chance of Success")
                        dataGridViewChance[1, i].Value = "";
                }
            }
        }

        /// <summary>
        /// Names the components that limit success the most: those whose Minim_Factor is the
        /// smallest among factors strictly between 0 and 1. Factors of exactly 0 or 1 never count.
        /// When no factor lies in that range, it returns null rather than an empty list.
        /// </summary>
        public List<string> GetCriticalFactor(List<ChanceStructureComponentViewModel> components)
        {
            List<string> listString = new List<string>();
            List<double> factorList = new List<double>();
            foreach (ChanceStructureComponentViewModel component in components)
            {
                if (component.Minim_Factor > 0 && component.Minim_Factor < 1)
                {
                    factorList.Add(component.Minim_Factor);
                }
            }
            if (factorList.Count > 0)
            {
                // igual ends false on every path through the nested loops, so the test below
                // reduces to comparing each component with the minimum. For example, factors 0.8,
                // 0.5, 0.5 and 1 give the list 0.8, 0.5, 0.5 with minimum 0.5, so both 0.5
                // components are named.
                bool igual = false;
                foreach (ChanceStructureComponentViewModel component in components)
                {
                    foreach (double fact in factorList)
                    {
                        for (int i = 0; i < factorList.Count; i++)
                        {
                            if (fact != factorList[i])
                            {
                                igual = false;
                                break;
                            }
                            else
                                igual = false;
                        }
                        if (igual == false)
                            break;
                    }
                    if (igual == false && component.Minim_Factor == factorList.Min())
                    {
                        listString.Add(component.name);
                    }
                }
                return listString;
            }
            return null;
        }

        #region controle

        /// <summary>
        /// After each cell edit, applies the value to the model, refreshes the critical-factor
        /// label in the item layout, and raises changeFieldEvent. A cell left null is first set to
        /// "0" and then handled as a zero entry. That zeroes a factor in the one-row layout, is
        /// skipped as an item value by the minimum, and makes the override fall back to the
        /// product.
        /// </summary>
        private void dataGridViewChance_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewChance[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dataGridViewChance[e.ColumnIndex, e.RowIndex].Value = "0";
                setChanceViewModelValues(ChanceStructureComponentModel, e.ColumnIndex, e.RowIndex);
                // GetCriticalFactor is called twice; the label is rewritten only when the result
                // is not null.
                if (oldStructure && GetCriticalFactor(ChanceStructureComponentModel) != null)
                {
                    labelFactors.Text = "";
                    foreach (string item in GetCriticalFactor(ChanceStructureComponentModel))
                    {
                        labelFactors.Text += item + Environment.NewLine;
                    }
                }

                if (this.changeFieldEvent != null)
                {
                    this.changeFieldEvent(sender, e);
                }
            }
            else
            {
                // A non-null value is applied as typed. The label refresh and notification are the
                // same as in the null branch.
                setChanceViewModelValues(ChanceStructureComponentModel, e.ColumnIndex, e.RowIndex);
                if (oldStructure && GetCriticalFactor(ChanceStructureComponentModel) != null)
                {
                    labelFactors.Text = "";
                    foreach (string item in GetCriticalFactor(ChanceStructureComponentModel))
                    {
                        labelFactors.Text += item + Environment.NewLine;
                    }
                }

                if (this.changeFieldEvent != null)
                {
                    this.changeFieldEvent(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens a new non-modal setup form, centred on screen, and hands it this control through
        /// SetModel. Each click creates another form and overwrites the FormChanceStructure
        /// reference.
        /// </summary>
        private void ButtonSetup_Click(object sender, EventArgs e)
        {
            this.FormChanceStructure = new FormChanceStructure();
            this.FormChanceStructure.chanceStructureControl.SetModel(this);
            this.FormChanceStructure.StartPosition = FormStartPosition.CenterScreen;
            this.FormChanceStructure.Show();
        }

        /// <summary>
        /// Clears the component values and grid cells, then notifies the listener. The
        /// critical-factor label is not recomputed here.
        /// </summary>
        private void buttonClearChanceChecklist_Click(object sender, EventArgs e)
        {
            ClearChanceSubComponents(ChanceStructureComponentModel);
            if (this.changeFieldEvent != null)
            {
                this.changeFieldEvent(sender, e);
            }
        }

        #endregion controle
    }
}
