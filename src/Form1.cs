using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Data2Graph_Converter
{
    /// <summary>
    /// The main window: opens a log, draws the parameters its version's graph layout lists, and
    /// offers the graph settings, the report and the update. While a TRV test log (version 4) is
    /// loaded, the list on the left chooses its series.
    /// </summary>
    public partial class Form1 : Form
    {
        GlobalData globalData = GlobalData.getInstance();

        /// <summary>
        /// The report's file name in CONFIG_FILE_PATCH; the graph goes beside it as image.png.
        /// </summary>
        internal const string REPORT_FILE_NAME = "Report.html";

        /// <summary>
        /// The curves take these colours in turn.
        /// </summary>
        static readonly Color[] curveColors = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple,
            Color.Brown, Color.Teal, Color.Magenta, Color.Olive, Color.Navy, Color.Black, Color.DeepPink };

        /// <summary>
        /// True while the TRV lists are filled from code, so that their check events save nothing.
        /// </summary>
        bool trvListsFilling;

        /// <summary>
        /// Only builds the window: Graph settings makes and drops one when it resets its defaults.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "";
            pane.XAxis.Title.Text = "Time";
            pane.YAxis.Title.Text = "Value";
        }

        private void mi_open_log_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                openLog(openFileDialog1.FileName);
            }
        }

        private void mi_graph_settings_Click(object sender, EventArgs e)
        {
            using (Form2 settings = new Form2())
            {
                settings.ShowDialog(this);
            }
        }

        private void mi_report_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Report written: " + writeReport());
        }

        /// <summary>
        /// The prompt is not modal: its Yes closes this window, which a modal prompt would block.
        /// </summary>
        private void mi_update_Click(object sender, EventArgs e)
        {
            new UpdateWin(this).Show(this);
        }

        /// <summary>
        /// Reads the log into GlobalData and draws it from the saved graph layout. A file the
        /// parser refuses (its message is shown) leaves the window as it was.
        /// </summary>
        internal void openLog(string filePath)
        {
            FileWorker fileWorker = new FileWorker();
            DataWorker dataWorker = new DataWorker();
            fileWorker.ReadFile(filePath);
            dataWorker.getHeader(globalData.getFileContent());
            List<byte> records = dataWorker.getRecordsData(globalData.getFileContent());
            if (records == null)
            {
                return;
            }
            globalData.clearCompleateRecord();
            globalData.setRecordsCount(records);
            dataWorker.prepareRecordsData(records);
            globalData.fileSelected(true);

            int logVersion = globalData.getLogVersion();
            if (logVersion == Defines.LOG_VERSION_NUM_GEN_6 || logVersion == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                readC6OnOffValues();
            }
            else if (logVersion == Defines.LOG_VERSION_NUM_GEN_TRV)
            {
                readTrvConfiguration();
            }
            showTrvChoice(logVersion == Defines.LOG_VERSION_NUM_GEN_TRV);
            preparePaneForGraph("OpenLog", getAcuracy(zedGraphControl1.GraphPane, 0d, 0d));
        }

        /// <summary>
        /// The graph layout file of a log version, or null for a version without one.
        /// </summary>
        internal static string configFilePath(int logVersion)
        {
            switch (logVersion)
            {
                case Defines.LOG_VERSION_NUM_GEN_3:
                    return Defines.CONFIG_FILE_PATCH + Defines.CFG_FILE_NAME;
                case Defines.LOG_VERSION_NUM_GEN_CAREL:
                    return Defines.CONFIG_FILE_PATCH + Defines.CFG_CAREL_FILE_NAME;
                case Defines.LOG_VERSION_NUM_GEN_TRV:
                    return Defines.CONFIG_FILE_PATCH + Defines.CFG_TRV_FILE_NAME;
                case Defines.LOG_VERSION_NUM_GEN_6:
                    return Defines.CONFIG_FILE_PATCH + Defines.CFG_C6_FILE_NAME;
                case Defines.LOG_VERSION_NUM_GEN_6_Plus:
                    return Defines.CONFIG_FILE_PATCH + Defines.CFG_C6_FILE_NAME_101;
            }
            return null;
        }

        /// <summary>
        /// Fills the Gen 6 ON/OFF tables, one slot a name of C6_DIN_NAMES_ARRAY and
        /// C6_DOUT_NAMES_ARRAY, from the #DIN and #DOUT sections of the graph layout file
        /// ("on:off" pairs in name order), or from the default arrays where a section is missing.
        /// </summary>
        internal void readC6OnOffValues()
        {
            string path = configFilePath(globalData.getLogVersion());
            string[] fields = File.Exists(path) ? File.ReadAllText(path).Split(';') : new string[0];
            int dinSection = Array.IndexOf(fields, "#DIN");
            int doutSection = Array.IndexOf(fields, "#DOUT");

            for (int i = 0; i < Defines.C6_DIN_NAMES_ARRAY.Length; i++)
            {
                GlobalData.C6_DIN_ONOFF_VALUES din = new GlobalData.C6_DIN_ONOFF_VALUES();
                din.param_name = Defines.C6_DIN_NAMES_ARRAY[i];
                int[] levels = readOnOffPair(fields, dinSection, i, Defines.C6_DIN_ON_VAL_ARRAY_DEFAULT[i], Defines.C6_DIN_OFF_VAL_ARRAY_DEFAULT[i]);
                din.on = levels[0];
                din.off = levels[1];
                globalData.setC6DinOnOffValues(i, din);
            }
            for (int i = 0; i < Defines.C6_DOUT_NAMES_ARRAY.Length; i++)
            {
                GlobalData.C6_DOUT_ONOFF_VALUES dout = new GlobalData.C6_DOUT_ONOFF_VALUES();
                dout.param_name = Defines.C6_DOUT_NAMES_ARRAY[i];
                int[] levels = readOnOffPair(fields, doutSection, i, Defines.C6_DOUT_ON_VAL_ARRAY_DEFAULT[i], Defines.C6_DOUT_OFF_VAL_ARRAY_DEFAULT[i]);
                dout.on = levels[0];
                dout.off = levels[1];
                globalData.setC6DoutOnOffValues(i, dout);
            }
        }

        /// <summary>
        /// {on, off} of the i-th pair after the section marker, or the defaults without the section.
        /// </summary>
        private static int[] readOnOffPair(string[] fields, int section, int i, int on, int off)
        {
            if (section < 0)
            {
                return new int[] { on, off };
            }
            string[] pair = fields[section + 1 + i].Split(':');
            return new int[] { Convert.ToInt32(pair[0]), Convert.ToInt32(pair[1]) };
        }

        /// <summary>
        /// Reads the TRV choice back from CFG_TRV_FILE_NAME ("#VER|4;#LISTITEMS|name:mask,name,...;
        /// #CFG|g1,...,g7"): the ticked names into selectedGraphList, the bit masks of the bit
        /// entries, and the baselines (g1-g3 compressor flags, g4-g6 DOUT, g7 DIN). Without the
        /// file nothing is ticked.
        /// </summary>
        internal void readTrvConfiguration()
        {
            globalData.selectedGraphList = new List<string>();
            foreach (string name in Defines.TRV_CMP_FLAG_NAMES_ARRAY.Concat(Defines.TRV_DOUT_NAMES_ARRAY))
            {
                setTrvMask(name, 0);
            }
            setTrvMask(Defines.STRG_TRV_DIN, 0);

            string path = configFilePath(Defines.LOG_VERSION_NUM_GEN_TRV);
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string section in File.ReadAllText(path).Split(';'))
            {
                if (section.StartsWith("#LISTITEMS|"))
                {
                    foreach (string item in section.Substring("#LISTITEMS|".Length).Split(','))
                    {
                        string[] nameAndMask = item.Split(':');
                        globalData.selectedGraphList.Add(nameAndMask[0]);
                        if (nameAndMask.Length > 1)
                        {
                            setTrvMask(nameAndMask[0], Convert.ToInt32(nameAndMask[1]));
                        }
                    }
                }
                else if (section.StartsWith("#CFG|"))
                {
                    string[] groups = section.Substring("#CFG|".Length).Split(',');
                    for (int i = 0; i < Defines.TRV_TEST_CONTUR_COUNT; i++)
                    {
                        globalData.setTRVcmpBitsZeroValues(i, groups[i].Split(':'));
                        globalData.setTRVDoutBitsZeroValues(i, groups[Defines.TRV_TEST_CONTUR_COUNT + i].Split(':'));
                    }
                    globalData.setTRVDinBitsZeroValues(groups[2 * Defines.TRV_TEST_CONTUR_COUNT].Split(':'));
                }
            }
        }

        /// <summary>
        /// The bit mask of a TRV bit entry; 0 for any other name.
        /// </summary>
        private int getTrvMask(string name)
        {
            switch (name)
            {
                case Defines.STRG_TRV_CMP_FLAG_C1: return globalData.CmpFlagGraphMaskCont_1;
                case Defines.STRG_TRV_CMP_FLAG_C2: return globalData.CmpFlagGraphMaskCont_2;
                case Defines.STRG_TRV_CMP_FLAG_C3: return globalData.CmpFlagGraphMaskCont_3;
                case Defines.STRG_TRV_DOUT_C1: return globalData.DoutGraphMaskCont_1;
                case Defines.STRG_TRV_DOUT_C2: return globalData.DoutGraphMaskCont_2;
                case Defines.STRG_TRV_DOUT_C3: return globalData.DoutGraphMaskCont_3;
                case Defines.STRG_TRV_DIN: return globalData.DinGraphMask;
            }
            return 0;
        }

        private void setTrvMask(string name, int mask)
        {
            switch (name)
            {
                case Defines.STRG_TRV_CMP_FLAG_C1: globalData.CmpFlagGraphMaskCont_1 = mask; break;
                case Defines.STRG_TRV_CMP_FLAG_C2: globalData.CmpFlagGraphMaskCont_2 = mask; break;
                case Defines.STRG_TRV_CMP_FLAG_C3: globalData.CmpFlagGraphMaskCont_3 = mask; break;
                case Defines.STRG_TRV_DOUT_C1: globalData.DoutGraphMaskCont_1 = mask; break;
                case Defines.STRG_TRV_DOUT_C2: globalData.DoutGraphMaskCont_2 = mask; break;
                case Defines.STRG_TRV_DOUT_C3: globalData.DoutGraphMaskCont_3 = mask; break;
                case Defines.STRG_TRV_DIN: globalData.DinGraphMask = mask; break;
            }
        }

        /// <summary>
        /// How many bits a TRV bit entry offers; 0 for a value series.
        /// </summary>
        private static int trvBitCount(string name)
        {
            if (Defines.TRV_CMP_FLAG_NAMES_ARRAY.Contains(name))
                return Defines.TRV_CMP_FLAG_BITS;
            if (Defines.TRV_DOUT_NAMES_ARRAY.Contains(name))
                return Defines.TRV_DOUT_BITS;
            if (name == Defines.STRG_TRV_DIN)
                return Defines.TRV_DIN_BITS;
            return 0;
        }

        /// <summary>
        /// Shows the TRV choice only for a TRV log, with the saved names ticked.
        /// </summary>
        private void showTrvChoice(bool visible)
        {
            pnl_trv.Visible = visible;
            trvListsFilling = true;
            clb_trv_params.Items.Clear();
            clb_trv_bits.Items.Clear();
            if (visible)
            {
                foreach (string name in Defines.TRV_NAMES_ARRAY)
                {
                    clb_trv_params.Items.Add(name, globalData.selectedGraphList.Contains(name));
                }
            }
            trvListsFilling = false;
        }

        /// <summary>
        /// Lists the bits of the chosen bit entry, ticked as its mask says.
        /// </summary>
        private void clb_trv_params_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = (string)clb_trv_params.SelectedItem;
            int mask = getTrvMask(name);
            trvListsFilling = true;
            clb_trv_bits.Items.Clear();
            for (int bit = 0; bit < trvBitCount(name); bit++)
            {
                clb_trv_bits.Items.Add("Bit " + bit, (mask & (1 << bit)) != 0);
            }
            trvListsFilling = false;
        }

        /// <summary>
        /// The event comes before the tick changes, so the new state is taken from e.
        /// </summary>
        private void clb_trv_params_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (trvListsFilling)
                return;
            List<string> ticked = new List<string>();
            for (int i = 0; i < clb_trv_params.Items.Count; i++)
            {
                if (i == e.Index ? e.NewValue == CheckState.Checked : clb_trv_params.GetItemChecked(i))
                {
                    ticked.Add((string)clb_trv_params.Items[i]);
                }
            }
            globalData.selectedGraphList = ticked;
            saveTrvChoice();
        }

        private void clb_trv_bits_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (trvListsFilling)
                return;
            string name = (string)clb_trv_params.SelectedItem;
            int mask = getTrvMask(name);
            setTrvMask(name, e.NewValue == CheckState.Checked ? mask | (1 << e.Index) : mask & ~(1 << e.Index));
            saveTrvChoice();
        }

        /// <summary>
        /// Saves the TRV choice (writeConfiguration takes the names from a list box) and redraws.
        /// </summary>
        internal void saveTrvChoice()
        {
            using (ListBox tickedNames = new ListBox())
            {
                foreach (string name in globalData.selectedGraphList)
                {
                    tickedNames.Items.Add(name);
                }
                new FileWorker().writeConfiguration(tickedNames, null, null);
            }
            preparePaneForGraph("TrvChoice", getAcuracy(zedGraphControl1.GraphPane, 0d, 0d));
        }

        /// <summary>
        /// The step between plotted points: the records whose time lies between xMin and xMax (0
        /// and 0: the whole log) divided by the pane's chart width in pixels, at least 1.
        /// </summary>
        public int getAcuracy(GraphPane pane, double xMin, double xMax)
        {
            int points = 0;
            for (int i = 0; i < globalData.getRecordsCount(); i++)
            {
                double time = new XDate(globalData.getDate(i));
                if ((xMin == 0d && xMax == 0d) || (time >= xMin && time <= xMax))
                {
                    points++;
                }
            }
            float width = pane.Chart.Rect.Width > 0 ? pane.Chart.Rect.Width : pane.Rect.Width;
            return Math.Max(1, (int)(points / Math.Max(1f, width)));
        }

        /// <summary>
        /// Draws the loaded log on the pane: the TRV choice for version 4, else the parameters of
        /// the version's graph layout file, whose options are applied to GlobalData first. Every
        /// acuracy-th point of each series is plotted, in time order.
        /// </summary>
        public void preparePaneForGraph(string sender, int acuracy)
        {
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.CurveList.Clear();
            pane.XAxis.Type = AxisType.Date;
            globalData.setMyPane(pane);

            int logVersion = globalData.getLogVersion();
            if (logVersion == Defines.LOG_VERSION_NUM_GEN_TRV)
            {
                if (globalData.getRecordsCount() > 0)
                    drawTrvCurves(pane, acuracy);
            }
            else
            {
                List<string> names = readGraphConfiguration(logVersion);
                if (globalData.getRecordsCount() > 0)
                {
                    // The sample times depend only on how many samples a record gives.
                    Dictionary<int, double[]> timesBySamples = new Dictionary<int, double[]>();
                    foreach (string name in names)
                    {
                        int samples;
                        double[] values = getSeries(logVersion, name, out samples);
                        double[] times;
                        if (!timesBySamples.TryGetValue(samples, out times))
                        {
                            times = timesBySamples[samples] = makeTimeStamps(samples);
                        }
                        addCurve(pane, name, times, timeOrder(values, samples, true), acuracy);
                    }
                }
            }
            applyGraphOptions(pane);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Reads the graph layout file of versions 2, 3, 100 and 101 ("#1;name;...;#CFG;mask;Ymax;
        /// Ymin;step..."): keeps its fields with setConfigParams, applies the options to
        /// GlobalData (mask bit 0 curve fill, 1 major grid, 2 minor grid, 3 symbol on point) and
        /// returns the names to draw. An empty step is kept as "0", the automatic step.
        /// </summary>
        internal List<string> readGraphConfiguration(int logVersion)
        {
            List<string> names = new List<string>();
            string path = configFilePath(logVersion);
            if (path == null || !File.Exists(path))
            {
                return names;
            }
            string[] fields = File.ReadAllText(path).Split(';');
            globalData.setConfigParams(fields);
            int cfg = Array.IndexOf(fields, "#CFG");
            if (fields[0] != "#1" || cfg < 0)
            {
                return names;
            }
            for (int i = 1; i < cfg; i++)
            {
                names.Add(fields[i]);
            }
            int mask = Convert.ToInt32(fields[cfg + 1]);
            globalData.setCurveFillEnable((mask & (1 << 0)) != 0);
            globalData.setMajorGridState((mask & (1 << 1)) != 0);
            globalData.setMinorGridState((mask & (1 << 2)) != 0);
            globalData.setSymbolOnPoint((mask & (1 << 3)) != 0);
            globalData.setFirstGraphYMaxVal(fields[cfg + 2]);
            globalData.setFirstGraphYMinVal(fields[cfg + 3]);
            globalData.setFirstGraphStepValue(fields[cfg + 4] == "" ? "0" : fields[cfg + 4]);
            return names;
        }

        /// <summary>
        /// The series of one parameter, newest record first, from the builder of the list the
        /// name belongs to; samples is how many values each record gives.
        /// </summary>
        private double[] getSeries(int logVersion, string name, out int samples)
        {
            int records = globalData.getRecordsCount();
            samples = 1;
            if (logVersion == Defines.LOG_VERSION_NUM_GEN_3)
            {
                YData yData = new YData();
                if (Defines.GEN3_AIN_NAMES_ARRAY.Contains(name))
                    return yData.get_yAin(records, name);
                if (Defines.GEN3_DIN_NAMES_ARRAY.Contains(name))
                    return yData.get_yDin(records, name);
                samples = Defines.AOUT_COUNT;
                if (Defines.GEN3_DOUT_NAMES_ARRAY.Contains(name))
                    return yData.get_yDout(records, name);
                return yData.get_yAout(records, name);
            }
            if (logVersion == Defines.LOG_VERSION_NUM_GEN_CAREL)
            {
                YCarelData carelData = new YCarelData();
                if (Defines.CAREL_DIN_NAMES_ARRAY.Contains(name))
                    return carelData.get_yDin30s(records, name);
                samples = Defines.CAREL_AIN_COUNT;
                if (Defines.CAREL_AIN_INT_5S_NAMES_ARRAY.Contains(name))
                    return carelData.get_yAinInt5s(records, name);
                if (Defines.CAREL_AIN_CHAR_5S_NAMES_ARRAY.Contains(name))
                    return carelData.get_yAinChar5s(records, name);
                samples = 1;
                return carelData.get_yAinInt30s(records, name);
            }
            YC6Data c6Data = new YC6Data();
            if (Defines.C6_AIN_NAMES_ARRAY.Contains(name))
                return c6Data.get_y_c6_ain(records, name);
            if (Defines.C6_DIN_NAMES_ARRAY.Contains(name))
                return c6Data.get_y_c6_din(records, name);
            if (Defines.C6_DOUT_NAMES_ARRAY.Contains(name))
                return c6Data.get_y_c6_dout(records, name);
            return c6Data.get_y_c6_aout(records, name);
        }

        /// <summary>
        /// Draws the ticked TRV names: the byte blocks through get_y_trv_ain, the bit entries one
        /// curve a bit set in their mask, every other name through get_y_trv_aout.
        /// </summary>
        private void drawTrvCurves(GraphPane pane, int acuracy)
        {
            YTRVData trvData = new YTRVData();
            int records = globalData.getRecordsCount();
            int samples = Defines.TRV_TEST_AOUT_VALUES;
            double[] times = makeTimeStamps(samples);
            foreach (string name in globalData.selectedGraphList)
            {
                int bits = trvBitCount(name);
                if (bits == 0)
                {
                    List<double> values = Defines.TRV_AIN_NAMES_ARRAY.Contains(name)
                        ? trvData.get_y_trv_ain(records, name, 0)
                        : trvData.get_y_trv_aout(records, name, 0);
                    addCurve(pane, name, times, timeOrder(values.ToArray(), samples, false), acuracy);
                    continue;
                }
                for (int bit = 0; bit < bits; bit++)
                {
                    if ((getTrvMask(name) & (1 << bit)) == 0)
                        continue;
                    List<double> values;
                    if (name == Defines.STRG_TRV_DIN)
                        values = trvData.get_y_trv_din(records, bit, bit);
                    else if (Defines.TRV_DOUT_NAMES_ARRAY.Contains(name))
                        values = trvData.get_y_trv_ain(records, name, bit);
                    else
                        values = trvData.get_y_trv_aout(records, name, bit);
                    addCurve(pane, name + " bit " + bit, times, timeOrder(values.ToArray(), samples, false), acuracy);
                }
            }
        }

        /// <summary>
        /// The time of every sample, oldest first, as XDate values. A record's time stamp is the
        /// time of its last sample, and its samples lie save period / samples seconds apart.
        /// Series of several samples a record keep these times with setMadeTimeStamp.
        /// </summary>
        private double[] makeTimeStamps(int samples)
        {
            int records = globalData.getRecordsCount();
            double spacing = (double)globalData.getSavePeriod() / samples;
            double[] times = new double[records * samples];
            for (int record = 0; record < records; record++)
            {
                for (int sample = 0; sample < samples; sample++)
                {
                    times[record * samples + sample] = new XDate(globalData.getDate(record).AddSeconds(-(samples - 1 - sample) * spacing));
                }
            }
            if (samples > 1)
            {
                globalData.setMadeTimeStamp(times, times.Length);
            }
            return times;
        }

        /// <summary>
        /// Puts a series in time order, oldest sample first. The Y builders give either the newest
        /// record first with each record's samples oldest first (YData, YCarelData, YC6Data), or
        /// the oldest record first with each record's samples newest first (YTRVData).
        /// </summary>
        private double[] timeOrder(double[] values, int samples, bool newestRecordFirst)
        {
            int records = globalData.getRecordsCount();
            double[] ordered = new double[records * samples];
            for (int record = 0; record < records; record++)
            {
                for (int sample = 0; sample < samples; sample++)
                {
                    ordered[record * samples + sample] = newestRecordFirst
                        ? values[(records - 1 - record) * samples + sample]
                        : values[record * samples + (samples - 1 - sample)];
                }
            }
            return ordered;
        }

        /// <summary>
        /// Adds every acuracy-th point as one curve in the next colour, with the fill and symbol
        /// options of GlobalData.
        /// </summary>
        private void addCurve(GraphPane pane, string name, double[] times, double[] values, int acuracy)
        {
            PointPairList points = new PointPairList();
            for (int i = 0; i < times.Length; i += acuracy)
            {
                points.Add(times[i], values[i]);
            }
            Color color = curveColors[pane.CurveList.Count % curveColors.Length];
            LineItem curve = pane.AddCurve(name, points, color, globalData.getSymbolOnPoint() ? SymbolType.Circle : SymbolType.None);
            if (globalData.getCurveFillState())
            {
                curve.Line.Fill = new Fill(Color.White, color, 45F);
            }
        }

        /// <summary>
        /// Grids, Y limits and Y grid step from GlobalData; a limit that is neither a number nor
        /// empty and a step of 0 leave the axis automatic.
        /// </summary>
        private void applyGraphOptions(GraphPane pane)
        {
            pane.XAxis.MajorGrid.IsVisible = pane.YAxis.MajorGrid.IsVisible = globalData.getMajorGridState();
            pane.XAxis.MinorGrid.IsVisible = pane.YAxis.MinorGrid.IsVisible = globalData.getMinorGridState();
            pane.YAxis.Scale.MinAuto = true;
            pane.YAxis.Scale.MaxAuto = true;
            pane.YAxis.Scale.MajorStepAuto = true;
            try
            {
                pane.YAxis.Scale.Min = globalData.getFirstGraphYMinVal();
                pane.YAxis.Scale.Max = globalData.getFirstGraphYMaxVal();
            }
            catch (FormatException) { }
            double step;
            if (double.TryParse(globalData.getFirstGraphStepValue(), out step) && step > 0)
            {
                pane.YAxis.Scale.MajorStep = step;
            }
        }

        /// <summary>
        /// Saves the graph as image.png and writes the HTML report that shows it, both in
        /// CONFIG_FILE_PATCH, and returns the report's path.
        /// </summary>
        internal string writeReport()
        {
            using (Image image = zedGraphControl1.GraphPane.GetImage())
            {
                image.Save(Defines.CONFIG_FILE_PATCH + "image.png", ImageFormat.Png);
            }
            new FileWorker().createReportFile(REPORT_FILE_NAME, DateTime.Now.ToString());
            return Defines.CONFIG_FILE_PATCH + REPORT_FILE_NAME;
        }
    }
}
