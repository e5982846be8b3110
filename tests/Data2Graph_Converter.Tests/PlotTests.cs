/*
 * Opens built logs, saves a graph layout, and inspects the ZedGraph pane's curves, point times and
 * values, axis scale and grid. It also checks the layout file written for each log version. Scalar
 * values give one point per record, sample arrays give six points per record, and digital signals
 * plot their levels. Reopening a log must rebuild the same curves from the saved file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZedGraph;

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// Graph settings' Done draws the saved layout on the main window: one curve a parameter,
    /// each sample at its own time, in time order, with the saved options; reopening brings it back.
    /// </summary>
    public class PlotTests : WindowTest
    {
        [Fact]
        public void Gen3LayoutIsDrawnAndComesBackOnReopen()
        {
            open(Logs.Gen3());
            // Nothing is drawn until a layout has been saved.
            Assert.Empty(pane.CurveList);
            // The assertions below show that option bits 0b0010 turn the major grid on and the
            // minor grid off, and that the three strings become Y max, Y min and major step.
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP, Defines.STRG_FRESH_AIR_DUMP, Defines.STRG_OVR, Defines.STRG_HEATING_WATER_PUMP }, 0b0010, "105", "-5", "10");

            Assert.Equal(4, pane.CurveList.Count);
            CurveItem temp = curve(Defines.STRG_SUPP_AIR_TEMP);
            Assert.Equal(3, temp.Points.Count);
            Assert.Equal(at(Logs.Time0), temp.Points[0].X);
            Assert.Equal(21.5, temp.Points[0].Y);
            Assert.Equal(41.5, temp.Points[2].Y);
            CurveItem damper = curve(Defines.STRG_FRESH_AIR_DUMP);
            // Three records of six samples give 18 points. Sample 0 sits 50 s before the record
            // time and each later sample 10 s after the one before, so sample 5 lands on the
            // record time.
            Assert.Equal(18, damper.Points.Count);
            Assert.Equal(at(Logs.Time0.AddSeconds(-50)), damper.Points[0].X);
            Assert.Equal(80, damper.Points[0].Y);
            Assert.Equal(at(Logs.RecordTime(2)), damper.Points[17].X);
            Assert.Equal(87, damper.Points[17].Y);
            // The OVR curve alternates 10, 0, 10, the stored input values plotted unchanged.
            Assert.Equal(new[] { 10.0, 0, 10.0 }, new[] { curve(Defines.STRG_OVR).Points[0].Y, curve(Defines.STRG_OVR).Points[1].Y, curve(Defines.STRG_OVR).Points[2].Y });
            CurveItem pump = curve(Defines.STRG_HEATING_WATER_PUMP);
            Assert.Equal(at(Logs.Time0.AddSeconds(-40)), pump.Points[1].X);
            // Pump sample 0 is the on code 0x17 and sample 1 is 0, matching the alternating values
            // in the store.
            Assert.Equal(0x17, pump.Points[0].Y);
            Assert.Equal(0, pump.Points[1].Y);
            Assert.True(pane.YAxis.MajorGrid.IsVisible);
            Assert.False(pane.YAxis.MinorGrid.IsVisible);
            Assert.Equal(105, pane.YAxis.Scale.Max);
            Assert.Equal(-5, pane.YAxis.Scale.Min);
            Assert.Equal(10, pane.YAxis.Scale.MajorStep);

            window.Dispose();
            // A fresh window with the major grid turned off in the data store still shows the grid
            // after opening, so the saved layout's options override the store's setting.
            window = new Form1();
            data.setMajorGridState(false);
            open(Logs.Gen3());
            Assert.Equal(4, pane.CurveList.Count);
            Assert.Equal(87, curve(Defines.STRG_FRESH_AIR_DUMP).Points[17].Y);
            Assert.True(pane.YAxis.MajorGrid.IsVisible);
        }

        [Fact]
        public void GraphSettingsDoneSavesTheListAndRedrawsTheShownWindow()
        {
            // The window is shown so that Done has a visible form to redraw.
            window.Show();
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "100", "0", "10");
            using (Form2 settings = new Form2())
            {
                settings.lb_ain.SelectedItem = Defines.STRG_EXTR_AIR_TEMP;
                // Double-clicking lb_ain adds the selected name to the plotted list before OK
                // saves it.
                press(settings, "lb_ain_DoubleClick");
                press(settings, "btn_ok_Click");
            }

            Assert.Equal(2, pane.CurveList.Count);
            Assert.Equal(new[] { 21.6, 41.6 }, new[] { curve(Defines.STRG_EXTR_AIR_TEMP).Points[0].Y, curve(Defines.STRG_EXTR_AIR_TEMP).Points[2].Y });
            Assert.Equal(21.5, curve(Defines.STRG_SUPP_AIR_TEMP).Points[0].Y);
            // The layout file starts with #1, then the plotted names in order, then #CFG. The
            // added name follows the one already there.
            Assert.StartsWith("#1;" + Defines.STRG_SUPP_AIR_TEMP + ";" + Defines.STRG_EXTR_AIR_TEMP + ";#CFG;", File.ReadAllText(Form1.configFilePath(2)));
        }

        [Fact]
        public void GraphSettingsRemoveAndResetSendPlottedNamesBackToTheirLists()
        {
            open(Logs.Carel());
            saveLayout(new[] { Defines.STRG_1_EXV_POSITION, Defines.STRG_2_CIRCUIT_SUPERHEAT }, 0, "100", "0", "10");
            using (Form2 settings = new Form2())
            {
                settings.lb_gph_1.SelectedItem = Defines.STRG_2_CIRCUIT_SUPERHEAT;
                // Removing a plotted name sends it back to lb_ain.
                press(settings, "btn_remove_Click");
                Assert.Equal(new[] { Defines.STRG_1_EXV_POSITION }, settings.lb_gph_1.Items.Cast<string>());
                Assert.Contains(Defines.STRG_2_CIRCUIT_SUPERHEAT, settings.lb_ain.Items.Cast<string>());

                // button1 resets the plotted list to DEFAULT_CAREL_CFG_ITEMS. EXV position returns
                // to lb_aout, and the motor current default is no longer offered in lb_ain.
                press(settings, "button1_Click");
                Assert.Equal(Defines.DEFAULT_CAREL_CFG_ITEMS, settings.lb_gph_1.Items.Cast<string>());
                Assert.Contains(Defines.STRG_1_EXV_POSITION, settings.lb_aout.Items.Cast<string>());
                Assert.DoesNotContain(Defines.STRG_1_CIRCUIT_MOTOR_CURRENT, settings.lb_ain.Items.Cast<string>());
            }
        }

        [Fact]
        public void EmptyYMaxDrawsUpTo100()
        {
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "", "0", "10");

            Assert.Equal(100, pane.YAxis.Scale.Max);
        }

        [Fact]
        public void CarelLayoutIsDrawnWithFillAndSymbols()
        {
            open(Logs.Carel());
            // The assertions show that option bits 0b1001 turn on circle symbols and area fill,
            // and that an empty step string leaves MajorStepAuto set.
            saveLayout(new[] { Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE, Defines.STRG_1_EXV_POSITION, Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE, Defines.STRG_COMPR_1_STAT_BIN }, 0b1001, "300", "0", "");

            Assert.Equal(4, pane.CurveList.Count);
            LineItem discharge = (LineItem)curve(Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE);
            Assert.Equal(18, discharge.Points.Count);
            Assert.Equal(10.0, discharge.Points[0].Y);
            // Point 17 is sample 5 of record 2.
            Assert.Equal(210.5, discharge.Points[17].Y);
            Assert.Equal(SymbolType.Circle, discharge.Symbol.Type);
            Assert.True(discharge.Line.Fill.IsVisible);
            Assert.Equal(7, curve(Defines.STRG_1_EXV_POSITION).Points[17].Y);
            // The second circuit's discharge temperature has one value per record, so point 1
            // belongs to record 1.
            Assert.Equal(at(Logs.RecordTime(1)), curve(Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE).Points[1].X);
            Assert.Equal(40.0, curve(Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE).Points[1].Y);
            Assert.Equal(0x17, curve(Defines.STRG_COMPR_1_STAT_BIN).Points[2].Y);
            Assert.True(pane.YAxis.Scale.MajorStepAuto);
        }

        [Fact]
        public void Gen6LayoutIsDrawnWithTheOnOffLevels()
        {
            open(Logs.Gen6(100));
            saveLayout(new[] { Defines.STRG_C6_SUPPL_TEMP, Defines.STRG_C6_HEAT_EXCH, Defines.STRG_C6_OVR, Defines.STRG_C6_DOUT_AUX_10V }, 0, "100", "-10", "0");

            Assert.Equal(4, pane.CurveList.Count);
            Assert.Equal(-5.3, curve(Defines.STRG_C6_SUPPL_TEMP).Points[0].Y);
            Assert.Equal(at(Logs.RecordTime(2)), curve(Defines.STRG_C6_HEAT_EXCH).Points[2].X);
            Assert.Equal(77.5, curve(Defines.STRG_C6_HEAT_EXCH).Points[2].Y);
            CurveItem ovr = curve(Defines.STRG_C6_OVR);
            // Digital points take the default on and off levels from the Gen 6 tables.
            Assert.Equal(Defines.C6_DIN_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_OVR], ovr.Points[0].Y);
            Assert.Equal(Defines.C6_DIN_OFF_VAL_ARRAY_DEFAULT[Defines.POS_C6_OVR], ovr.Points[1].Y);
            CurveItem aux = curve(Defines.STRG_C6_DOUT_AUX_10V);
            Assert.Equal(Defines.C6_DOUT_ON_VAL_ARRAY_DEFAULT[Defines.POS_C6_DOUT_AUX_10V], aux.Points[1].Y);
            Assert.Equal(Defines.C6_DOUT_OFF_VAL_ARRAY_DEFAULT[Defines.POS_C6_DOUT_AUX_10V], aux.Points[2].Y);
            // The layout file stores each Din and Dout slot as on:off after #DIN and #DOUT. The
            // defaults are saved with an off level of 0.
            Assert.Contains(";#DIN;10:0;11:0;12:0;13:0;14:0;#DOUT;15:0;", File.ReadAllText(Form1.configFilePath(100)));
        }

        [Fact]
        public void Gen6PlusLayoutDrawsPanelValues()
        {
            open(Logs.Gen6(101));
            saveLayout(new[] { Defines.C6_PANEL1_TEMP, Defines.C6_PANEL2_HUMIDITY, Defines.STRG_C6_AUX_24V }, 0, "100", "0", "10");

            Assert.Equal(3, pane.CurveList.Count);
            Assert.Equal(22.7, curve(Defines.C6_PANEL1_TEMP).Points[2].Y);
            Assert.Equal(50, curve(Defines.C6_PANEL2_HUMIDITY).Points[0].Y);
            Assert.Equal(Defines.C6_DOUT_OFF_VAL_ARRAY_DEFAULT[Defines.POS_C6_OUTPUT_24V], curve(Defines.STRG_C6_AUX_24V).Points[2].Y);
        }

        [Fact]
        public void Gen6OnOffLevelsAreReadBackFromTheLayout()
        {
            // This hand-written layout sets Din slot 0 to 42:3 and the ninth Dout slot to 77:6.
            // Opening the log must load these levels into the tables and plot with them.
            File.WriteAllText(Form1.configFilePath(100), "#1;" + Defines.STRG_C6_OVR + ";" + Defines.STRG_C6_DOUT_AUX_10V
                + ";#CFG;0;100;0;0;#DIN;42:3;11:0;12:0;13:0;14:0;#DOUT;15:0;16:0;17:0;18:0;19:0;20:0;21:0;22:0;77:6;24:0;25:0;26:0;27:0;");
            open(Logs.Gen6(100));

            Assert.Equal(Defines.STRG_C6_OVR, data.C6DinOnOffValues[0].param_name);
            Assert.Equal(new[] { 42, 3 }, new[] { data.C6DinOnOffValues[0].on, data.C6DinOnOffValues[0].off });
            Assert.Equal(new[] { 77, 6 }, new[] { data.C6DoutOnOffValues[8].on, data.C6DoutOnOffValues[8].off });
            // OVR is off in record 1 and on in record 2, so the curve shows 3 and then 42.
            Assert.Equal(3, curve(Defines.STRG_C6_OVR).Points[1].Y);
            Assert.Equal(42, curve(Defines.STRG_C6_OVR).Points[2].Y);
            Assert.Equal(6, curve(Defines.STRG_C6_DOUT_AUX_10V).Points[2].Y);
        }

        [Fact]
        public void NarrowChartPlotsEveryStepthPoint()
        {
            open(Logs.Gen3());
            saveLayout(new[] { Defines.STRG_SUPP_AIR_TEMP }, 0, "100", "0", "0");
            // With the chart one pixel wide, getAcuracy returns a step above 1: 3 for a zero range
            // and 2 for the span from record 1 to record 2.
            pane.Chart.Rect = new RectangleF(0, 0, 1, 100);

            Assert.Equal(3, window.getAcuracy(pane, 0d, 0d));
            Assert.Equal(2, window.getAcuracy(pane, at(Logs.RecordTime(1)), at(Logs.RecordTime(2))));
            // Drawing with step 2 keeps records 0 and 2, so the two points are 21.5 and 41.5.
            window.preparePaneForGraph("SettingsForm", 2);
            Assert.Equal(new[] { 21.5, 41.5 }, new[] { curve(Defines.STRG_SUPP_AIR_TEMP).Points[0].Y, curve(Defines.STRG_SUPP_AIR_TEMP).Points[1].Y });
        }
    }
}
