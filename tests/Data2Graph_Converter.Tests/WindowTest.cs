using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// A main window with no saved graph layouts; opens logs the way Open log does and saves a
    /// layout the way Graph settings' Done does.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        internal GlobalData data = GlobalData.getInstance();
        internal Form1 window = new Form1();
        readonly string logPath = Path.GetTempFileName();

        protected WindowTest()
        {
            deleteLayouts();
        }

        public void Dispose()
        {
            window.Dispose();
            File.Delete(logPath);
            deleteLayouts();
        }

        static void deleteLayouts()
        {
            foreach (int version in new[] { 2, 3, 4, 100, 101 })
                File.Delete(Form1.configFilePath(version));
        }

        internal void open(byte[] log)
        {
            File.WriteAllBytes(logPath, log);
            window.openLog(logPath);
        }

        internal GraphPane pane { get { return window.zedGraphControl1.GraphPane; } }

        internal CurveItem curve(string name)
        {
            CurveItem found = pane.CurveList[name];
            Assert.NotNull(found);
            return found;
        }

        internal static double at(DateTime time) { return new XDate(time); }

        /// <summary>Calls a form's private event handler, as its control would.</summary>
        internal static void press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Writes the layout with FileWorker and redraws, as Graph settings' Done does. mask bits:
        /// curve fill, major grid, minor grid, symbol on point.
        /// </summary>
        internal void saveLayout(string[] names, int mask, string yMax, string yMin, string step)
        {
            ListBox list = new ListBox();
            list.Items.AddRange(names);
            CheckBox[] options = new CheckBox[4];
            for (int i = 0; i < options.Length; i++)
                options[i] = new CheckBox { Checked = (mask & (1 << i)) != 0 };
            TextBox[] values = { new TextBox { Text = yMax }, new TextBox { Text = yMin }, new TextBox { Text = step } };
            new FileWorker().writeConfiguration(list, options, values);
            window.preparePaneForGraph("SettingsForm", window.getAcuracy(data.getMyPane(), 0d, 0d));
        }
    }
}
