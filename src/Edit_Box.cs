using System;
using System.Windows.Forms;

namespace Data2Graph_Converter
{
    /// <summary>
    /// Edits the ON or OFF level of one Gen 6 digital signal for Graph settings.
    /// </summary>
    public partial class Edit_Box : Form
    {
        GlobalData globalData = GlobalData.getInstance();

        /// <summary>
        /// {input slot, output slot}: the input table is edited when its slot is 0 or above, the
        /// output table otherwise.
        /// </summary>
        int[] selectedIndexes;

        /// <summary>
        /// "on" or "off": the level that is edited.
        /// </summary>
        string level;

        /// <summary>
        /// The new level's text after OK; the text given to the box after Cancel or closing.
        /// </summary>
        public string Result;

        /// <summary>
        /// values holds the current text, "on" or "off", and "in".
        /// </summary>
        public Edit_Box(int[] indexes, string[] values)
        {
            InitializeComponent();
            selectedIndexes = indexes;
            level = values[1];
            Result = values[0];
            tb_value.Text = values[0];
            label1.Text = level == "on" ? "ON value:" : "OFF value:";
        }

        /// <summary>
        /// A whole number is stored in its slot and closes the box; other text is refused with a
        /// message and the box stays open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(tb_value.Text.Trim(), out value))
            {
                MessageBox.Show("Enter a whole number.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (selectedIndexes[0] >= 0)
            {
                GlobalData.C6_DIN_ONOFF_VALUES din = globalData.C6DinOnOffValues[selectedIndexes[0]];
                if (level == "on") din.on = value; else din.off = value;
                globalData.setC6DinOnOffValues(selectedIndexes[0], din);
            }
            else
            {
                GlobalData.C6_DOUT_ONOFF_VALUES dout = globalData.C6DoutOnOffValues[selectedIndexes[1]];
                if (level == "on") dout.on = value; else dout.off = value;
                globalData.setC6DoutOnOffValues(selectedIndexes[1], dout);
            }
            Result = value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
