/*
 * Runs the graph settings dialog: the user picks which logged parameters go on the graph and sets
 * grid, curve fill, symbol and Y axis options. The constructor first loads the saved configuration
 * file for the current log version into the graph list, check boxes and text boxes, then fills the
 * four source lists (analog out, analog in, digital in, digital out) with every name not already
 * plotted. Names move between a source list and lb_gph_1 by double-click, and for Gen 6 logs a
 * click on a digital name shows its ON/OFF values, which Edit_Box changes. Done writes the choices
 * through FileWorker, copies them into the shared GlobalData instance and redraws the main form
 * when a data file is loaded. Reset rebuilds the lists and options from the static default arrays
 * in Defines, which it overwrites.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace Data2Graph_Converter
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Log version, grid and symbol flags, Y limits and Gen 6 digital ON/OFF values are read
        /// from and written to this shared instance rather than kept in the form, so values pushed
        /// here while loading or resetting are already in place before Done is pressed.
        /// </summary>
        GlobalData globalData = GlobalData.getInstance();
        FileWorker fwork = new FileWorker();

        /// <summary>
        /// Upper bound on the number of names in lb_gph_1. The double-click handlers compare Count
        /// &lt; 20, so with 20 names plotted a further double-click shows STRG_MESSAGE_1 and moves
        /// nothing. Loading the file and Reset add names without checking this bound.
        /// </summary>
        int maxNumOfParam = 20;
        /// <summary>
        /// Index of the Gen 6 digital input whose ON/OFF values are shown, or -1 for none. It is
        /// taken from element 2 of the array the GlobalData getter returns, and whenever one of
        /// these two indexes is set the other is put back to -1, so after a click at most one of
        /// them is non-negative when both are handed to Edit_Box.
        /// </summary>
        int din_selected_index = -1;
        int dout_selected_index = -1;

        public int[] digitInputMask;
        public string[] paramSelected = new string[10];

        /// <summary>
        /// InitializeComponent has to run first because every later step reads or fills the
        /// designer's controls. Loading the file before setUpParamBoxes matters: lb_gph_1 then
        /// already holds the saved names, and setUpParamBoxes leaves those names out of the source
        /// lists, so no name appears in two places.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
            // Fills lb_gph_1, the option check boxes and the Y axis text boxes from the saved file
            // for the current log version; with no file it shows a message and the graph list
            // stays empty, so every known name later lands in a source list.
            readDefaultFile();
            // The advanced panel starts hidden, and the form is narrowed by the same 161 pixels
            // that btn_advanced_Click adds and removes. Keep the three values equal or the width will
            // drift with each toggle.
            gb_advanced.Visible = false;
            this.Width = this.Width - 161;           
            // Runs after the width change so the source lists are filled with the form already in
            // its narrow layout; the lists only get names that the load above did not put into
            // lb_gph_1.
            setUpParamBoxes(globalData.getLogVersion());
        }

        /// <summary>
        /// Fills the four source lists for the given log version, skipping any name already in
        /// lb_gph_1. It only appends and never clears, so a second call without clearing the lists
        /// first would list each name twice; writeDefaultConfiguration clears them before calling
        /// it. For a version with no branch here, such as the TRV version that readDefaultFile
        /// knows, all four source lists stay as they were.
        /// </summary>
        private void setUpParamBoxes(int log_ver)
        {
            // A snapshot of the plotted names as strings, so the many Contains checks below are
            // plain string comparisons against a fixed array instead of lookups in the live
            // ListBox collection.
            string[] currentPlotted = new string[lb_gph_1.Items.Count];
            int arry_it = 0;

            // The foreach casts each item to string, so this relies on lb_gph_1 holding only
            // strings; every path that fills it in this form adds strings or items taken from
            // other string lists.
            foreach (string item in lb_gph_1.Items)
            {
                currentPlotted[arry_it++] = item;
            }
            // Disabled controls receive no mouse events, so the ON/OFF edit dialogs cannot open
            // until a click on a Gen 6 digital name enables these two boxes.
            tb_digital_on_val.Enabled = false;
            tb_digital_off_val.Enabled = false;

            // Gen 6 and Gen 6 Plus share the same analog and digital names; the Plus version adds
            // four panel readings to the analog input list further down.
            if (log_ver == Defines.LOG_VERSION_NUM_GEN_6 || log_ver == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                // Each name is added only when it is not plotted yet; the order of these calls
                // sets the order in which names appear in the list.
                if (!currentPlotted.Contains(Defines.STRG_C6_SUPPL_TEMP))
                    lb_ain.Items.Add(Defines.STRG_C6_SUPPL_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_EXTR_TEMP))
                    lb_ain.Items.Add(Defines.STRG_C6_EXTR_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_OUTD_TEMP))
                    lb_ain.Items.Add(Defines.STRG_C6_OUTD_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_EXHOUST_TEMP))
                    lb_ain.Items.Add(Defines.STRG_C6_EXHOUST_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_WATER_TEMP))
                    lb_ain.Items.Add(Defines.STRG_C6_WATER_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_SUPPL_AIR_PRESS))
                    lb_ain.Items.Add(Defines.STRG_C6_SUPPL_AIR_PRESS);
                if (!currentPlotted.Contains(Defines.STRG_C6_EXHOUST_AIR_PRESS))
                    lb_ain.Items.Add(Defines.STRG_C6_EXHOUST_AIR_PRESS);
                if (!currentPlotted.Contains(Defines.STRG_C6_AIRQUAL_HUM_AIR_B8))
                    lb_ain.Items.Add(Defines.STRG_C6_AIRQUAL_HUM_AIR_B8);
                if (!currentPlotted.Contains(Defines.STRG_C6_AIRQUAL_HUM_AIR_B9))
                    lb_ain.Items.Add(Defines.STRG_C6_AIRQUAL_HUM_AIR_B9);
                if (!currentPlotted.Contains(Defines.STRG_C6_SUPPL_TEMP_B10))
                    lb_ain.Items.Add(Defines.STRG_C6_SUPPL_TEMP_B10);

                // Gen 6 analog outputs go to lb_aout; lb_gph_1_DoubleClick later sends each of
                // these names back to the same list by matching it against the same constants.
                if (!currentPlotted.Contains(Defines.STRG_C6_HEAT_EXCH))
                    lb_aout.Items.Add(Defines.STRG_C6_HEAT_EXCH);
                if (!currentPlotted.Contains(Defines.STRG_C6_EXTR_WATER_COIL))
                    lb_aout.Items.Add(Defines.STRG_C6_EXTR_WATER_COIL);
                if (!currentPlotted.Contains(Defines.STRG_C6_DX_UNIT))
                    lb_aout.Items.Add(Defines.STRG_C6_DX_UNIT);
                if (!currentPlotted.Contains(Defines.STRG_C6_AOUT_AUX_10V))
                    lb_aout.Items.Add(Defines.STRG_C6_AOUT_AUX_10V);
                if (!currentPlotted.Contains(Defines.STRG_C6_SUPPL_FAN))
                    lb_aout.Items.Add(Defines.STRG_C6_SUPPL_FAN);
                if (!currentPlotted.Contains(Defines.STRG_C6_EXHOUST_FAN))
                    lb_aout.Items.Add(Defines.STRG_C6_EXHOUST_FAN);
                if (!currentPlotted.Contains(Defines.STRG_C6_EL_HEATER))
                    lb_aout.Items.Add(Defines.STRG_C6_EL_HEATER);
                if (!currentPlotted.Contains(Defines.STRG_C6_EL_PREHEAT))
                    lb_aout.Items.Add(Defines.STRG_C6_EL_PREHEAT);
                if (!currentPlotted.Contains(Defines.STRG_C6_OUTPUT_B6))
                    lb_aout.Items.Add(Defines.STRG_C6_OUTPUT_B6);
                if (!currentPlotted.Contains(Defines.STRG_C6_OUTPUT_B7))
                    lb_aout.Items.Add(Defines.STRG_C6_OUTPUT_B7);

                // Two panels, each with a temperature and a humidity reading, are only listed for
                // the Plus version; lb_gph_1_DoubleClick and btn_remove_Click both route these
                // four names back to the analog input list.
                if(log_ver == Defines.LOG_VERSION_NUM_GEN_6_Plus)
                {
                    if (!currentPlotted.Contains(Defines.C6_PANEL1_TEMP))
                        lb_ain.Items.Add(Defines.C6_PANEL1_TEMP);
                    if (!currentPlotted.Contains(Defines.C6_PANEL1_HUMIDITY))
                        lb_ain.Items.Add(Defines.C6_PANEL1_HUMIDITY);
                    if (!currentPlotted.Contains(Defines.C6_PANEL2_TEMP))
                        lb_ain.Items.Add(Defines.C6_PANEL2_TEMP);
                    if (!currentPlotted.Contains(Defines.C6_PANEL2_HUMIDITY))
                        lb_ain.Items.Add(Defines.C6_PANEL2_HUMIDITY);
                }

                //DIGITAL SECTION
                if (!currentPlotted.Contains(Defines.STRG_C6_OVR))
                    lb_din.Items.Add(Defines.STRG_C6_OVR);
                // Gen 6 digital inputs go to lb_din and digital outputs to lb_dout;
                // lb_din_MouseClick and lb_dout_MouseClick show ON/OFF values only for the names
                // that also appear in the Defines C6 name arrays.
                if (!currentPlotted.Contains(Defines.STRG_C6_KITCHEN))
                    lb_din.Items.Add(Defines.STRG_C6_KITCHEN);
                if (!currentPlotted.Contains(Defines.STRG_C6_FIREPLACE))
                    lb_din.Items.Add(Defines.STRG_C6_FIREPLACE);
                if (!currentPlotted.Contains(Defines.STRG_C6_FIRE))
                    lb_din.Items.Add(Defines.STRG_C6_FIRE);
                if (!currentPlotted.Contains(Defines.STRG_C6_START_STOP))
                    lb_din.Items.Add(Defines.STRG_C6_START_STOP);
                if (!currentPlotted.Contains(Defines.STRG_C6_AUX_24V))
                    lb_dout.Items.Add(Defines.STRG_C6_AUX_24V);
                if (!currentPlotted.Contains(Defines.STRG_C6_HEATING))
                    lb_dout.Items.Add(Defines.STRG_C6_HEATING);
                if (!currentPlotted.Contains(Defines.STRG_C6_COOLING))
                    lb_dout.Items.Add(Defines.STRG_C6_COOLING);
                if (!currentPlotted.Contains(Defines.STRG_C6_ALARM))
                    lb_dout.Items.Add(Defines.STRG_C6_ALARM);
                if (!currentPlotted.Contains(Defines.STRG_C6_HEATING_WATER_PUMP))
                    lb_dout.Items.Add(Defines.STRG_C6_HEATING_WATER_PUMP);
                if (!currentPlotted.Contains(Defines.STRG_C6_AIR_DAMP_AND_FANS))
                    lb_dout.Items.Add(Defines.STRG_C6_AIR_DAMP_AND_FANS);
                if (!currentPlotted.Contains(Defines.STRG_C6_AIR_DAMP_PWR))
                    lb_dout.Items.Add(Defines.STRG_C6_AIR_DAMP_PWR);
                if (!currentPlotted.Contains(Defines.STRG_C6_AUX_5V))
                    lb_dout.Items.Add(Defines.STRG_C6_AUX_5V);
                if (!currentPlotted.Contains(Defines.STRG_C6_DOUT_AUX_10V))
                    lb_dout.Items.Add(Defines.STRG_C6_DOUT_AUX_10V);
                if (!currentPlotted.Contains(Defines.STRG_C6_AUX_12V))
                    lb_dout.Items.Add(Defines.STRG_C6_AUX_12V);
                if (!currentPlotted.Contains(Defines.STRG_C6_OP1_PWR))
                    lb_dout.Items.Add(Defines.STRG_C6_OP1_PWR);
                if (!currentPlotted.Contains(Defines.STRG_C6_OP2_PWR))
                    lb_dout.Items.Add(Defines.STRG_C6_OP2_PWR);
            }
            else if (log_ver == Defines.LOG_VERSION_NUM_GEN_3)
            {

                // Gen 3 names are split over all four source lists: ten analog outputs, sixteen
                // analog inputs, ten digital inputs and ten digital outputs.
                if (!currentPlotted.Contains(Defines.STRG_HOT_WATER))
                    lb_aout.Items.Add(Defines.STRG_HOT_WATER);
                if (!currentPlotted.Contains(Defines.STRG_COLD_WATER))
                    lb_aout.Items.Add(Defines.STRG_COLD_WATER);
                if (!currentPlotted.Contains(Defines.STRG_HUMIDIFIER))
                    lb_aout.Items.Add(Defines.STRG_HUMIDIFIER);
                if (!currentPlotted.Contains(Defines.STRG_HEAT_EXCHANGE))
                    lb_aout.Items.Add(Defines.STRG_HEAT_EXCHANGE);
                if (!currentPlotted.Contains(Defines.STRG_RECIRC))
                    lb_aout.Items.Add(Defines.STRG_RECIRC);
                if (!currentPlotted.Contains(Defines.STRG_SUPP_FAN))
                    lb_aout.Items.Add(Defines.STRG_SUPP_FAN);
                if (!currentPlotted.Contains(Defines.STRG_EXHOUST_FAN))
                    lb_aout.Items.Add(Defines.STRG_EXHOUST_FAN);
                if (!currentPlotted.Contains(Defines.STRG_FRESH_AIR_DUMP))
                    lb_aout.Items.Add(Defines.STRG_FRESH_AIR_DUMP);
                if (!currentPlotted.Contains(Defines.STRG_EXHOUST_AIR_DUMP))
                    lb_aout.Items.Add(Defines.STRG_EXHOUST_AIR_DUMP);
                if (!currentPlotted.Contains(Defines.STRG_EL_HEATER))
                    lb_aout.Items.Add(Defines.STRG_EL_HEATER);
                
                if(!currentPlotted.Contains(Defines.STRG_SUPP_AIR_TEMP))
                    lb_ain.Items.Add(Defines.STRG_SUPP_AIR_TEMP);                   
                if (!currentPlotted.Contains(Defines.STRG_EXTR_AIR_TEMP))
                     lb_ain.Items.Add(Defines.STRG_EXTR_AIR_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_OUDOOR_AIR_TMEP))
                     lb_ain.Items.Add(Defines.STRG_OUDOOR_AIR_TMEP);
                if (!currentPlotted.Contains(Defines.STRG_EXHOUST_AIR_TEMP))
                     lb_ain.Items.Add(Defines.STRG_EXHOUST_AIR_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_RETURN_WATER_TEMP))
                     lb_ain.Items.Add(Defines.STRG_RETURN_WATER_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_SUPP_AIR_PRES))
                     lb_ain.Items.Add(Defines.STRG_SUPP_AIR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_EXHOUST_AIR_PRES))
                     lb_ain.Items.Add(Defines.STRG_EXHOUST_AIR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_AIR_QUALITY))
                    lb_ain.Items.Add(Defines.STRG_AIR_QUALITY);
                if (!currentPlotted.Contains(Defines.STRG_SUPP_AIR_HUMIDITY))
                    lb_ain.Items.Add(Defines.STRG_SUPP_AIR_HUMIDITY);
                if (!currentPlotted.Contains(Defines.STRG_HP_AIR_PRES_DROP))
                    lb_ain.Items.Add(Defines.STRG_HP_AIR_PRES_DROP);
                if (!currentPlotted.Contains(Defines.STRG_SUPP_FAN_AIR_PRES))
                    lb_ain.Items.Add(Defines.STRG_SUPP_FAN_AIR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_EXHOUST_FAN_AIR_PRES))
                    lb_ain.Items.Add(Defines.STRG_EXHOUST_FAN_AIR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_OUTDOOR_AIR_FLTR_PRES))
                    lb_ain.Items.Add(Defines.STRG_OUTDOOR_AIR_FLTR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_EXTR_AIR_FLTR_PRES))
                    lb_ain.Items.Add(Defines.STRG_EXTR_AIR_FLTR_PRES);
                if (!currentPlotted.Contains(Defines.STRG_EL_HEATER_TEMP))
                    lb_ain.Items.Add(Defines.STRG_EL_HEATER_TEMP);
                if (!currentPlotted.Contains(Defines.STRG_INTERNAL_SUPPLY_TEMP))
                    lb_ain.Items.Add(Defines.STRG_INTERNAL_SUPPLY_TEMP);

                // Gen 3 digital inputs; unlike the Gen 6 names, a click on these does not show any
                // ON/OFF values because the mouse handlers only act for Gen 6 logs.
                if (!currentPlotted.Contains(Defines.STRG_OVR))
                    lb_din.Items.Add(Defines.STRG_OVR);
                if (!currentPlotted.Contains(Defines.STRG_FIRE_SYS))
                    lb_din.Items.Add(Defines.STRG_FIRE_SYS);
                if (!currentPlotted.Contains(Defines.STRG_EXTERNAL_STOP))
                    lb_din.Items.Add(Defines.STRG_EXTERNAL_STOP);
                if (!currentPlotted.Contains(Defines.STRG_CTRL))
                    lb_din.Items.Add(Defines.STRG_CTRL);
                if (!currentPlotted.Contains(Defines.STRG_EL_HEATER_PROTECT))
                    lb_din.Items.Add(Defines.STRG_EL_HEATER_PROTECT);
                if (!currentPlotted.Contains(Defines.STRG_SUPP_FAN_FAIL))
                    lb_din.Items.Add(Defines.STRG_SUPP_FAN_FAIL);
                if (!currentPlotted.Contains(Defines.STRG_EXTR_FAN_FAIL))
                    lb_din.Items.Add(Defines.STRG_EXTR_FAN_FAIL);
                if (!currentPlotted.Contains(Defines.STRG_OUTDOOR_AIR_FLTR))
                    lb_din.Items.Add(Defines.STRG_OUTDOOR_AIR_FLTR);
                if (!currentPlotted.Contains(Defines.STRG_EXTR_AIR_FLTR))
                    lb_din.Items.Add(Defines.STRG_EXTR_AIR_FLTR);
                if (!currentPlotted.Contains(Defines.STRG_SYSTEM_START))
                    lb_din.Items.Add(Defines.STRG_SYSTEM_START);

                if (!currentPlotted.Contains(Defines.STRG_HEATING_WATER_PUMP))
                    lb_dout.Items.Add(Defines.STRG_HEATING_WATER_PUMP);
                if (!currentPlotted.Contains(Defines.STRG_COOLING_WATER_PUMP))
                    lb_dout.Items.Add(Defines.STRG_COOLING_WATER_PUMP);
                if (!currentPlotted.Contains(Defines.STRG_DX_STAGE1_OPERATION))
                    lb_dout.Items.Add(Defines.STRG_DX_STAGE1_OPERATION);
                if (!currentPlotted.Contains(Defines.STRG_DX_STAGE2_OPERATION))
                    lb_dout.Items.Add(Defines.STRG_DX_STAGE2_OPERATION);
                if (!currentPlotted.Contains(Defines.STRG_DX_STAGE3_OPERATION))
                    lb_dout.Items.Add(Defines.STRG_DX_STAGE3_OPERATION);
                if (!currentPlotted.Contains(Defines.STRG_ALARM_INDI))
                    lb_dout.Items.Add(Defines.STRG_ALARM_INDI);
                if (!currentPlotted.Contains(Defines.STRG_RUN_INDI))
                    lb_dout.Items.Add(Defines.STRG_RUN_INDI);
                if (!currentPlotted.Contains(Defines.STRG_AIR_DUMPER))
                    lb_dout.Items.Add(Defines.STRG_AIR_DUMPER);
                if (!currentPlotted.Contains(Defines.STRG_EL_HEATER_STAGE1))
                    lb_dout.Items.Add(Defines.STRG_EL_HEATER_STAGE1);
                if (!currentPlotted.Contains(Defines.STRG_EL_HEATER_STAGE2))
                    lb_dout.Items.Add(Defines.STRG_EL_HEATER_STAGE2);
            }
            else if (log_ver == Defines.LOG_VERSION_NUM_GEN_CAREL)
            {
                // The digital OUT group is hidden for Carel logs, and this branch adds nothing to
                // lb_dout, so only three source lists are in use for that version.
                groupBox6.Visible = false;

                // Carel circuit 1 values, the three valve positions and the compressor status are
                // placed in the list under the "Analog <OUT>" heading; lb_gph_1_DoubleClick sends
                // the same names back there.
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_ROTOR_SPEED_POWER_PLUS))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_ROTOR_SPEED_POWER_PLUS);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_CONDENSATION_TEMPERATURE))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_CONDENSATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_SUCTION_TEMPERATURE))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_SUCTION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_EVAPORATION_TEMPERATURE))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_EVAPORATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_SUPERHEAT))
                    lb_aout.Items.Add(Defines.STRG_1_CIRCUIT_SUPERHEAT);
                if (!currentPlotted.Contains(Defines.STRG_1_EXV_POSITION))
                    lb_aout.Items.Add(Defines.STRG_1_EXV_POSITION);
                if (!currentPlotted.Contains(Defines.STRG_2_EXV_POSITION))
                    lb_aout.Items.Add(Defines.STRG_2_EXV_POSITION);
                if (!currentPlotted.Contains(Defines.STRG_3_EXV_POSITION))
                    lb_aout.Items.Add(Defines.STRG_3_EXV_POSITION);
                if (!currentPlotted.Contains(Defines.STRG_CIRCUIT_BLDC_COMPRESOR_STATUS))
                    lb_aout.Items.Add(Defines.STRG_CIRCUIT_BLDC_COMPRESOR_STATUS);

                // Circuits 2 and 3 and the circuit 1 motor current and voltage go to the analog
                // input list.
                if (!currentPlotted.Contains(Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE))
                    lb_ain.Items.Add(Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_2_CIRCUIT_CONDENSATION_TEMPERATURE))
                    lb_ain.Items.Add(Defines.STRG_2_CIRCUIT_CONDENSATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_2_CIRCUIT_SUCTION_TEMPERATURE))
                    lb_ain.Items.Add(Defines.STRG_2_CIRCUIT_SUCTION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_2_CIRCUIT_EVAPORATION_TEMPERATURE))
                    lb_ain.Items.Add(Defines.STRG_2_CIRCUIT_EVAPORATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_2_CIRCUIT_SUPERHEAT))
                     lb_ain.Items.Add(Defines.STRG_2_CIRCUIT_SUPERHEAT);

                if (!currentPlotted.Contains(Defines.STRG_3_CIRCUIT_DISCHARGE_TEMPERATURE))
                     lb_ain.Items.Add(Defines.STRG_3_CIRCUIT_DISCHARGE_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_3_CIRCUIT_CONDENSATION_TEMPERATURE))
                     lb_ain.Items.Add(Defines.STRG_3_CIRCUIT_CONDENSATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_3_CIRCUIT_SUCTION_TEMPERATURE))
                     lb_ain.Items.Add(Defines.STRG_3_CIRCUIT_SUCTION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_3_CIRCUIT_EVAPORATION_TEMPERATURE))
                     lb_ain.Items.Add(Defines.STRG_3_CIRCUIT_EVAPORATION_TEMPERATURE);
                if (!currentPlotted.Contains(Defines.STRG_3_CIRCUIT_SUPERHEAT))
                      lb_ain.Items.Add(Defines.STRG_3_CIRCUIT_SUPERHEAT);

                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_MOTOR_CURRENT))
                    lb_ain.Items.Add(Defines.STRG_1_CIRCUIT_MOTOR_CURRENT);
                if (!currentPlotted.Contains(Defines.STRG_1_CIRCUIT_MOTOR_VOLTAGE))
                    lb_ain.Items.Add(Defines.STRG_1_CIRCUIT_MOTOR_VOLTAGE);

                // Compressor status bits and hot gas bypass valves are the Carel digital names;
                // they go to lb_din.
                if (!currentPlotted.Contains(Defines.STRG_COMPR_1_STAT_BIN))
                    lb_din.Items.Add(Defines.STRG_COMPR_1_STAT_BIN);
                if (!currentPlotted.Contains(Defines.STRG_COMPR_2_STAT_BIN))
                    lb_din.Items.Add(Defines.STRG_COMPR_2_STAT_BIN);
                if (!currentPlotted.Contains(Defines.STRG_COMPR_3_STAT_BIN))
                    lb_din.Items.Add(Defines.STRG_COMPR_3_STAT_BIN);
                if (!currentPlotted.Contains(Defines.STRG_HOT_GAS_BYPASS_VLV_1))
                    lb_din.Items.Add(Defines.STRG_HOT_GAS_BYPASS_VLV_1);
                if (!currentPlotted.Contains(Defines.STRG_HOT_GAS_BYPASS_VLV_2))
                    lb_din.Items.Add(Defines.STRG_HOT_GAS_BYPASS_VLV_2);
                if (!currentPlotted.Contains(Defines.STRG_HOT_GAS_BYPASS_VLV_3))
                    lb_din.Items.Add(Defines.STRG_HOT_GAS_BYPASS_VLV_3);

            }
        }

        /// <summary>
        /// Reads the saved configuration for the current log version. The file is one line of
        /// fields split by ';': the marker "#1", the plotted names, the marker "#CFG", then an
        /// option bit mask, Y max, Y min and the Y grid step. The names go into lb_gph_1 and the
        /// values into the check and text boxes; the Y limits and grid flags are also pushed into
        /// GlobalData here.
        /// </summary>
        private void readDefaultFile()
        {
            String file_name = null;
            int log_ver = globalData.getLogVersion();
            // Each log version has its own file under the same folder; a version not listed
            // returns at once, leaving every list empty and showing no message.
            switch (log_ver)
            {
                case Defines.LOG_VERSION_NUM_GEN_3:
                    file_name = Defines.CONFIG_FILE_PATCH + Defines.CFG_FILE_NAME;
                    break;
                case Defines.LOG_VERSION_NUM_GEN_CAREL:
                    file_name = Defines.CONFIG_FILE_PATCH + Defines.CFG_CAREL_FILE_NAME;
                    break;
                case Defines.LOG_VERSION_NUM_GEN_TRV:
                    file_name = Defines.CONFIG_FILE_PATCH + Defines.CFG_TRV_FILE_NAME;
                    break;
                case Defines.LOG_VERSION_NUM_GEN_6:
                    file_name = Defines.CONFIG_FILE_PATCH + Defines.CFG_C6_FILE_NAME;
                    break;
                case Defines.LOG_VERSION_NUM_GEN_6_Plus:
                    file_name = Defines.CONFIG_FILE_PATCH + Defines.CFG_C6_FILE_NAME_101;
                    break;
                default:
                    return;
            }

            // A missing file only shows an information message; the graph list stays empty and all
            // options keep their designer defaults.
            if (System.IO.File.Exists(file_name))
            {
                // Example: "#1;A;B;#CFG;7;105;0;10;" splits into "#1", "A", "B", "#CFG", "7",
                // "105", "0", "10" and a trailing empty string from the last ';', which is never
                // read.
                string[] read_dev_items = System.IO.File.ReadAllText(file_name).Split(';');

                bool flag = false;
                // Read device values
                int i = 0;
                // Without the "#1" marker no names are read and i stays 0, so the "#CFG" check
                // below looks at the first field.
                if (read_dev_items[0] == "#1")
                {
                    // i is raised before each read, so the marker at index 0 is skipped; with the
                    // example above, A and B are added and the loop stops when i reaches 3 and
                    // finds "#CFG".
                    do
                    {
                        i++;
                        if (read_dev_items[i] == "#CFG")
                        {
                            flag = true;
                        }
                        else
                        {
                            lb_gph_1.Items.Add(read_dev_items[i]);
                            // Each name is removed from all four source lists. ListBox Remove does
                            // nothing for an item that is not there, and at construction these
                            // lists are still empty, so these calls only take effect when the
                            // lists already hold names.
                            lb_ain.Items.Remove(read_dev_items[i]);
                            lb_aout.Items.Remove(read_dev_items[i]);
                            lb_din.Items.Remove(read_dev_items[i]);
                            lb_dout.Items.Remove(read_dev_items[i]);
                        }
                    } while (flag == false);
                    // Reset so the flag does not carry over.
                    flag = false;
                }

                // Read graph configuration and display it to the user
                if (read_dev_items[i] == "#CFG")
                {
                    // i now points at the option bit mask; Y max, Y min and the step follow it at
                    // i+1, i+2 and i+3.
                    i++;
                    // Any field that fails to convert ends the whole block, and the empty catch
                    // swallows the error: steps done before the failure keep their values and the
                    // rest keep their defaults.
                    try
                    {
                        // With the example, the field at index 4 is "7", so curve fill, major grid
                        // and minor grid are checked and symbol on point is not.
                        setConfigBoxeses(Convert.ToUInt32(read_dev_items[i]));
                        // j = 0 reads i+1 into Y max and j = 1 reads i+2 into Y min; with the
                        // example these are 105 and 0.
                        for (int j = 0; j < 2; j++)
                            setYValues(j, Convert.ToDouble(read_dev_items[i + (j + 1)]));
                        // After this shift i+1 is the fourth field after "#CFG", so the step is
                        // read from index 7, "10" in the example.
                        i += 2;
                        for (int j = 0; j < 1; j++)
                            setStepValue(j, Convert.ToDouble(read_dev_items[i + (j + 1)]));
                    }
                    catch { };
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.SETTINGS_NO_CONFIG_FILE_MESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Information);               
            }
        }

        /// <summary>
        /// Only position 0 is handled; any other position is ignored. The step goes into the text
        /// box only and reaches GlobalData when Done is pressed.
        /// </summary>
        private void setStepValue(int j, double value)
        {
            if (j == 0)
            {
                tb_graph_1_scale.Text = value.ToString();
            }
        }

        /// <summary>
        /// Position 0 sets Y max and position 1 sets Y min, each both in its text box and in
        /// GlobalData as text; other positions are ignored. The double is formatted with the
        /// current culture.
        /// </summary>
        private void setYValues(int position, double value)
        {
            switch (position)
            {
                case 0:
                    tb_graph_1_Y_max.Text = value.ToString();
                    globalData.setFirstGraphYMaxVal(value.ToString());
                    break;
                case 1:
                    tb_graph_1_Y_min.Text = value.ToString();
                    globalData.setFirstGraphYMinVal(value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Sets the four option check boxes from a bit mask: bit 0 curve fill, bit 1 major grid,
        /// bit 2 minor grid, bit 3 symbol on point. The loop runs over all 32 bits of a uint, but
        /// only cases 0 to 3 do anything. Convert.ToByte requires the value to fit in 0–255; a
        /// larger one throws an OverflowException, which the caller's catch swallows. Example: 10
        /// is binary 1010, so major grid and symbol on point are checked while curve fill and minor
        /// grid are not.
        /// </summary>
        private void setConfigBoxeses(uint value)
        {           
            for (int i = 0; i < (sizeof(uint) * 8); i++)
            {
                switch (i)
                {
                    case 0:
                        // Curve fill only sets the check box here; GlobalData gets it when Done is
                        // pressed.
                        cb_p_value.Checked = ((Convert.ToByte(value) & (1 << i)) != 0);
                        break;

                    case 1:
                        cb_mj_grid.Checked = ((Convert.ToByte(value) & (1 << i)) != 0);
                        // Both grid states and the symbol flag are mirrored into GlobalData right
                        // away, so they take effect even if the form is closed without Done.
                        if (cb_mj_grid.Checked)                        
                            globalData.setMajorGridState(true);                        
                        else                        
                            globalData.setMajorGridState(false);
                        break;

                    case 2:
                        cb_mi_grid.Checked = ((Convert.ToByte(value) & (1 << i)) != 0);
                        if (cb_mi_grid.Checked)                        
                            globalData.setMinorGridState(true);                        
                        else                        
                            globalData.setMinorGridState(false);
                        break;

                    case 3:
                        cb_sybl_on_p.Checked = ((Convert.ToByte(value) & (1 << i)) != 0);                       
                        if (cb_sybl_on_p.Checked)                       
                            globalData.setSymbolOnPoint(true);                        
                        else                        
                            globalData.setSymbolOnPoint(false);
                        break;
                }
            }
        }

        // --- Mutual list exclusion ---------------------------------------------------------

        private void lb_dout_Click(object sender, EventArgs e)
        {
            // Each source list's Click clears the selection in the other three, so at most one
            // source list shows a selected name at a time.
            this.lb_aout.ClearSelected();
            this.lb_ain.ClearSelected();
            this.lb_din.ClearSelected();
        }

        private void lb_din_Click(object sender, EventArgs e)
        {
            this.lb_aout.ClearSelected();
            this.lb_ain.ClearSelected();
            this.lb_dout.ClearSelected();
        }

        private void lb_ain_Click(object sender, EventArgs e)
        {
            this.lb_aout.ClearSelected();
            this.lb_din.ClearSelected();
            this.lb_dout.ClearSelected();
        }

        private void lb_aout_Click(object sender, EventArgs e)
        {
            this.lb_ain.ClearSelected();
            this.lb_din.ClearSelected();
            this.lb_dout.ClearSelected();
        }

        /// <summary>
        /// Saves the settings and closes the form; the file is written before GlobalData is
        /// updated, and the graph is redrawn last.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // An empty graph list is refused: nothing is written, GlobalData is left unchanged and
            // the form stays open.
            if (lb_gph_1.Items.Count == 0)
            {
                MessageBox.Show("Graph list can not be empty !");
                return;
            }
            FileWorker fworker = new FileWorker();
            // The names in lb_gph_1 are written in list order, together with the check boxes and
            // text boxes in the fixed order the two helper methods below return.
            fworker.writeConfiguration(lb_gph_1, createCheckBoxArray(), createTextBoxArray());
            // The settings are copied into GlobalData in addition to the file; Y max, Y min and
            // the step are passed as the raw text of their boxes, without parsing.
            globalData.setCurveFillEnable(cb_p_value.Checked);
            globalData.setMajorGridState(cb_mj_grid.Checked);
            globalData.setMinorGridState(cb_mi_grid.Checked);
            globalData.setSymbolOnPoint(cb_sybl_on_p.Checked);
            globalData.setFirstGraphYMaxVal(tb_graph_1_Y_max.Text);
            globalData.setFirstGraphYMinVal(tb_graph_1_Y_min.Text);
            globalData.setFirstGraphStepValue(tb_graph_1_scale.Text);

            // The redraw happens only when a data file is loaded. The main form is found among the
            // open forms by the name "Form1", and the graph is rebuilt from the pane held in
            // GlobalData.
            if (globalData.isFileSelected())
            {
                // Updates graphs when form is closed (saved)
                Form1 parent = (Form1)Application.OpenForms["Form1"];

                //Graph rendering... 
                parent.preparePaneForGraph("SettingsForm", 
                    parent.getAcuracy(globalData.getMyPane(), 0d, 0d));
            }
            // Closes after saving, so the new settings are already in GlobalData when the main
            // form draws again.
            this.Close();
        }

        /// <summary>
        /// The order Y max, Y min, step is the same order in which readDefaultFile reads the three
        /// values after the option bit mask.
        /// </summary>
        private TextBox[] createTextBoxArray()
        {
            TextBox[] temp_tb_array = {	tb_graph_1_Y_max,
                                        tb_graph_1_Y_min,
                                        tb_graph_1_scale,};
            return temp_tb_array;
        }

        private CheckBox[] createCheckBoxArray()
        {
            // The index of each box in this array equals the bit setConfigBoxeses reads for it
            // when loading: curve fill 0, major grid 1, minor grid 2, symbol on point 3.
            CheckBox[] temp_tb_array = { cb_p_value,
                                        cb_mj_grid,
                                        cb_mi_grid,
                                        cb_sybl_on_p,                                       };
            return temp_tb_array;
        }

        private void setGraphCount(int graph1, int graph2)
        {
            int graph_count = 0;
            int graph_selected = 0;

            if (graph1 != 0)
            {
                graph_count += 1;
                graph_selected |= (1 << 0);
                globalData.setAvailableGraphs(graph_count, graph_selected);
            }
            if (graph2 != 0)
            {
                graph_count += 1;
                graph_selected |= (1 << 1);
                globalData.setAvailableGraphs(graph_count, graph_selected);
            }
            if (graph2 == 0 && graph1 == 0)
            {
                globalData.setAvailableGraphs(graph_count, graph_selected);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (lb_gph_1.Items.Count >= maxNumOfParam)
            {
                MessageBox.Show(Properties.Resources.SETTINGS_MAX_PARAM_NUMBER_REACHED_MESSAGE);
                return;
            }
            
            if (lb_ain.SelectedItems.Count != 0)
            {
                String param_name = lb_ain.SelectedItem.ToString();
                lb_gph_1.Items.Add(param_name);
                lb_ain.Items.Remove(param_name);
            }
            if (lb_aout.SelectedItems.Count != 0)
            {
                String param_name = lb_aout.SelectedItem.ToString();
                lb_gph_1.Items.Add(param_name);
                lb_aout.Items.Remove(param_name);
            }
            if (lb_din.SelectedItems.Count != 0)
            {
                String param_name = lb_din.SelectedItem.ToString();
                lb_gph_1.Items.Add(param_name);
                lb_din.Items.Remove(param_name);
            }
            if (lb_dout.SelectedItems.Count != 0)
            {
                String param_name = lb_dout.SelectedItem.ToString();
                lb_gph_1.Items.Add(param_name);
                lb_dout.Items.Remove(param_name);
            }
        }

        /// <summary>
        /// Names with no branch here (Gen 6, Carel, internal supply temperature) go to
        /// lb_gph_1_DoubleClick, which sends them back too. The heat pump entries stay on purpose.
        /// </summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            try
            {
                String selected_item = lb_gph_1.SelectedItem.ToString();
                if (selected_item == Defines.STRG_HOT_WATER)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_COLD_WATER)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_HUMIDIFIER)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_HEAT_EXCHANGE)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_RECIRC)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_SUPP_FAN)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_EXHOUST_FAN)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == "C5 Aux")
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_FRESH_AIR_DUMP)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_EXHOUST_AIR_DUMP)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_EL_HEATER)
                    placeItemBack("AOUT", selected_item);
                else if (selected_item == Defines.STRG_HP_STAGE_1)
                {
                    // Heat pump parameters stay in the graph list
                }

                else if (selected_item == Defines.STRG_SUPP_AIR_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EXTR_AIR_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_OUDOOR_AIR_TMEP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EXHOUST_AIR_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_RETURN_WATER_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_SUPP_AIR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EXHOUST_AIR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_AIR_QUALITY)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_SUPP_AIR_HUMIDITY)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_HP_AIR_PRES_DROP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_SUPP_FAN_AIR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EXHOUST_FAN_AIR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_OUTDOOR_AIR_FLTR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EXTR_AIR_FLTR_PRES)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_EL_HEATER_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.STRG_HP_EXHOUST_AIR_TEMP || selected_item == Defines.STRG_HP_COIL_TEMP
                    || selected_item == Defines.STRG_HP_HIGH_PRES || selected_item == Defines.STRG_HP_LOW_PRES)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (selected_item == Defines.C6_PANEL1_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.C6_PANEL2_TEMP)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.C6_PANEL2_HUMIDITY)
                    placeItemBack("AIN", selected_item);
                else if (selected_item == Defines.C6_PANEL1_HUMIDITY)
                    placeItemBack("AIN", selected_item);

                else if (selected_item == Defines.STRG_OVR)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_FIRE_SYS)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_EXTERNAL_STOP)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_CTRL)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_EL_HEATER_PROTECT)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_SUPP_FAN_FAIL)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_EXTR_FAN_FAIL)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_OUTDOOR_AIR_FLTR)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_EXTR_AIR_FLTR)
                    placeItemBack("DIN", selected_item);
                else if (selected_item == Defines.STRG_HP_STAGE1_FAIL || selected_item == Defines.STRG_HP_STAGE2_FAIL
                    || selected_item == Defines.STRG_HP_STAGE3_FAIL)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (selected_item == Defines.STRG_SYSTEM_START)
                    placeItemBack("DIN", selected_item);

                else if (selected_item == Defines.STRG_HEATING_WATER_PUMP)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_COOLING_WATER_PUMP)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_DX_STAGE1_OPERATION)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_DX_STAGE2_OPERATION)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_DX_STAGE3_OPERATION)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_ALARM_INDI)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_RUN_INDI)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_AIR_DUMPER)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_EL_HEATER_STAGE1)
                    placeItemBack("DOUT", selected_item);
                else if (selected_item == Defines.STRG_EL_HEATER_STAGE2)
                    placeItemBack("DOUT", selected_item);
                else
                    lb_gph_1_DoubleClick(sender, e);
            }
            catch(NullReferenceException){ }
        }

        /// <summary>
        /// Takes a name out of lb_gph_1 and appends it to the end of the source list named by
        /// itemHolder ("AOUT", "AIN", "DIN" or "DOUT"), not at its former position. Any other
        /// holder string removes the name from the graph list without adding it anywhere.
        /// </summary>
        private void placeItemBack(String itemHolder, String itemName)
        {
            lb_gph_1.Items.Remove(itemName);
            if (itemHolder == "AOUT")
                lb_aout.Items.Add(itemName);
            else if (itemHolder == "AIN")
                lb_ain.Items.Add(itemName);
            else if (itemHolder == "DIN")
                lb_din.Items.Add(itemName);
            else if (itemHolder == "DOUT")
                lb_dout.Items.Add(itemName);
        }

        /// <summary>
        /// Writes one field followed by ';', the separator readDefaultFile splits on, and flushes
        /// after each field so it reaches the writer's target before the call returns.
        /// </summary>
        public static void writeToFile(String item, TextWriter writer)
        {
            writer.Write(item + ';');
            writer.Flush();
        }

        /// <summary>
        /// Closes without writing the file. Values already pushed into GlobalData stay: grid and
        /// symbol states and Y limits set while loading, and the ON/OFF defaults set by Reset.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows or hides the options panel and swaps the arrow image; the width grows or shrinks
        /// by the same 161 pixels the constructor removed, so the form returns to its full width
        /// when the panel is shown.
        /// </summary>
        private void btn_advanced_Click(object sender, EventArgs e)
        {
            if (gb_advanced.Visible == false)
            {
                btn_advanced.Image = Properties.Resources.img_back;
                gb_advanced.Visible = true;
                this.Width += 161;
            }
            else
            {
                btn_advanced.Image = Properties.Resources.img_forw;
                gb_advanced.Visible = false;
                this.Width -= 161;
            }
        }

        /// <summary>
        /// Moves the selected analog output into the graph list. A full graph list and an empty
        /// selection both lead to the same message.
        /// </summary>
        private void lb_aout_DoubleClick(object sender, EventArgs e)
        {
            if (lb_gph_1.Items.Count < maxNumOfParam && lb_aout.SelectedItem != null)
            {
                // Add runs before Remove because removing the selected item also drops it from the
                // selection, so SelectedItem would no longer hold the name afterwards.
                lb_gph_1.Items.Add(lb_aout.SelectedItem);
                lb_aout.Items.Remove(lb_aout.SelectedItem);
            }
            else MessageBox.Show(Defines.STRG_MESSAGE_1);
            
        }

        /// <summary>
        /// Same move for analog inputs, with the same limit and message.
        /// </summary>
        private void lb_ain_DoubleClick(object sender, EventArgs e)
        {
            if (lb_gph_1.Items.Count < maxNumOfParam && lb_ain.SelectedItem != null)
            {
                lb_gph_1.Items.Add(lb_ain.SelectedItem);
                lb_ain.Items.Remove(lb_ain.SelectedItem);
            }
            else MessageBox.Show(Defines.STRG_MESSAGE_1);
        }

        /// <summary>
        /// Same move for digital inputs.
        /// </summary>
        private void lb_din_DoubleClick(object sender, EventArgs e)
        {
            if (lb_gph_1.Items.Count < maxNumOfParam && lb_din.SelectedItem != null)
            {
                lb_gph_1.Items.Add(lb_din.SelectedItem);
                lb_din.Items.Remove(lb_din.SelectedItem);
            }
            else MessageBox.Show(Defines.STRG_MESSAGE_1);
        }

        /// <summary>
        /// Same move for digital outputs.
        /// </summary>
        private void lb_dout_DoubleClick(object sender, EventArgs e)
        {
            if (lb_gph_1.Items.Count < maxNumOfParam && lb_dout.SelectedItem != null)
            {
                lb_gph_1.Items.Add(lb_dout.SelectedItem);
                lb_dout.Items.Remove(lb_dout.SelectedItem);
            }
            else MessageBox.Show(Defines.STRG_MESSAGE_1);
        }

        /// <summary>
        /// Sends the selected plotted name back to the source list it came from by comparing it
        /// against every known constant for all log versions. Heat pump names match a branch that
        /// does nothing, and a name matching no branch also stays in the graph list. With no
        /// selection, SelectedItem is null, ToString throws a NullReferenceException and the catch
        /// ignores it. Example: a Gen 6 kitchen input goes to lb_din.
        /// </summary>
        private void lb_gph_1_DoubleClick(object sender, EventArgs e)
        {          
            //AOUT
            try
            {
                // SelectedItem is read again for each comparison; the chain stops at the first
                // match, so each name is moved at most once.
                if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HOT_WATER)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_COLD_WATER)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HUMIDIFIER)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HEAT_EXCHANGE)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_RECIRC)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_FAN)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXHOUST_FAN)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == "C5 Aux")
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_FRESH_AIR_DUMP)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXHOUST_AIR_DUMP)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EL_HEATER)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE_1)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_ROTOR_SPEED_POWER_PLUS)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_DISCHARGE_TEMPERATURE)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_CONDENSATION_TEMPERATURE)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_SUCTION_TEMPERATURE)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_EVAPORATION_TEMPERATURE)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if(lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_SUPERHEAT)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_EXV_POSITION)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_EXV_POSITION)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_EXV_POSITION)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_CIRCUIT_BLDC_COMPRESOR_STATUS)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_HEAT_EXCH)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EXTR_WATER_COIL)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_DX_UNIT)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AOUT_AUX_10V)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_SUPPL_FAN)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EXHOUST_FAN)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EL_HEATER)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EL_PREHEAT)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OUTPUT_B6)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OUTPUT_B7)
                    placeItemBack("AOUT", lb_gph_1.SelectedItem.ToString());

                //AIN
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_AIR_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXTR_AIR_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_OUDOOR_AIR_TMEP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXHOUST_AIR_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_RETURN_WATER_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_AIR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXHOUST_AIR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_AIR_QUALITY)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_AIR_HUMIDITY)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_AIR_PRES_DROP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_FAN_AIR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXHOUST_FAN_AIR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_OUTDOOR_AIR_FLTR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXTR_AIR_FLTR_PRES)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EL_HEATER_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_EXHOUST_AIR_TEMP || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_COIL_TEMP
                    || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_HIGH_PRES || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_LOW_PRES)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_INTERNAL_SUPPLY_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.C6_PANEL1_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.C6_PANEL2_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.C6_PANEL2_HUMIDITY)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.C6_PANEL1_HUMIDITY)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_CIRCUIT_DISCHARGE_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_CIRCUIT_CONDENSATION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_CIRCUIT_SUCTION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_CIRCUIT_EVAPORATION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_2_CIRCUIT_SUPERHEAT)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_CIRCUIT_DISCHARGE_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_CIRCUIT_CONDENSATION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_CIRCUIT_SUCTION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_CIRCUIT_EVAPORATION_TEMPERATURE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_3_CIRCUIT_SUPERHEAT)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_MOTOR_CURRENT)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_1_CIRCUIT_MOTOR_VOLTAGE)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_SUPPL_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EXTR_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OUTD_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EXHOUST_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_WATER_TEMP)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_SUPPL_AIR_PRESS)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_EXHOUST_AIR_PRESS)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AIRQUAL_HUM_AIR_B8)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AIRQUAL_HUM_AIR_B9)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_SUPPL_TEMP_B10)
                    placeItemBack("AIN", lb_gph_1.SelectedItem.ToString());

                //DIN
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_OVR)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_FIRE_SYS)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXTERNAL_STOP)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_CTRL)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EL_HEATER_PROTECT)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SUPP_FAN_FAIL)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXTR_FAN_FAIL)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_OUTDOOR_AIR_FLTR)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EXTR_AIR_FLTR)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE1_FAIL || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE2_FAIL
                    || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE3_FAIL)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_SYSTEM_START)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_KITCHEN)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_FIREPLACE)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_FIRE)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_START_STOP)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_COMPR_1_STAT_BIN)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_COMPR_2_STAT_BIN)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_COMPR_3_STAT_BIN)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HOT_GAS_BYPASS_VLV_1)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HOT_GAS_BYPASS_VLV_2)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HOT_GAS_BYPASS_VLV_3)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OVR)
                    placeItemBack("DIN", lb_gph_1.SelectedItem.ToString());

                //DOUT
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HEATING_WATER_PUMP)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_COOLING_WATER_PUMP)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_DX_STAGE1_OPERATION)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_DX_STAGE2_OPERATION)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_DX_STAGE3_OPERATION)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_ALARM_INDI)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_RUN_INDI)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_AIR_DUMPER)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EL_HEATER_STAGE1)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_EL_HEATER_STAGE2)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE2 || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_STAGE3
                    || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_REVERSE || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_BYPASS
                    || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_OPERATION || lb_gph_1.SelectedItem.ToString() == Defines.STRG_HP_TRAY_HEATING)
                {
                    // Heat pump parameters stay in the graph list
                }
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AUX_24V)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_HEATING)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_COOLING)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_ALARM)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_HEATING_WATER_PUMP)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AIR_DAMP_AND_FANS)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AUX_5V)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_DOUT_AUX_10V)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AUX_12V)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OP1_PWR)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_OP2_PWR)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_PWR_MEASURMENT)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
                else if (lb_gph_1.SelectedItem.ToString() == Defines.STRG_C6_AIR_DAMP_PWR)
                    placeItemBack("DOUT", lb_gph_1.SelectedItem.ToString());
            }
            catch (UnauthorizedAccessException)
            {
                // An UnauthorizedAccessException from inside the chain shows STRG_MESSAGE_4
                // instead of ending the handler with an error.
                MessageBox.Show(Defines.STRG_MESSAGE_4, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// Reset to defaults: rebuilds the lists and options, then puts back the Gen 6 ON/OFF
        /// defaults. Nothing is written to the file until Done is pressed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The lists are rebuilt first; the ON/OFF defaults go straight into GlobalData and
            // take effect even if the form is then closed without Done.
            writeDefaultConfiguration();
            SetDefaultOnOffValues(globalData.getLogVersion());
        }

        /// <summary>
        /// Stores the default ON/OFF values of every Gen 6 digital input and output in GlobalData;
        /// other log versions change nothing.
        /// </summary>
        private void SetDefaultOnOffValues(int log_ver)
        {
            if (log_ver == Defines.LOG_VERSION_NUM_GEN_6 || log_ver == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                // The shown values are cleared because the earlier selection no longer matches
                // what is stored.
                tb_digital_on_val.Text = "";
                tb_digital_off_val.Text = "";
                GlobalData.C6_DIN_ONOFF_VALUES din_params = new GlobalData.C6_DIN_ONOFF_VALUES();
                GlobalData.C6_DOUT_ONOFF_VALUES dout_params = new GlobalData.C6_DOUT_ONOFF_VALUES();

                // Names and defaults are paired by position, so both default arrays must have at
                // least as many entries as the names array or indexing throws.
                for (int i = 0; i < Defines.C6_DIN_NAMES_ARRAY.Length; i++)
                {
                    din_params.param_name = Defines.C6_DIN_NAMES_ARRAY[i];
                    din_params.on = Defines.C6_DIN_ON_VAL_ARRAY_DEFAULT[i];
                    din_params.off = Defines.C6_DIN_OFF_VAL_ARRAY_DEFAULT[i];
                    globalData.setC6DinOnOffValues(i, din_params);
                }

                // Same pairing for the digital outputs.
                for (int i = 0; i < Defines.C6_DOUT_NAMES_ARRAY.Length; i++)
                {
                    dout_params.param_name = Defines.C6_DOUT_NAMES_ARRAY[i];
                    dout_params.on = Defines.C6_DOUT_ON_VAL_ARRAY_DEFAULT[i];
                    dout_params.off = Defines.C6_DOUT_OFF_VAL_ARRAY_DEFAULT[i];
                    globalData.setC6DoutOnOffValues(i, dout_params);
                }
            }
        }

        /// <summary>
        /// Rebuilds the graph list, the source lists and the option boxes for the current log
        /// version. It writes the default names and graph values into the static Defines arrays, so
        /// any other code that reads those arrays later sees the values set here.
        /// </summary>
        private void writeDefaultConfiguration()
        {
            Form1 mainForm = new Form1();
            int log_ver = globalData.getLogVersion();
            if (log_ver == Defines.LOG_VERSION_NUM_GEN_6 || log_ver == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                // Gen 6 defaults plot three temperatures.
                Defines.DEFAULT_CFG_ITEMS[0] = Defines.STRG_C6_SUPPL_TEMP;
                Defines.DEFAULT_CFG_ITEMS[1] = Defines.STRG_C6_EXTR_TEMP;
                Defines.DEFAULT_CFG_ITEMS[2] = Defines.STRG_C6_OUTD_TEMP;
                Defines.DEFAULT_CFG_ITEMS[3] = null;

                // Slot 0 is the option bit mask, slot 1 Y max, slot 2 Y min and slot 3 the Y grid
                // step; the same four values are set in every branch.
                Defines.DEFAULT_CFG_GRAPH_PARAM[0] = 7;
                Defines.DEFAULT_CFG_GRAPH_PARAM[1] = 105;
                Defines.DEFAULT_CFG_GRAPH_PARAM[2] = 0;
                Defines.DEFAULT_CFG_GRAPH_PARAM[3] = 10;

                // The Gen 6 branch refills the source lists from the C6 name arrays in Defines
                // rather than through setUpParamBoxes.
                lb_gph_1.Items.Clear();
                lb_ain.Items.Clear();
                lb_aout.Items.Clear();
                lb_din.Items.Clear();
                lb_dout.Items.Clear();

                for (int i = 0; i < Defines.C6_AIN_NAMES_ARRAY.Length; i++)
                {
                    lb_ain.Items.Add(Defines.C6_AIN_NAMES_ARRAY[i]);
                }

                for (int i = 0; i < Defines.C6_AOUT_NAMES_ARRAY.Length; i++)
                {
                    lb_aout.Items.Add(Defines.C6_AOUT_NAMES_ARRAY[i]);
                }

                for (int i = 0; i < Defines.C6_DIN_NAMES_ARRAY.Length; i++)
                {
                    lb_din.Items.Add(Defines.C6_DIN_NAMES_ARRAY[i]);
                }

                for (int i = 0; i < Defines.C6_DOUT_NAMES_ARRAY.Length; i++)
                {
                    lb_dout.Items.Add(Defines.C6_DOUT_NAMES_ARRAY[i]);
                }

                foreach (string item in Defines.DEFAULT_CFG_ITEMS)
                {
                    // The loop stops at the first null slot: slot 3, cleared above, so Gen 3
                    // names left in slots 3–6 by an earlier reset are not added.
                    if (item == null) break;
                    // Each default name is added to the graph list and then removed from the first
                    // source list that holds it, so it does not appear in both places.
                    lb_gph_1.Items.Add(item);

                    if (lb_aout.Items.Contains(item))
                    {
                        lb_aout.Items.Remove(item);
                    }
                    else if (lb_ain.Items.Contains(item))
                    {
                        lb_ain.Items.Remove(item);
                    }
                    else if (lb_din.Items.Contains(item))
                    {
                        lb_din.Items.Remove(item);
                    }
                    else if (lb_dout.Items.Contains(item))
                    {
                        lb_dout.Items.Remove(item);
                    }
                }
            }
            else if (log_ver == Defines.LOG_VERSION_NUM_GEN_3)
            {
                // Gen 3 defaults fill slots 0–6. The graph list is cleared and the source lists are
                // filled again, so every plotted name goes back to its list; each default item is
                // then taken out of the first list that holds it.
                Defines.DEFAULT_CFG_ITEMS[0] = Defines.STRG_SUPP_AIR_TEMP;
                Defines.DEFAULT_CFG_ITEMS[1] = Defines.STRG_EXTR_AIR_TEMP;
                Defines.DEFAULT_CFG_ITEMS[2] = Defines.STRG_OUDOOR_AIR_TMEP;
                Defines.DEFAULT_CFG_ITEMS[3] = Defines.STRG_SUPP_FAN;
                Defines.DEFAULT_CFG_ITEMS[4] = Defines.STRG_EXHOUST_FAN;
                Defines.DEFAULT_CFG_ITEMS[5] = Defines.STRG_AIR_DUMPER;
                Defines.DEFAULT_CFG_ITEMS[6] = Defines.STRG_ALARM_INDI;

                Defines.DEFAULT_CFG_GRAPH_PARAM[0] = 7;
                Defines.DEFAULT_CFG_GRAPH_PARAM[1] = 105;
                Defines.DEFAULT_CFG_GRAPH_PARAM[2] = 0;
                Defines.DEFAULT_CFG_GRAPH_PARAM[3] = 10;

                lb_gph_1.Items.Clear();
                lb_ain.Items.Clear();
                lb_aout.Items.Clear();
                lb_din.Items.Clear();
                lb_dout.Items.Clear();
                // lb_gph_1 was cleared just before, so the snapshot inside setUpParamBoxes is
                // empty and every Gen 3 name is added to the source lists before the defaults are
                // taken back out.
                setUpParamBoxes(log_ver);
                foreach (string item in Defines.DEFAULT_CFG_ITEMS)
                {
                    lb_gph_1.Items.Add(item);

                    if (lb_aout.Items.Contains(item))
                    {
                        lb_aout.Items.Remove(item);
                    }
                    else if (lb_ain.Items.Contains(item))
                    {
                        lb_ain.Items.Remove(item);
                    }
                    else if (lb_din.Items.Contains(item))
                    {
                        lb_din.Items.Remove(item);
                    }
                    else if (lb_dout.Items.Contains(item))
                    {
                        lb_dout.Items.Remove(item);
                    }
                }
            }
            else if (log_ver == Defines.LOG_VERSION_NUM_GEN_CAREL)
            {
                // Carel defaults plot the circuit 1 motor current and voltage; both sit in the
                // analog input list after setUpParamBoxes.
                Defines.DEFAULT_CAREL_CFG_ITEMS[0] = Defines.STRG_1_CIRCUIT_MOTOR_CURRENT;
                Defines.DEFAULT_CAREL_CFG_ITEMS[1] = Defines.STRG_1_CIRCUIT_MOTOR_VOLTAGE;               

                Defines.DEFAULT_CFG_GRAPH_PARAM[0] = 7;
                Defines.DEFAULT_CFG_GRAPH_PARAM[1] = 105;
                Defines.DEFAULT_CFG_GRAPH_PARAM[2] = 0;
                Defines.DEFAULT_CFG_GRAPH_PARAM[3] = 10;

                lb_gph_1.Items.Clear();
                lb_ain.Items.Clear();
                lb_aout.Items.Clear();
                lb_din.Items.Clear();
                // lb_dout is not cleared in this branch; for Carel setUpParamBoxes adds nothing to
                // it.
                setUpParamBoxes(log_ver);
                foreach (string item in Defines.DEFAULT_CAREL_CFG_ITEMS)
                {
                    lb_gph_1.Items.Add(item);

                    if (lb_aout.Items.Contains(item))
                    {
                        lb_aout.Items.Remove(item);
                    }
                    else if (lb_ain.Items.Contains(item))
                    {
                        lb_ain.Items.Remove(item);
                    }
                    else if (lb_din.Items.Contains(item))
                    {
                        lb_din.Items.Remove(item);
                    }
                }
            }           

            // Checks graphs in config area to default values
            try
            {
                // This part runs for every log version, including one with no branch above, and
                // then uses whatever values the Defines arrays already hold.
                int config_num = 0;
                // If the conversion fails, config_num stays 0 and all four bits below count as
                // clear.
                try { config_num = Convert.ToInt16(Defines.DEFAULT_CFG_GRAPH_PARAM[0]); }
                catch { }
                // Bit 0 is major grid, bit 1 minor grid and bit 2 curve fill; cb_sybl_on_p ends
                // unchecked whether bit 3 is set or not. With 7 (binary 0111) major grid, minor
                // grid and curve fill are checked.
                for (int i = 0; i < 4; i++)
                {
                    if ((config_num & (1 << i)) != 0)
                    {
                        if (i == 0)
                            cb_mj_grid.Checked = true;
                        if (i == 1)
                            cb_mi_grid.Checked = true;
                        if (i == 2)
                            cb_p_value.Checked = true;
                        if (i == 3)
                            cb_sybl_on_p.Checked = false;
                    }
                    else
                    {
                        if (i == 0)
                            cb_mj_grid.Checked = false;
                        if (i == 1)
                            cb_mi_grid.Checked = false;
                        if (i == 2)
                            cb_p_value.Checked = false;
                        if (i == 3)
                            cb_sybl_on_p.Checked = false;
                    }
                }

                // With the defaults this shows 105, 0 and 10. These values go into the text boxes
                // only; GlobalData gets them when Done is pressed.
                tb_graph_1_Y_max.Text = Defines.DEFAULT_CFG_GRAPH_PARAM[1].ToString();
                tb_graph_1_Y_min.Text = Defines.DEFAULT_CFG_GRAPH_PARAM[2].ToString();
                tb_graph_1_scale.Text = Defines.DEFAULT_CFG_GRAPH_PARAM[3].ToString();
            }
            catch { }
        }

        /// <summary>
        /// For Gen 6 logs, shows the stored ON/OFF values of the clicked digital input and
        /// remembers its index for the edit dialogs.
        /// </summary>
        private void lb_din_MouseClick(object sender, MouseEventArgs e)
        {
            if (globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6 || globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                // Clears the graph list's selection so only the clicked list shows a selection;
                // Update repaints at once.
                lb_gph_1.SelectedIndex = -1;
                lb_gph_1.Update();
                if (lb_din.SelectedItem != null)
                {
                    string selected_item = lb_din.SelectedItem.ToString();
                    // Only names in the C6 input name array show values; any other name leaves the
                    // boxes as they were.
                    if (Defines.C6_DIN_NAMES_ARRAY.Contains(selected_item))
                    {
                        tb_digital_on_val.Enabled = true;
                        tb_digital_off_val.Enabled = true;

                        // The getter returns an array of ON, OFF and the input's index; it is
                        // called three times, once for each element.
                        tb_digital_on_val.Text = globalData.getC6DinOnOffValues(selected_item)[0].ToString();
                        tb_digital_off_val.Text = globalData.getC6DinOnOffValues(selected_item)[1].ToString();
                        // The index is kept for the edit dialogs, and the output index is set to
                        // -1 so Edit_Box sees which kind of digital name is selected.
                        din_selected_index = globalData.getC6DinOnOffValues(selected_item)[2];
                        dout_selected_index = -1;
                    }
                }
            }
        }

        private void tb_digital_on_val_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The text boxes are read-only, so this dialog is the only way to change a value.
            // Element 0 of the array is the current text, element 1 says whether the ON or OFF
            // value is edited. The dialog's Result replaces the shown text once it closes, and
            // the dialog, which closing does not dispose when shown modal, is disposed then.
            Edit_Box frm = new Edit_Box(new int[] { din_selected_index, dout_selected_index }, new string[] { tb_digital_on_val.Text, "on", "in" });
            frm.ShowDialog();
            tb_digital_on_val.Text = frm.Result;
            frm.Dispose();
        }

        /// <summary>
        /// Same as the ON dialog, with "off" as the second element, so the OFF value of the
        /// selected digital name is edited.
        /// </summary>
        private void tb_digital_off_val_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Edit_Box frm = new Edit_Box(new int[] { din_selected_index, dout_selected_index }, new string[] { tb_digital_off_val.Text, "off", "in" });
            frm.ShowDialog();
            tb_digital_off_val.Text = frm.Result;
            frm.Dispose();
        }

        /// <summary>
        /// Same as lb_din_MouseClick for digital outputs, using the C6 output names and
        /// GlobalData's output values.
        /// </summary>
        private void lb_dout_MouseClick(object sender, MouseEventArgs e)
        {
            if (globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6 || globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                lb_gph_1.SelectedIndex = -1;
                lb_gph_1.Update();
                if (lb_dout.SelectedItem != null)
                {
                    string selected_item = lb_dout.SelectedItem.ToString();
                    if (Defines.C6_DOUT_NAMES_ARRAY.Contains(selected_item))
                    {
                        tb_digital_on_val.Enabled = true;
                        tb_digital_off_val.Enabled = true;

                        tb_digital_on_val.Text = globalData.getC6DoutOnOffValues(selected_item)[0].ToString();
                        tb_digital_off_val.Text = globalData.getC6DoutOnOffValues(selected_item)[1].ToString();
                        // The output index is kept and the input index is set to -1.
                        dout_selected_index = globalData.getC6DoutOnOffValues(selected_item)[2];
                        din_selected_index = -1;
                    }
                }
            }
        }

        /// <summary>
        /// For Gen 6 logs, a click on a plotted digital name shows its ON/OFF values, as a click in
        /// a source list does; any other name clears and disables the two boxes.
        /// </summary>
        private void lb_gph_1_MouseClick(object sender, MouseEventArgs e)
        {
            if (globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6 || globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus)
            {
                // Clears the selection of all four source lists so only the graph list shows one.
                lb_dout.SelectedIndex = -1;
                lb_dout.Update();
                lb_din.SelectedIndex = -1;
                lb_din.Update();
                lb_aout.SelectedIndex = -1;
                lb_aout.Update();
                lb_ain.SelectedIndex = -1;
                lb_ain.Update();
                try
                {
                    string selected_item = lb_gph_1.SelectedItem.ToString();
                    // Input names are checked before output names, so a name present in both
                    // arrays is treated as an input.
                    if (Defines.C6_DIN_NAMES_ARRAY.Contains(selected_item))
                    {
                        tb_digital_on_val.Enabled = true;
                        tb_digital_off_val.Enabled = true;

                        tb_digital_on_val.Text = globalData.getC6DinOnOffValues(selected_item)[0].ToString();
                        tb_digital_off_val.Text = globalData.getC6DinOnOffValues(selected_item)[1].ToString();
                        din_selected_index = globalData.getC6DinOnOffValues(selected_item)[2];
                        dout_selected_index = -1;
                    }
                    else if (Defines.C6_DOUT_NAMES_ARRAY.Contains(selected_item))
                    {
                        tb_digital_on_val.Enabled = true;
                        tb_digital_off_val.Enabled = true;

                        tb_digital_on_val.Text = globalData.getC6DoutOnOffValues(selected_item)[0].ToString();
                        tb_digital_off_val.Text = globalData.getC6DoutOnOffValues(selected_item)[1].ToString();
                        dout_selected_index = globalData.getC6DoutOnOffValues(selected_item)[2];
                        din_selected_index = -1;
                    }
                    else
                    {
                        // A name that is not a Gen 6 digital name clears the values and disables
                        // the boxes, so no edit dialog can open for it.
                        tb_digital_on_val.Text = "";
                        tb_digital_off_val.Text = "";
                        tb_digital_on_val.Enabled = false;
                        tb_digital_off_val.Enabled = false;
                    }

                }
                catch (ArgumentException ae)
                {
                    // An ArgumentException from the lookups is shown with its full text. A click
                    // with no selected name makes SelectedItem null, and the resulting
                    // NullReferenceException is ignored.
                    MessageBox.Show(ae + "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (NullReferenceException) { }
            }
        }

        /// <summary>
        /// Clears the graph list's selection so only the clicked source list shows one; unlike the
        /// digital handlers, this runs for every log version.
        /// </summary>
        private void lb_aout_MouseClick(object sender, MouseEventArgs e)
        {
            lb_gph_1.SelectedIndex = -1;
            lb_gph_1.Update();
        }

        /// <summary>
        /// Same as for the analog output list.
        /// </summary>
        private void lb_ain_MouseClick(object sender, MouseEventArgs e)
        {
            lb_gph_1.SelectedIndex = -1;
            lb_gph_1.Update();
        }
    }
}
