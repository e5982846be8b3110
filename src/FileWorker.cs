/*
 * Moves data between disk and the GlobalData singleton. ReadFile loads a whole file into
 * GlobalData as raw bytes. createReportFile writes a fixed HTML page that embeds a date and refers
 * to image files by relative name. writeConfiguration turns the list-box items, check-box states,
 * text fields and GlobalData bit settings into a text file whose name depends on the log version
 * already stored in GlobalData. getData decodes a 2- or 4-byte integer from any byte array, and
 * appendData formats integer groups for the TRV configuration string.
 */
namespace Data2Graph_Converter
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using ZedGraph;

    internal class FileWorker
    {
        private GlobalData globalData = GlobalData.getInstance();
        /// <summary>
        /// Length in bytes of the last file read by ReadFile, taken from the stream length cast to
        /// int.
        /// </summary>
        public int realFileSize;

        /// <summary>
        /// Appends the values joined by ':' and closes the group with ','. For example, "#CFG|"
        /// with {1, 0, 3} gives "#CFG|1:0:3,". An empty array returns config unchanged.
        /// </summary>
        private string appendData(string config, int[] zb)
        {
            for (int i = 0; i < zb.Length; i++)
            {
                if (i == (zb.Length - 1))
                {
                    return (config + zb[i].ToString() + ",");
                }
                config = config + zb[i].ToString() + ":";
            }
            return config;
        }

        public void createReportFile(string fileName, string date)
        {
            // The path is a plain concatenation, so any folder separator has to be part of
            // CONFIG_FILE_PATCH.
            string path = Defines.CONFIG_FILE_PATCH + fileName;
            if (!File.Exists(path))
            {
                try
                {
                    // Failures while creating or writing the file are swallowed, so the caller
                    // gets no sign of them.
                    new FileStream(path, FileMode.OpenOrCreate).Close();
                }
                catch
                {
                }
            }
            // date is inserted twice without HTML escaping. The images use relative src names, so
            // a browser resolves them against the report's own folder.
            string contents = "<HTML><HEAD><TITLE>Raport</TITLE><style type=\"text/css\"> </style></HEAD><BODY><table border =\"0\" width=\"100%\"><tr><td width=\"20\" ><IMG src=\"img_log_analyzer.jpg\" width=\"10%\"></td><td style =\"font-family: Calibri; font-size: 22px;\">LogAnalyzer</td><td width=\"15\"><IMG src=\"Analyzer_simnalogo_1.png\"></td></tr><tr><td colspan = \"3\"><hr></hr></td></tr><tr><td colspan = \"3\" style = \"font-family: Calibri; font-size: 12px;\">Date: " + date + "</td></tr><tr><td colspan = \"3\" align=\"center\"></BR><IMG src=\"image.png\"></BR></BR></td></tr><tr><td colspan = \"3\"><hr></hr></td></tr><tr><td style = \"font-family: Calibri; font-size: 12px; text-align:right;\">LogAnalyzer " + date + "</td></tr></table></BODY></HTML>";
            try
            {
                File.WriteAllText(path, contents);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A byteCount above 2 copies that many bytes and decodes the first four as a signed 32-bit
        /// value. It therefore needs at least 4 bytes, since 3 makes ToInt32 throw, and any bytes
        /// past the fourth are ignored. Exactly 2 decodes a signed 16-bit value widened to int, so
        /// FF FF gives -1. A byteCount of 0 or 1 returns 0 without reading myBuffer.
        /// </summary>
        public int getData(byte[] myBuffer, int placeInArray, int byteCount)
        {
            byte[] dst = new byte[byteCount];
            if (byteCount > 2)
            {
                Buffer.BlockCopy(myBuffer, placeInArray, dst, 0, byteCount);
                return BitConverter.ToInt32(dst, 0);
            }
            if (byteCount == 2)
            {
                Buffer.BlockCopy(myBuffer, placeInArray, dst, 0, byteCount);
                return BitConverter.ToInt16(dst, 0);
            }
            return 0;
        }

        public bool ReadFile(string filePath)
        {
            // The earlier content is cleared before the open, so it is already gone if the open
            // throws. Every failure propagates as an exception, so a normal return is always true.
            this.globalData.clearFileContent();
            FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            byte[] array = null;
            try
            {
                this.realFileSize = (int) stream.Length;
                array = new byte[this.realFileSize];
                int bytesRead;
                // Stream.Read can return fewer bytes than asked, so reading repeats from the
                // advancing offset until it returns 0. An empty file yields a zero-length array
                // that is still stored.
                for (int offset = 0; (bytesRead = stream.Read(array, offset, this.realFileSize - offset)) > 0; offset += bytesRead)
                {
                }
                this.globalData.setFileContent(array);
            }
            finally
            {
                stream.Close();
            }
            return (array != null);
        }

        public bool writeConfiguration(ListBox lb, CheckBox[] checkBoxes, TextBox[] textBoxes)
        {
            int mode = 0;
            string path = Defines.CONFIG_FILE_PATCH;
            string data = "";
            int checkMask = 0;
            string textValues = "";
            // mode becomes 1 only when the list box has items. With an empty list box, data stays
            // empty and an empty file is still written for the current version.
            if (lb.Items.Count != 0)
            {
                mode = 1;
            }
            if ((checkBoxes != null) && (textBoxes != null))
            {
                for (int j = 0; j < checkBoxes.Length; j++)
                {
                    // Bit j is set for each checked box, so boxes 0 and 2 give a mask of 5.
                    checkMask |= checkBoxes[j].Checked ? (1 << j) : (0 << j);
                }
                // textBoxes must hold at least three entries; their texts follow as ";a;b;c". When
                // either array is null, the mask stays 0 and no texts are added.
                textValues = ";" + textBoxes[0].Text + ";" + textBoxes[1].Text + ";" + textBoxes[2].Text;
            }
            switch (mode)
            {
                case 1:
                {
                    int i;
                    int k;
                    if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus))
                    {
                        // For example, items A and B, mask 5 and texts x, y, z produce
                        // "#1;A;B;#CFG;5;x;y;z;#DIN;", followed by one on:off pair per DIN name
                        // and then the "#DOUT;" pairs.
                        data = "#1;";
                        foreach (string item in lb.Items)
                        {
                            data = data + item + ";";
                        }
                        data = data + "#CFG;" + checkMask + textValues;
                        string dinValues = "";
                        for (i = 0; i < Defines.C6_DIN_NAMES_ARRAY.Length; i++)
                        {
                            dinValues = dinValues + this.globalData.C6DinOnOffValues[i].on + ":" + this.globalData.C6DinOnOffValues[i].off + ";";
                        }
                        data = data + ";#DIN;" + dinValues;
                        string doutValues = "";
                        for (k = 0; k < Defines.C6_DOUT_NAMES_ARRAY.Length; k++)
                        {
                            doutValues = doutValues + this.globalData.C6DoutOnOffValues[k].on + ":" + this.globalData.C6DoutOnOffValues[k].off + ";";
                        }
                        data = data + "#DOUT;" + doutValues;
                    }
                    else if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_TRV)
                    {
                        // This format ignores the list box contents, the mask and the texts. Graph
                        // names come from selectedGraphList, and a name containing one of the flag
                        // strings gets ':' plus that group's mask. The checks run in order and the
                        // first match wins, so a name containing two flag strings gets only the
                        // earlier mask.
                        data = "#VER|4;";
                        data = data + "#LISTITEMS|";
                        foreach (string graphName in this.globalData.selectedGraphList)
                        {
                            if (graphName.Contains(Defines.STRG_TRV_CMP_FLAG_C1))
                            {
                                data = data + graphName + ":" + this.globalData.CmpFlagGraphMaskCont_1 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_CMP_FLAG_C2))
                            {
                                data = data + graphName + ":" + this.globalData.CmpFlagGraphMaskCont_2 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_CMP_FLAG_C3))
                            {
                                data = data + graphName + ":" + this.globalData.CmpFlagGraphMaskCont_3 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_DOUT_C1))
                            {
                                data = data + graphName + ":" + this.globalData.DoutGraphMaskCont_1 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_DOUT_C2))
                            {
                                data = data + graphName + ":" + this.globalData.DoutGraphMaskCont_2 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_DOUT_C3))
                            {
                                data = data + graphName + ":" + this.globalData.DoutGraphMaskCont_3 + ",";
                                continue;
                            }
                            if (graphName.Contains(Defines.STRG_TRV_DIN))
                            {
                                data = data + graphName + ":" + this.globalData.DinGraphMask + ",";
                                continue;
                            }
                            data = data + graphName + ",";
                        }
                        // Replaces the trailing ',' with ';'. With no selected graphs there is no
                        // comma, so the '|' of "#LISTITEMS|" is removed instead.
                        data = data.Remove(data.Length - 1, 1) + ";";
                        data = data + "#CFG|";
                        // One group per contour for the cmp bits follows, then one per contour for
                        // the dout bits, then one for the din bits. The final ',' is dropped,
                        // giving for instance "#CFG|1:0,0:1,1".
                        for (i = 0; i < Defines.TRV_TEST_CONTUR_COUNT; i++)
                        {
                            data = this.appendData(data, this.globalData.getTRVcmpBitsZeroValues(i));
                        }
                        for (k = 0; k < Defines.TRV_TEST_CONTUR_COUNT; k++)
                        {
                            data = this.appendData(data, this.globalData.getTRVDoutBitsZeroValues(k));
                        }
                        data = this.appendData(data, this.globalData.getTRVDinBitsZeroValues());
                        data = data.Remove(data.Length - 1, 1);
                    }
                    else if ((this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_3) || (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_CAREL))
                    {
                        // This is the same list and #CFG section as the 100/101 format, without
                        // the #DIN and #DOUT sections.
                        data = "#1;";
                        foreach (string item in lb.Items)
                        {
                            data = data + item + ";";
                        }
                        data = data + "#CFG;" + checkMask + textValues;
                        break;
                    }
                    break;
                }
                case 3:
                    data = "#1;";
                    foreach (string item in lb.Items)
                    {
                        data = data + item + ";";
                    }
                    break;
            }
            try
            {
                // The file name follows the version, and any other version writes to
                // CFG_FILE_NAME. Only UnauthorizedAccessException is caught, which shows a message
                // and returns false; other I/O exceptions reach the caller.
                if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_3)
                {
                    File.WriteAllText(path + Defines.CFG_FILE_NAME, data);
                    return true;
                }
                if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_CAREL)
                {
                    File.WriteAllText(path + Defines.CFG_CAREL_FILE_NAME, data);
                    return true;
                }
                if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_TRV)
                {
                    File.WriteAllText(path + Defines.CFG_TRV_FILE_NAME, data);
                    return true;
                }
                if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6)
                {
                    File.WriteAllText(path + Defines.CFG_C6_FILE_NAME, data);
                    return true;
                }
                if (this.globalData.getLogVersion() == Defines.LOG_VERSION_NUM_GEN_6_Plus)
                {
                    File.WriteAllText(path + Defines.CFG_C6_FILE_NAME_101, data);
                    return true;
                }
                File.WriteAllText(path + Defines.CFG_FILE_NAME, data);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(Defines.STRG_MESSAGE_4, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }
    }
}
