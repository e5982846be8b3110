/*
 * Drives the update prompt dialog. The constructor replaces the designer texts with resource
 * strings. No only closes the dialog. Yes deletes any of three configuration files that exist,
 * then starts Updater.exe from the executable's folder and closes the form passed in; if that
 * program is absent, it shows an error instead.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Data2Graph_Converter.Properties;

namespace Data2Graph_Converter
{
    public partial class UpdateWin : Form
    {
        Form1 opener;

        public UpdateWin(Form1 parentForm)
        {
            // InitializeComponent must run first, because label1 and both buttons are created
            // there and are null until it returns.
            InitializeComponent();
            opener = parentForm;
            label1.Text = Resources.UPDATE_MESSAGE;
            btn_yes.Text = Resources.BUTON_YES;
            btn_no.Text = Resources.BUTON_NO;
        }


        private void btn_no_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            string fulPath = Defines.CONFIG_FILE_PATCH + Defines.CFG_FILE_NAME;
            if (fulPath != null || fulPath != String.Empty)
            {
                if (File.Exists(fulPath))
                {
                    File.Delete(fulPath);
                }
            }
            fulPath = Defines.CONFIG_FILE_PATCH + Defines.CFG_CAREL_FILE_NAME;
            if (fulPath != null || fulPath != String.Empty)
            {
                if (File.Exists(fulPath))
                {
                    File.Delete(fulPath);
                }
            }
            fulPath = Defines.CONFIG_FILE_PATCH + Defines.CFG_C6_FILE_NAME;
            if (fulPath != null || fulPath != String.Empty)
            {
                if (File.Exists(fulPath))
                {
                    File.Delete(fulPath);
                }
            }

            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\Updater.exe"))
            {
                System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"\Updater.exe");
                // The opener is closed only after Process.Start has returned, so the main form
                // goes away once the updater has been launched.
                opener.Close();
            }
            else
            {
               MessageBox.Show(Resources.UPDATER_START_ERROR_MESSAGE,"",MessageBoxButtons.OK,MessageBoxIcon.Error) ;
            }
            // Both paths reach this line, so the dialog closes whether or not the updater was
            // found.
            this.Close();
            
            

        }
    }
}
