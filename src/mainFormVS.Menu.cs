/*
 * Exports the configuration of the device selected in tableAllDevices to a Windows-1251 text file,
 * and handles the tactic-selection and exit menus. WriteConfDevToFileAndDevice resets
 * PrjConstants.configDateDevice and fills its GSM, PK, key and zone-name sections from the
 * database. It then calls WriteConfigDToFile, which picks a target path from the device path, the
 * numOrderTypeDevice field and SaveFileDialog1, and writes the sections as KEY=value lines.
 * bodySelectConf turns the tactic menu items and icons on or off from the device type in the
 * current row. checkLimSizeDB compacts the database on exit when its file has grown past
 * limSizeDB.
 */
namespace MELBETEC
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class mainFormVS : System.Windows.Forms.Form
    {
        //---------------------------------------------------------------
        // Функция записи конф. данных  про прибор
        //---------------------------------------------------------------
        private int WriteConfigDToFile(uint[] ArrCodeZone, uint codeDevice, string nameFile)
        {
            // Returns 0 once every section is written, and 111 when the user declines, the CFG
            // folder is missing or a dialog is cancelled. An empty device path is the case the
            // message reports as no connected device.
            string pathToDeviceVSPKGSM = PrjConstants.getPathToDeviceVSPKGSM();
            StreamWriter sw;
            string pathToFile;
            MsgBoxResult retp;
            int pos;
            int numField;

            if (Operators.CompareString(pathToDeviceVSPKGSM, "", false) != 0)
            {
                // The concatenation adds no separator; a device path of "E:\" gives "E:\CFG", and
                // nameFile "\Load.txt" then gives "E:\CFG\Load.txt" on the pathToFile line.
                SaveFileDialog1.InitialDirectory = pathToDeviceVSPKGSM + "CFG";
            }
            else
            {
                retp = Interaction.MsgBox(" Не обнаружено подключение прибора MIRAVIO – GSM 03,06,09 ВМ ! Продолжить?", MsgBoxStyle.YesNo, "");
                // 111 is the "cancelled" code that callers treat as anything other than success (0).
                if (retp == MsgBoxResult.No)
                {
                    return 111;
                }
                // With no device path the default folder falls back to pathToHelpS. For types 7 to
                // 9 it is this folder that the existence check below then tests.
                SaveFileDialog1.InitialDirectory = pathToHelpS;

            }
            SaveFileDialog1.FileName = nameFile;
            SaveFileDialog1.Filter = "txt-файлы (*.txt)|*.txt|Все файлы (*.*)|*.*";
            SaveFileDialog1.FilterIndex = 2;
            pathToFile = SaveFileDialog1.InitialDirectory + SaveFileDialog1.FileName;
            // Reads the form's numOrderTypeDevice field, not the local of the same name in
            // bodySelectConf. Only order numbers 7, 8 and 9 go through the direct-to-device
            // branch.
            if (numOrderTypeDevice >= 7 & numOrderTypeDevice <= 9)
            {
                if (!Directory.Exists(SaveFileDialog1.InitialDirectory))
                {
                    Interaction.MsgBox(" Внимание! Сбой, у прибора отсутствует в корневой директории каталог 'CFG\\' !", MsgBoxStyle.OkOnly);
                    return 111;
                }
                // File.Create truncates an existing file to zero length, so in both branches the
                // target ends up empty. Dispose releases the handle so the StreamWriter below can
                // open the file.
                if (!File.Exists(pathToFile))
                {
                    File.Create(pathToFile).Dispose();
                }

                else
                {
                    File.Create(pathToFile).Dispose();
                }

            }
            else if (!File.Exists(pathToFile))
            {
                File.Create(pathToFile).Dispose();
            }
            if (numOrderTypeDevice >= 7 & numOrderTypeDevice <= 9)
            {
                // FileName becomes the full path. For types 7 to 9 with a connected device no
                // dialog is shown and the file is written straight into the device's CFG folder.
                // Without a device path the user confirms the location.
                SaveFileDialog1.FileName = SaveFileDialog1.InitialDirectory + SaveFileDialog1.FileName;
                if (Operators.CompareString(pathToDeviceVSPKGSM, "", false) == 0)
                {
                    if(SaveFileDialog1.ShowDialog() != DialogResult.OK)
                    {
                        return 111;
                    }
                }
            }
            else if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return 111;
            }
            // InStr is 1-based, case-insensitive here, and returns 0 when the text is absent.
            // "C:\a\Load" becomes "C:\a\Load.txt", while "Load.TXT" or "x.txt.bak" are left
            // unchanged because ".txt" occurs somewhere in them.
            pos = Strings.InStr(SaveFileDialog1.FileName, ".txt", CompareMethod.Text);
            if (pos == 0)
            {
                SaveFileDialog1.FileName = SaveFileDialog1.FileName + ".txt";
            }
            // Overwrites rather than appends, using code page 1251 so the Cyrillic section titles
            // and texts are stored as single bytes.
            sw = new StreamWriter(SaveFileDialog1.FileName, false, Encoding.GetEncoding(1251));
            try
            {

                // ***** запись данных секции GSM*******************************************

                sw.WriteLine("**** Конфигурация GSM модуля ****");
                // Header values are written with a "* " prefix, unlike the plain KEY=value lines
                // that follow.
                sw.WriteLine("* TYPE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.type));
                sw.WriteLine("* SUBTYPE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.subType));
                sw.WriteLine("* SVER=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.sver));
                sw.WriteLine("* SREV=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.srev));
                sw.WriteLine("* HVER=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.hver));
                sw.WriteLine("* HREV=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.hrev));
                sw.WriteLine("* MOD_ID=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.headGSM.mod_id));
                sw.WriteLine("PROG_ID=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.PROG_ID));
                sw.Write("PRIBOR=");
                // Pads PRIBOR to two digits: 7 is written as "07", and 12 is written as "12".
                if (PrjConstants.configDateDevice.sectionGSM.PRIBOR < 10)
                {
                    sw.WriteLine("0" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.PRIBOR));
                }
                else
                {
                    sw.WriteLine(PrjConstants.configDateDevice.sectionGSM.PRIBOR);
                }

                // PAROL and USSD are char arrays written as stored, with every char of the array,
                // and no trimming.
                sw.WriteLine("PAROL=" + new string(PrjConstants.configDateDevice.sectionGSM.PAROL));
                sw.WriteLine("UPRAV=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.UPRAV));
                sw.WriteLine("POVTOR=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.POVTOR));
                sw.WriteLine("USSD=" + new string(PrjConstants.configDateDevice.sectionGSM.USSD));

                // unsigned char TEL[10][TEL_LEN];

                pos = 0;
                // Writes ten lines, T0 to T9, and TEL needs at least 10 rows and 10 columns. A "*"
                // in column 0 marks an empty slot written as "T3=*". Otherwise the line is column
                // 0, then columns 1 to 8 each prefixed by their index digit, then column 9 with no
                // prefix or trailing comma, e.g. "T0=a,1b,2c,...,8i,j".
                do
                {
                    sw.Write("T" + pos.ToString() + "=");
                    if (Operators.CompareString(PrjConstants.configDateDevice.sectionGSM.TEL[pos, 0], "*", false) != 0)
                    {
                        sw.Write(PrjConstants.configDateDevice.sectionGSM.TEL[pos, 0] + ",");
                        numField = 1;
                        do
                        {
                            sw.Write(numField.ToString() + PrjConstants.configDateDevice.sectionGSM.TEL[pos, numField] + ",");
                            numField = numField + 1;
                        }
                        while (numField <= 8);
                        sw.Write(PrjConstants.configDateDevice.sectionGSM.TEL[pos, 9]);
                    }
                    else
                    {
                        sw.Write("*");
                    }
                    sw.WriteLine();
                    pos = pos + 1;
                }
                while (pos <= 9);
                sw.WriteLine("PULT_POVTOR=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.PULT_POVTOR));

                bool[] arrEnabledThermoSensor;
                // Subtypes above 100 add the U1 to U4 thermo lines, the Z0 to Z9 lines here and
                // the LIVE line later in the PK section. For lower subtypes these keys are absent
                // from the file.
                if (PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE > 100)
                {
                    // The checked cast throws OverflowException for a device code above
                    // int.MaxValue. The returned array must hold at least four flags; a disabled
                    // sensor is written as its key with an empty value.
                    arrEnabledThermoSensor = this.ReadEnabledThermoSensor(checked((int)codeDevice));
                    if (arrEnabledThermoSensor[0])
                    {
                        sw.Write("U1=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u1.thermMin));
                        sw.WriteLine("," + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u1.thermMax));
                    }
                    else
                    {
                        sw.WriteLine("U1=");
                    }
                    if (arrEnabledThermoSensor[1])
                    {
                        sw.Write("U2=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u2.thermMin));
                        sw.WriteLine("," + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u2.thermMax));
                    }
                    else
                    {
                        sw.WriteLine("U2=");
                    }
                    if (arrEnabledThermoSensor[2])
                    {
                        sw.Write("U3=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u3.thermMin));
                        sw.WriteLine("," + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u3.thermMax));
                    }
                    else
                    {
                        sw.WriteLine("U3=");
                    }
                    if (arrEnabledThermoSensor[3])
                    {
                        // U4 is written as numSens, thermoStabil and a 1 or 0 flag for isIncrease,
                        // for example "U4=2,5,1".
                        sw.Write("U4=" + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u4.numSens));
                        sw.Write("," + Conversions.ToString(PrjConstants.configDateDevice.sectionGSM.u4.thermoStabil));
                        if (PrjConstants.configDateDevice.sectionGSM.u4.isIncrease)
                        {
                            sw.WriteLine(",1");
                        }
                        else
                        {
                            sw.WriteLine(",0");
                        }
                    }
                    else
                    {
                        sw.WriteLine("U4=");
                    }
                    pos = 0;
                    do
                    {
                        // A stored "-", even with surrounding spaces, is written as an empty
                        // value, e.g. "Z3="; any other text is written untrimmed.
                        if (Operators.CompareString(Strings.Trim(PrjConstants.configDateDevice.sectionGSM.z0_9[pos]), "-", false) == 0)
                        {
                            sw.WriteLine("Z" + Conversions.ToString(pos) + "=");
                        }
                        else
                        {
                            sw.WriteLine("Z" + Conversions.ToString(pos) + "=" + PrjConstants.configDateDevice.sectionGSM.z0_9[pos]);
                        }
                        pos = pos + 1;
                    }
                    while (pos <= 9);
                }

                // ***** запись данных секции ПК*******************************************
                sw.WriteLine("**** Конфигурация приемно-контрольного прибора ****");
                sw.WriteLine("* TYPE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.TYPE));
                if (PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE > 100)
                {
                    // Subtypes above 100 are written modulo 100, so a stored 104 appears in the
                    // file as SUBTYPE=4.
                    sw.WriteLine("* SUBTYPE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE % 100));
                }
                else
                {
                    sw.WriteLine("* SUBTYPE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE));
                }
                sw.WriteLine("* SVER=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.SVER));
                sw.WriteLine("* SREV=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.SREV));
                sw.WriteLine("* HVER=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.HVER));
                sw.WriteLine("* HREV=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.HREV));
                sw.WriteLine("* MOD_ID=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.headPK.MOD_ID));

                sw.Write("TYPES=");
                pos = 0;
                do
                {
                    // Writes nine values, each converted by ConvDBToConfFile from TYPES[pos] and
                    // the matching ArrCodeZone entry. Values are comma-separated with none after
                    // the ninth, so ArrCodeZone needs at least nine entries.
                    sw.Write(Conversions.ToString(ConvDBToConfFile(PrjConstants.configDateDevice.sectionPK.TYPES[pos], ArrCodeZone[pos])) + ",");
                    pos = pos + 1;
                }
                while (pos <= 7);
                sw.Write(ConvDBToConfFile(PrjConstants.configDateDevice.sectionPK.TYPES[8], ArrCodeZone[8]));
                sw.WriteLine("");

                sw.Write("MODE=");
                pos = 0;
                do
                {
                    // Conversion.Hex gives uppercase digits with no leading zeros, so 10 is
                    // written as 0xA and 255 as 0xFF.
                    sw.Write("0x" + Conversion.Hex(PrjConstants.configDateDevice.sectionPK.MODE[pos]) + ",");
                    pos = pos + 1;

                }
                while (pos <= 7);
                sw.Write("0x" + Conversion.Hex(PrjConstants.configDateDevice.sectionPK.MODE[8]));
                sw.WriteLine("");

                sw.Write("PART=");
                pos = 0;
                do
                {
                    // PART writes exactly four hex values in the same comma-separated form.
                    sw.Write("0x" + Conversion.Hex(PrjConstants.configDateDevice.sectionPK.PART[pos]) + ",");
                    pos = pos + 1;
                }
                while (pos <= 2);
                sw.Write("0x" + Conversion.Hex(PrjConstants.configDateDevice.sectionPK.PART[3]));
                sw.WriteLine();

                pos = 0;
                do
                {
                    // Writes RELAY1 to RELAY4 using a 1-based key number, column 0 in decimal and
                    // column 1 in hex, e.g. "RELAY1=3,0x1F".
                    sw.Write("RELAY" + Conversions.ToString(pos + 1) + "=");
                    sw.Write(Conversions.ToString(PrjConstants.configDateDevice.sectionPK.RELAY[pos, 0]) + ",");
                    sw.Write("0x" + Conversion.Hex(PrjConstants.configDateDevice.sectionPK.RELAY[pos, 1]));
                    sw.WriteLine();
                    pos = pos + 1;
                }
                while (pos <= 3);

                sw.WriteLine("D1=" + Conversions.ToString((uint)PrjConstants.configDateDevice.sectionPK.D1));
                sw.WriteLine("D2=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.D2));
                sw.WriteLine("D3=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.D3));
                sw.WriteLine("D4=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.D4));
                sw.WriteLine("D5=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.D5));
                sw.WriteLine("E1=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.E1));
                sw.WriteLine("E2=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.E2));
                sw.WriteLine("DOUBLE=" + Conversions.ToString(PrjConstants.configDateDevice.sectionPK.logicDOUBLE));
                if (PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE > 100)
                {
                    // LIVE is stored in tenths and written divided by 10, so a stored 25 becomes
                    // 2.5.
                    sw.WriteLine("LIVE=" + Conversions.ToString((double)PrjConstants.configDateDevice.sectionPK.LIVE / 10));
                }

                // запись данных секции Key*******************************************
                sw.WriteLine("**** Конфигурация ключей ТМ ****");
                // Inside this block integer arithmetic overflow throws instead of wrapping.
                checked
                {
                    int limit = PrjConstants.configDateDevice.sectionKey.Length - 1;
                    pos = 0;
                    while (pos <= limit)
                    {
                        sw.Write("TM" + pos.ToString() + "=0x" + PrjConstants.configDateDevice.sectionKey[pos].keyID);
                        if (Conversions.ToDouble(PrjConstants.configDateDevice.sectionKey[pos].tailOfKey) < 10)
                        {
                            sw.Write("0");
                        }
                        sw.Write(PrjConstants.configDateDevice.sectionKey[pos].tailOfKey);
                        sw.Write(PrjConstants.configDateDevice.sectionKey[pos].keyLock);
                        sw.WriteLine();
                        pos = pos + 1;
                    }
                    // запись данных секции имен зон *******************************************
                    sw.WriteLine("**** Конфигурация имен зон ****");
                    int limit2 = PrjConstants.configDateDevice.sectionConfNameZone.Length - 1;
                    pos = 0;
                    while (pos <= limit2)
                    {
                        // проверяем не пустые ли у нас строки хранят информацию о названии зон  
                        if (Operators.CompareString(Strings.Trim(PrjConstants.configDateDevice.sectionConfNameZone[pos].textSms), "", false) != 0)
                        {
                            sw.Write("ZN" + (pos + 1).ToString() + "=" + PrjConstants.configDateDevice.sectionConfNameZone[pos].textSms);
                            sw.WriteLine();
                        }
                        pos = pos + 1;
                    }
                    // The result file is closed before the temp file is created.
                    sw.Close();
                    // для того чтобы файл не был открыт функцией VB , FSO SendCopy и не осуществил отправку копии содержимого в TFTP
                    sw = new StreamWriter(SaveFileDialog1.InitialDirectory + "\\temp", false, Encoding.GetEncoding(1251));
                    sw.WriteLine();
                    sw.Close();
                    My.MyProject.Computer.FileSystem.DeleteFile(SaveFileDialog1.InitialDirectory + "\\temp");

                    return 0;
                }
            }
            finally
            {
                // Closing a StreamWriter again has no effect on the normal path. On an exception
                // this releases whichever writer is current.
                sw.Close();
            }

        }

        //---------------------------------------------------------------
        //Функция записи конфигурации данных про прибор в файл
        //---------------------------------------------------------------

        private bool WriteConfDevToFileAndDevice()
        {
            uint[] ArrCodeZone;
            // Returns true when the file was written and either seekingLabel is "MK01" or a device
            // path exists. It returns false when writing failed or was cancelled, or when the file
            // only went to a chosen folder because no device path was set.
            uint codeDevice = 0;

            // Sized by countZones and filled by ReadPKFromDB. The TYPES line in WriteConfigDToFile
            // reads indexes 0 to 8, so at least nine zones are expected.
            ArrCodeZone = new uint[countZones];
            // Takes the device code from the first cell of the first selected row. With no
            // selected row SelectedRows[0] throws, and a non-numeric cell makes ToUInteger throw.
            codeDevice = Conversions.ToUInteger(tableAllDevices.SelectedRows[0].Cells[0].Value);
            // Rebuilds the shared structure so no data from a previously exported device is left
            // in it before the sections are read.
            CreateStructConfigDateDevice(ref PrjConstants.configDateDevice);

            // ~x is 0 only when every bit of x is set, so -1 is treated as success: -1 gives 0 and
            // no message, while 0 gives -1 and a warning. A failed read only warns, and the export
            // still goes ahead with whatever the structure holds.
            if (~ReadGSMFromDB(codeDevice) != 0)
            {
                Interaction.MsgBox(" Внимание! Ошибка при чтении или заполнении промежуточных структур данных, для выгрузки в конфигурационный файл секции GSM! )", MsgBoxStyle.Exclamation, "");
            }
            if (~ReadPKFromDB(codeDevice, ref ArrCodeZone) != 0)
            {
                Interaction.MsgBox(" Внимание! Ошибка при чтении или заполнении промежуточных структур данных, для выгрузки в конфигурационный файл секции ПК! )", MsgBoxStyle.Exclamation, "");
            }
            //  для ВСПК_Х4 нужно учесть особенность в плане записи булочек установленной маски, 
            //  мастер _ конфи сам формирует биты для маски
            this.saveChangeMaskInPART();
            if (~ReadKeyFromDB(codeDevice) != 0)
            {
                Interaction.MsgBox(" Внимание! Ошибка при чтении или заполнении промежуточных структур данных, для выгрузки в конфигурационный файл секции Кey! )", MsgBoxStyle.Exclamation, "");
            }

            // заполняем структуру новых имен зон данными из бд 
            if (~ReadConfNameZoneFromDB(codeDevice) != 0)
            {
                Interaction.MsgBox(" Внимание! Ошибка при чтении или заполнении промежуточных структур данных, для выгрузки в конфигурационный файл секции 'имен зон'! )", MsgBoxStyle.Exclamation, "");
            }

            // The name begins with a backslash because WriteConfigDToFile joins it straight onto
            // the folder path without adding a separator.
            if (WriteConfigDToFile(ArrCodeZone, codeDevice, @"\Load.txt") == 0)
            {
                if (Operators.CompareString(seekingLabel, "MK01", false) == 0)
                {
                    Interaction.MsgBox("           Конфигурация  прибора  успешно  выгружена в файл! ", MsgBoxStyle.OkOnly);
                }
                else if (Operators.CompareString(PrjConstants.getPathToDeviceVSPKGSM(), "", false) == 0)
                {
                    Interaction.MsgBox("           Конфигурация  прибора  успешно  выгружена в файл! ", MsgBoxStyle.Information, "");
                    // Without a device path the file only went to a chosen folder, so success is
                    // shown but false is returned. With a device path and no MK01 label no message
                    // is shown and true is returned.
                    return false;

                }

            }
            else
            {
                return false;
            }

            return true;
        }

        private bool checkLimSizeDB()
        {
            int curSizeDB = 0;
            this.Cursor = Cursors.WaitCursor;
            // FileLen returns the size in bytes. The checked cast throws OverflowException for a
            // database larger than int.MaxValue, about 2 GB.
            curSizeDB = checked((int)FileSystem.FileLen(pathToDBS));
            // Compaction runs only when the size strictly exceeds limSizeDB. The method returns
            // false in every case.
            if (curSizeDB > limSizeDB)
            {
                compressionDB();
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        private void ВыходToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Compacts an oversized database before the application ends.
            checkLimSizeDB();
            ProjectData.EndApp();
        }


        /// <summary>
        /// Resets the background of the listed tactic menu items to MediumSeaGreen.
        /// </summary>
        private void SetDefColorAllTaktik()
        {
            this.НадежнаяОхранаToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ОхранаОтПожараToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ДляДомаИОфисаВариант1ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ДляДомаИОфисаВариант2ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ДляДомаИОфисаВариант3ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.МинимальнаяВСПК2ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.НадежнаяОхранаToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ДачаВСПК4ToolStripMenuItem.BackColor = System.Drawing.Color.MediumSeaGreen;
        }

        private void bodySelectConf()
        {
            int codeTypeDevice;
            // This local hides the form field of the same name, so the order number returned by
            // ConvTypeDeviceTextToDig stays here and does not change the field that
            // WriteConfigDToFile reads.
            int numOrderTypeDevice = 0;

            // With no current row nothing changes.
            if (tableAllDevices.CurrentRow != null)
            {
                // Column 2 of the current row holds the device type name.
                string nameTypeDevice = Conversions.ToString(tableAllDevices[2, tableAllDevices.CurrentRow.Index].Value);
                // Conversions.ToString returns null for a null or DBNull cell; any reply other than
                // Yes leaves the menus as they were.
                if (nameTypeDevice == null)
                {
                    nameTypeDevice = "";
                    codeTypeDevice = 10;
                    MsgBoxResult retBut = Interaction.MsgBox(" Внимание! Тип прибора не удалось определить. Выйти из программы?", MsgBoxStyle.YesNo);
                    if (retBut == MsgBoxResult.Yes)
                    {
                        ProjectData.EndApp();
                        return;
                    }
                }
                else
                {
                    // Everything is enabled first so that each selection starts from the full set.
                    // The switch then only switches off what the type code rules out.
                    codeTypeDevice = dataIO_DB.ConvTypeDeviceTextToDig(nameTypeDevice, ref numOrderTypeDevice);
                    this.НадежнаяОхранаToolStripMenuItem.Enabled = true;
                    this.ОхранаОтПожараToolStripMenuItem.Enabled = true;
                    this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = true;
                    this.ДачаВСПК4ToolStripMenuItem.Enabled = true;
                    this.ДляДомаИОфисаВариант1ToolStripMenuItem.Enabled = true;
                    this.ДляДомаИОфисаВариант2ToolStripMenuItem.Enabled = true;
                    this.ДляДомаИОфисаВариант3ToolStripMenuItem.Enabled = true;

                    this.iconReliabGuard.Enabled = true;
                    this.iconGuardFire.Enabled = true;
                    this.iconMini.Enabled = true;
                    this.iconDacha.Enabled = true;
                    this.iconForHomeOffice1.Enabled = true;
                    this.iconForHomeOffice2NotMinZone.Enabled = true;
                    this.iconForHomeOffice3.Enabled = true;

                    MsgBoxResult retBut;
                    // Codes 8/108, 4/104 and 2/102 share a case, so a code plus 100 gets the same
                    // tactic set. Cases 8 and 4 set Вариант3 to true again, which it already is
                    // from the step above.
                    switch (codeTypeDevice)
                    {
                        case 203:   // Home - 2  ВСПКР1

                            this.ДляДомаИОфисаВариант2ToolStripMenuItem.Enabled = false;
                            this.ДачаВСПК4ToolStripMenuItem.Enabled = false;
                            this.iconDacha.Enabled = false;
                            this.iconForHomeOffice2NotMinZone.Enabled = false;
                            break;

                        // минимальная 
                        case 206:

                            this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = false;
                            this.iconMini.Enabled = false;
                            break;

                        case 209:

                            this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = false;
                            this.ДачаВСПК4ToolStripMenuItem.Enabled = false;
                            this.iconMini.Enabled = false;
                            this.iconDacha.Enabled = false;
                            break;

                        case 8:    // Home-3 вариант 1
                        case 108:
                            this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = false;
                            this.ДачаВСПК4ToolStripMenuItem.Enabled = false;
                            this.ДляДомаИОфисаВариант3ToolStripMenuItem.Enabled = true;
                            this.iconForHomeOffice2NotMinZone.Enabled = false;
                            this.iconForHomeOffice3.Enabled = false;

                            break;

                        case 4:    // Home-3 вариант 2
                        case 104:
                            this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = false;
                            this.ДляДомаИОфисаВариант3ToolStripMenuItem.Enabled = true;
                            this.iconForHomeOffice2NotMinZone.Enabled = false;

                            break;

                        case 2: // Not ГЗ 1
                        case 102:
                            this.ДляДомаИОфисаВариант2ToolStripMenuItem.Enabled = false;
                            this.ДляДомаИОфисаВариант3ToolStripMenuItem.Enabled = false;
                            this.ДачаВСПК4ToolStripMenuItem.Enabled = false;
                            this.iconDacha.Enabled = false;
                            this.iconForHomeOffice1.Enabled = false;
                            this.iconForHomeOffice3.Enabled = false;

                            break;

                        default:
                            // For an unknown code the user may quit. On No the listed menu items
                            // are disabled, while all seven icons and the Вариант3 menu item stay
                            // enabled.
                            retBut = Interaction.MsgBox(" Внимание! Тип прибора не удалось определить. Выйти из программы?", MsgBoxStyle.YesNo);
                            if (retBut == MsgBoxResult.Yes)
                            {
                                ProjectData.EndApp();
                            }

                            this.НадежнаяОхранаToolStripMenuItem.Enabled = false;
                            this.ОхранаОтПожараToolStripMenuItem.Enabled = false;
                            this.ДляДомаИОфисаВариант1ToolStripMenuItem.Enabled = false;
                            this.ДляДомаИОфисаВариант2ToolStripMenuItem.Enabled = false;
                            this.МинимальнаяВСПК2ToolStripMenuItem.Enabled = false;
                            this.НадежнаяОхранаToolStripMenuItem.Enabled = false;
                            this.ДачаВСПК4ToolStripMenuItem.Enabled = false;
                            return;
                    }
                }
            }
        }

        private void ВыборТактикиToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Recomputes which tactics are available each time the menu is pressed, so they match
            // the row selected at that moment.
            bodySelectConf();
        }

    }
}
