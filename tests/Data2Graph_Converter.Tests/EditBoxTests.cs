/*
 * Drives Edit_Box on a loaded Gen 6 log by setting its tb_value text and invoking a button handler
 * by name, then checks the box's Result and the on/off level tables kept in the shared data store.
 */
using Xunit;

namespace Data2Graph_Converter.Tests
{
    /// <summary>
    /// Edit_Box as Graph settings opens it for a Gen 6 digital signal, its buttons pressed
    /// without showing it.
    /// </summary>
    public class EditBoxTests : WindowTest
    {
        static void press(Edit_Box box, string text, string button)
        {
            box.Controls["tb_value"].Text = text;
            press(box, button);
        }

        [Fact]
        public void OkStoresTheLevelInItsTableAndSlot()
        {
            open(Logs.Gen6(100));
            // The assertions show that the first int picks the Din slot and the second the Dout
            // slot, with -1 leaving that table out, while the second string picks the on or off
            // field.
            Edit_Box input = new Edit_Box(new[] { 1, -1 }, new[] { "11", "on", "in" });
            press(input, "42", "btn_ok_Click");
            Edit_Box output = new Edit_Box(new[] { -1, 8 }, new[] { "0", "off", "in" });
            press(output, "-7", "btn_ok_Click");

            Assert.Equal("42", input.Result);
            Assert.Equal(new[] { 42, 0 }, new[] { data.C6DinOnOffValues[1].on, data.C6DinOnOffValues[1].off });
            Assert.Equal(Defines.STRG_C6_KITCHEN, data.C6DinOnOffValues[1].param_name);
            Assert.Equal("-7", output.Result);
            Assert.Equal(new[] { 23, -7 }, new[] { data.C6DoutOnOffValues[8].on, data.C6DoutOnOffValues[8].off });
            // Slot 0 of the Dout table still holds 15, so only the addressed slot is changed.
            Assert.Equal(15, data.C6DoutOnOffValues[0].on);
            Assert.Equal(42, data.getC6DinOnOffValues(Defines.STRG_C6_KITCHEN)[0]);
        }

        [Fact]
        public void CancelKeepsTheTableAndTheText()
        {
            open(Logs.Gen6(100));
            Edit_Box box = new Edit_Box(new[] { 0, -1 }, new[] { "10", "on", "in" });
            press(box, "99", "btn_cancel_Click");

            // Cancel leaves Result at the box's starting text and leaves the table entry as it
            // was, even though tb_value held 99.
            Assert.Equal("10", box.Result);
            Assert.Equal(10, data.C6DinOnOffValues[0].on);
        }
    }
}
