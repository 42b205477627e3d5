/*
 * Main window of the sensor configurator. It owns one LlsConnection, and that connection's
 * settings object is the data source for the settings, live-value and calibration-table binding
 * sources, so controls edit device state directly. Connect probes the device, checks the password,
 * reads the settings, picks the device-specific tab, draws the calibration graph and starts a
 * 1-second polling timer. Each tick reads the current values, refreshes the value bindings and can
 * append a CSV log line. Any lost answer goes through Disconnect. Button handlers send one
 * connection command, turn the EnumResult into a message box, and after writes re-read settings
 * and table so the UI shows what the device stored. Child forms receive this form and disable it
 * while they are open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZedGraph;

namespace DutConfigurator
{    
    public partial class FormMain : Form
    {
        /// <summary>
        /// True only between a successful file choice in tsStartWriteLog_Click and either
        /// tsStopWriteLog_Click or a failed append; the polling tick writes log lines only while it
        /// is set.
        /// </summary>
        private bool logCsvState;
        /// <summary>
        /// First CSV column. It is reset to 0 when logging starts, and it is incremented on every
        /// successful level-only poll even while logging is off.
        /// </summary>
        private int logCsvCounter;
        /// <summary>
        /// Target of File.AppendAllText, which creates the file on the first append if it does not
        /// exist.
        /// </summary>
        private string logCsvPath;

        /// <summary>
        /// The single connection shared with child forms through this form. Its settings object
        /// backs every binding source, so replacing settings.calibrationTable also requires
        /// reassigning bindingSourceTable.DataSource, as tsLoadTable_Click does.
        /// </summary>
        public LlsConnection llsConnection = new LlsConnection();
        public FormMain()
        {
            InitializeComponent();

            // The designer binds these sources to the type only. Here they are pointed at the live
            // settings instance. Two sources over the same object let polling refresh the live
            // values without resetting the settings editors.
            bindingSourceDutSettings.DataSource = llsConnection.settings;
            bindingSourceDutValues.DataSource = llsConnection.settings;
            bindingSourceTable.DataSource = llsConnection.settings.calibrationTable;

            // The grid is bound at run time, so its columns are generated from calibrationTable's
            // DataColumns when this assignment runs.
            dgTable.DataSource = bindingSourceTable;

            // Generated columns carry the column name as header text. Each one is used to look up
            // its DataColumn and is replaced by that column's Caption. This must come after the
            // DataSource assignment, because before it the grid has no columns.
            foreach (DataGridViewColumn item in dgTable.Columns)
            {
                item.HeaderText = llsConnection.settings.calibrationTable.Columns[item.HeaderText].Caption;
            }

            // Lets a disconnect raised inside the connection stop polling and reset the indicator
            // the same way a menu disconnect does.
            llsConnection.LlsDisConnected += Disconnect;

            // In imageList, index 0 is keyed "green.bmp" and index 1 "red.bmp". The red image
            // marks the not-connected state until Connect succeeds.
            pbConnected.Image = imageList.Images[1];
        }

        public void Connect()
        {
            // A successful level read is the presence probe, so only an Ok result from
            // LlsReadLevel counts as a found device.
            llsConnection.LlsConnect();

            if (llsConnection.LlsReadLevel() == LlsConnection.EnumResult.Ok)
            {
                pbConnected.Image = imageList.Images[0];
                // Only Ok and WrongPassword show a message; any other result continues silently
                // into the settings read.
                LlsConnection.EnumResult result = llsConnection.LlsCheckAddressAndPassword();
                if (result == LlsConnection.EnumResult.Ok)
                {
                    pbConnected.Image = imageList.Images[0];
                    MessageBox.Show("Датчик подключен. Настроечный пароль верный.", "Информация");
                }
                else if (result == LlsConnection.EnumResult.WrongPassword)
                {
                    MessageBox.Show("Датчик подключен. Настроечный пароль не правильный.", "Информация");
                }

                result = llsConnection.LlsReadSettings();
                // A failed settings read only warns. The tab choice, graph and polling below still
                // run on whatever settings the object already holds.
                if (result != LlsConnection.EnumResult.Ok)
                {
                    MessageBox.Show("Ошибка чтения настроек", "Ошибка");
                }

                // dutType comes from the settings just read. Value 1 shows the additional-settings
                // tab and value 2 shows the one-wire tab; any other value leaves both hidden as
                // Form1_Load set them.
                if (llsConnection.settings.dataInfo.dutType == 1)
                //только ТМК2.4 
                {
                    tbAdditionalSettings.ShowPageInTabControl(tcSettings);
                    tbOneWire.HidePage();
                }
                else if (llsConnection.settings.dataInfo.dutType == 2)
                //только ТМК2.1
                {
                    tbAdditionalSettings.HidePage();
                    tbOneWire.ShowPageInTabControl(tcSettings);                  
                }

                // Passing false refreshes values only; the bound properties themselves have not
                // changed.
                bindingSourceDutSettings.ResetBindings(false);
                
                // Drawn after the settings read because the curve depends on maxLevel,
                // interpolationType and the calibration table.
                BuildGraph();

                tmrPolling.Interval = 1000;
                tmrPolling.Start();
            }
            else
            {
                // Closes the port, stops the timer and sets the red indicator, so a failed probe
                // leaves the form in the same state as an explicit disconnect.
                Disconnect();

                MessageBox.Show("Датчик не найден", "Ошибка");
            }
        }

        /// <summary>
        /// Reached from the menu, from form close, from the connection's LlsDisConnected event and
        /// from a failed poll. It closes the link first, then stops the timer so no tick runs
        /// against a closed port, then refreshes both value views.
        /// </summary>
        public void Disconnect()
        {
            llsConnection.LlsDisconnect();
            tmrPolling.Stop();
            bindingSourceDutSettings.ResetBindings(false);
            bindingSourceDutValues.ResetBindings(false);
            pbConnected.Image = imageList.Images[1];
        }

        /// <summary>
        /// Pauses live reading without closing the connection. StartPolling resumes it, and it only
        /// restarts the timer while the port is open.
        /// </summary>
        public void StopPolling()
        {
            tmrPolling.Stop();
            bindingSourceDutSettings.ResetBindings(false);
        }

        public void StartPolling()
        {
            if (llsConnection.IsOpen)
                tmrPolling.Start();
            bindingSourceDutSettings.ResetBindings(false);
        }

        /// <summary>
        /// Rebuilds the calibration curve from scratch. It clears the pane, sorts the table by
        /// Level, splits it into level (X) and value (Y) arrays, and samples one point per level
        /// unit from 0 to maxLevel - 1. Any exception ends the rebuild inside the catch without a
        /// repaint.
        /// </summary>
        public void BuildGraph()
        {
            try
            {
                Interpolation interpolation = new Interpolation();

                GraphPane pane = zGraph.GraphPane;
                pane.CurveList.Clear();
                pane.GraphObjList.Clear();

                pane.Title.Text = "График";
                pane.XAxis.Title.Text = "У.Е.";
                pane.YAxis.Title.Text = "Литры";

                pane.XAxis.Scale.Min = 0;
                pane.XAxis.Scale.Max = 4095;

                pane.YAxis.Scale.Min = 0;
                pane.YAxis.Scale.Max = 4095;
                // Setting Scale.Max turns off auto-scaling. Re-enabling MaxAuto lets AxisChange
                // fit Y to the curve, while X stays fixed at 0..4095.
                zGraph.GraphPane.YAxis.Scale.MaxAuto = true;

                DataView dataView = llsConnection.settings.calibrationTable.DefaultView;
                // This sort is set on the shared table's DefaultView, which is also what
                // bindingSourceTable shows, so the grid appears sorted by Level as a side effect.
                dataView.Sort = "Level ASC";
                DataTable sortedTable = dataView.ToTable();

                // Field<ushort> requires both columns to be typed ushort. Column 0 is the level
                // and column 1 the mapped value; a type mismatch throws and ends the build in the
                // catch.
                ushort[] arrX = sortedTable.AsEnumerable().Select(row => row.Field<ushort>(0)).ToArray();
                ushort[] arrY = sortedTable.AsEnumerable().Select(row => row.Field<ushort>(1)).ToArray();

                CubicSpline cubicSpline = new CubicSpline();

                // Тараировачная таблица
                if (llsConnection.settings.mainSettings.interpolationType == 2)
                {
                    // Only type 2 uses the spline, built once from all sorted points. Types below
                    // 2 are passed as a mode to getCubeInterpolation for each point instead.
                    cubicSpline.BuildSpline(Array.ConvertAll(arrX, x => (double)x), Array.ConvertAll(arrY, x => (double)x), arrX.Length);
                }

                PointPairList pointPairs = new PointPairList();

                double y;
                // Example: with maxLevel 4095 the loop adds 4095 points, for X = 0 through 4094.
                for (int i = 0; i < llsConnection.settings.mainSettings.maxLevel; i++)
                {
                    if (llsConnection.settings.mainSettings.interpolationType < 2)
                    {
                        // Convert.ToByte throws OverflowException for a row count above 255, which
                        // the outer catch absorbs.
                        y = interpolation.getCubeInterpolation(Convert.ToUInt16(i), arrX, arrY, Convert.ToByte(llsConnection.settings.calibrationTable.Rows.Count), llsConnection.settings.mainSettings.interpolationType);
                    }
                    else
                    {
                        y = cubicSpline.Interpolate(i);
                    }
                    pointPairs.Add(i, y);
                }

                pane.XAxis.MajorGrid.IsVisible = true;
                pane.YAxis.MajorGrid.IsVisible = true;

                pane.XAxis.MajorGrid.Color = Color.LightGray;
                pane.YAxis.MajorGrid.Color = Color.LightGray;

                pane.AddCurve("Тарировка", pointPairs, Color.Red, SymbolType.Diamond);

                // AxisChange recomputes the auto scales from the new curve, and Refresh then
                // repaints the control.
                pane.AxisChange();

                zGraph.Refresh();
            }
            catch
            {

            }
        }
        private void tsExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The combo boxes are fed the enum values, so their SelectedItem bindings exchange enum
        /// values with the settings properties. Both device-specific tabs start hidden until
        /// Connect reads dutType.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            cmbThermoType.DataSource = Enum.GetValues(typeof(EnumThermoCompensationType));
            cmbPeriodicOutput.DataSource = Enum.GetValues(typeof(EnumPeriodicDataSendType));
            cmbFiltrationType.DataSource = Enum.GetValues(typeof(EnumFilterType));
            cmbInterpolation.DataSource = Enum.GetValues(typeof(EnumInterpolationType));
            cmbRs232Speed.DataSource = Enum.GetValues(typeof(EnumBaudRate));
            cmbRs485Speed.DataSource = Enum.GetValues(typeof(EnumBaudRate));
            cmbFluidType.DataSource = Enum.GetValues(typeof(EnumFluidType));
            cmbTmk2I1Rs232Speed.DataSource = Enum.GetValues(typeof(EnumBaudRate));
            cmbFreqOutRes.DataSource = Enum.GetValues(typeof(EnumFreqOutResState));

            tbAdditionalSettings.HidePage();
            tbOneWire.HidePage();


        }

        private void dgTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // New point at the level from the last poll, with value 0. Add throws when the
                // table's constraints reject the row, and the message reports this as an existing
                // level.
                llsConnection.settings.calibrationTable.Rows.Add(llsConnection.settings.dataValues.level, 0);
            }
            catch
            {
                MessageBox.Show("Данное значение уровня уже есть в таблице", "Ошибка");
            }

            BuildGraph();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Finds the table row whose Level equals the first cell of the selected grid row,
                // then marks it Deleted. With no selection, SelectedRows[0] throws and the empty
                // catch leaves the table unchanged.
                DataRow[] row = llsConnection.settings.calibrationTable.Select("Level = '" + dgTable.SelectedRows[0].Cells[0].Value.ToString() + "'");
                row[0].Delete();

                BuildGraph();
            }
            catch
            {

            }
        }

        private void dgTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the conversion error for a rejected cell value instead of the grid's default
            // error dialog.
            MessageBox.Show(e.Exception.Message,"Ошибка");
        }
        
        private void bWriteSettings_Click(object sender, EventArgs e)
        {
            // After a successful write, the settings and table are read back so the form shows the
            // values the device actually stored.
            LlsConnection.EnumResult result = llsConnection.LlsWriteSettings();
            if (result == LlsConnection.EnumResult.Ok)
            {
                llsConnection.LlsReadSettings();
                llsConnection.LlsReadCalibrationTable();
                bindingSourceDutSettings.ResetBindings(false);
                bindingSourceTable.ResetBindings(false);
                MessageBox.Show("Настройки успешно записаны.", "Информация");
            }
            else if (result == LlsConnection.EnumResult.WrongPassword)
            {
                MessageBox.Show("Неверный настроечный пароль.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
            else
            {
                MessageBox.Show("Ошибка команды.", "Ошибка");
            }
        }

        private void tsConnect_Click(object sender, EventArgs e)
        {
            // The child receives this form and the main form is disabled, so input goes only to
            // the child while it is open.
            FormConnect formConnect = new FormConnect(this);
            formConnect.Show();
            this.Enabled = false;
        }

        private void tsBootloader_Click(object sender, EventArgs e)
        {
            FormFirmware formFirmware = new FormFirmware(this);
            formFirmware.Show();
            this.Enabled = false;
        }

        private void tsDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the link and stops polling before the application exits.
            Disconnect();

            Application.Exit();
        }

        private void bReadSettings_Click(object sender, EventArgs e)
        {
            // WrongPassword and other results show no message. The bindings and graph are
            // refreshed whatever the result.
            LlsConnection.EnumResult result = llsConnection.LlsReadSettings();
            if (result == LlsConnection.EnumResult.Ok)
            {
                MessageBox.Show("Настройки считаны", "Информация");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
            bindingSourceDutSettings.ResetBindings(false);
            bindingSourceTable.ResetBindings(false);

            BuildGraph();
        }

        private void tmrPolling_Tick(object sender, EventArgs e)
        {
            // The full read, covering slave values, is used when the additional-settings master
            // mode fits the device type: masterMode 2 for dutType 1, or the one-wire masterMode 1
            // for dutType 2. Every other case reads only the level.
            if ((llsConnection.settings.additionalSettingsTmk24.masterMode == 2) && (llsConnection.settings.dataInfo.dutType == 1) || ((llsConnection.settings.additionalSettingsTmk2I1.masterMode == 1) && (llsConnection.settings.dataInfo.dutType == 2)))
            {
                // Any non-Ok result in either branch is treated as a lost link.
                if (llsConnection.LlsReadAll() == LlsConnection.EnumResult.Ok)
                {
                    llsConnection.LlsReadCnt();
                    bindingSourceDutValues.ResetBindings(true);
                }
                else
                {
                    Disconnect();
                    MessageBox.Show("Потеря связи с датчиком", "Информация");
                }
            }
            else if (llsConnection.LlsReadLevel() == LlsConnection.EnumResult.Ok)
            {
                llsConnection.LlsReadCnt();
                bindingSourceDutValues.ResetBindings(true);

                // Only the level-only branch logs. Example: counter 5 and Cnt 1234 append the line
                // "5";"1234" followed by CRLF.
                if (logCsvState == true)
                {
                    try
                    {
                        File.AppendAllText(logCsvPath, "\"" + logCsvCounter.ToString() + "\";" + "\"" + llsConnection.settings.Cnt.ToString() + "\"\r\n");
                    }
                    catch
                    {
                        // A failed append turns logging off, so the error message appears once
                        // rather than on every tick.
                        logCsvState = false;
                        MessageBox.Show("Ошибка записи в файл.", "Ошибка");
                    }
                }

                logCsvCounter++;

            }
            else
            {
                Disconnect();
                MessageBox.Show("Потеря связи с датчиком", "Информация");
            }
        }

        private void cmbInterpolation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is stored as the type, so the combo's enum order must match the
                // device's type codes. An index of -1 makes Convert.ToByte throw, and the handler
                // shows the error message.
                llsConnection.settings.mainSettings.interpolationType = Convert.ToByte(cmbInterpolation.SelectedIndex);
                BuildGraph();
            }
            catch
            {
                MessageBox.Show("Ошибка");
            }
        }

        private void bEmpty_Click(object sender, EventArgs e)
        {
            // Asks the device to take its current reading as the empty-tank value. On Ok the
            // settings and table are re-read to show the resulting stored values.
            LlsConnection.EnumResult result = llsConnection.LlsCalibrateMin();
            if (result == LlsConnection.EnumResult.Ok)
            {
                llsConnection.LlsReadSettings();
                llsConnection.LlsReadCalibrationTable();
                bindingSourceDutSettings.ResetBindings(false);
                bindingSourceTable.ResetBindings(false);
                MessageBox.Show("Значение пустого бака записано.", "Информация");
            }
            else if (result == LlsConnection.EnumResult.WrongPassword)
            {
                MessageBox.Show("Неверный настроечный пароль.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
        }

        private void bFull_Click(object sender, EventArgs e)
        {
            // Same flow as bEmpty_Click, for the full-tank value. Results other than the four
            // listed show no message.
            LlsConnection.EnumResult result = llsConnection.LlsCalibrateMax();
            if (result == LlsConnection.EnumResult.Ok)
            {
                llsConnection.LlsReadSettings();
                llsConnection.LlsReadCalibrationTable();
                bindingSourceDutSettings.ResetBindings(false);
                bindingSourceTable.ResetBindings(false);
                MessageBox.Show("Значение полного бака записано.", "Информация");
            }
            else if (result == LlsConnection.EnumResult.WrongPassword)
            {
                MessageBox.Show("Неверный настроечный пароль.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
        }

        private void bEditMinMax_Click(object sender, EventArgs e)
        {
            FormMinMaxEdit formMinMaxEdit = new FormMinMaxEdit(this);
            formMinMaxEdit.Show();
            this.Enabled = false;
        }

        private void bTest_Click(object sender, EventArgs e)
        {
            // Reads the error flags into settings. The error checkboxes are bound to
            // bindingSourceDutValues and show the flags when that source is next reset, as the
            // polling tick does.
            LlsConnection.EnumResult result = llsConnection.LlsReadErrors();
            if (result == LlsConnection.EnumResult.Ok)
            {
                MessageBox.Show("Ошибки считаны.", "Информация");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
            else
            {
                MessageBox.Show("Ошибка.", "Ошибка");
            }
        }

        private void tsSaveTable_Click(object sender, EventArgs e)
        {
            if (saveFileDialogTable.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Saves a Level-sorted copy of the table. Setting DefaultView.Sort here also
                    // re-sorts the grid view.
                    DataView dataView = llsConnection.settings.calibrationTable.DefaultView;
                    dataView.Sort = "Level ASC";
                    DataTable sortedTable = dataView.ToTable();
                    sortedTable.WriteToCsvFile(saveFileDialogTable.FileName);
                    MessageBox.Show("Таблица тарировки сохранена в файл.", "Информация");
                }
                catch
                {
                    MessageBox.Show("Ошибка записи в файл.", "Ошибка");
                }
            }
        }

        private void tsLoadTable_Click(object sender, EventArgs e)
        {
            if (openFileDialogTable.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Loading replaces the table object. The sorted ToTable copy becomes the new
                    // table, and the binding source is reassigned to it because it still
                    // referenced the old object.
                    llsConnection.settings.calibrationTable = DataTableExtensions.ReadCsvCalibrationTable(openFileDialogTable.FileName);
                    llsConnection.settings.calibrationTable.DefaultView.Sort = "Level ASC";
                    llsConnection.settings.calibrationTable = llsConnection.settings.calibrationTable.DefaultView.ToTable();
                    bindingSourceTable.DataSource = llsConnection.settings.calibrationTable;
                    bindingSourceTable.ResetBindings(false);
                    BuildGraph();
                    MessageBox.Show("Таблица тарировки загружена из файла.", "Информация");
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения файла.", "Ошибка");
                }
            }
        }

        private void tsSaveSettings_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSettings.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Writes the raw marshalled bytes of mainSettings only. The buffer length is
                    // Marshal.SizeOf of that struct, and neither the calibration table nor the
                    // additional settings are included.
                    Byte[] arr = new byte[Marshal.SizeOf(llsConnection.settings.mainSettings)];
                    StructConverter.StructToBinaryArray<DutDigitalSettings.MainSettingsType>(ref llsConnection.settings.mainSettings, arr);
                    File.WriteAllBytes(saveFileDialogSettings.FileName, arr);
                    MessageBox.Show("Настройки сохранены в файл.", "Информация");
                }
                catch
                {
                    MessageBox.Show("Ошибка записи в файл.", "Ошибка");
                }
            }
        }

        private void tsLoadSettings_Click(object sender, EventArgs e)
        {
            if (openFileDialogSettings.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Byte[] arr = File.ReadAllBytes(openFileDialogSettings.FileName);
                    // Overwrites only the local mainSettings from the file bytes. The device is
                    // unchanged until Write settings is used.
                    StructConverter.BinaryArrayToStruct<DutDigitalSettings.MainSettingsType>(arr, ref llsConnection.settings.mainSettings);
                    bindingSourceDutSettings.ResetBindings(false);
                    MessageBox.Show("Настройки загружены из файла.", "Информация");
                }
                catch
                {
                    MessageBox.Show("Ошибка чтения файла.", "Ошибка");
                }
            }
        }

        private void tsPasswordChange_Click(object sender, EventArgs e)
        {
            FormNewPassword formNewPassword = new FormNewPassword(this);
            formNewPassword.Show();
            this.Enabled = false;
 
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reports the password check together with the address held in the connection
            // settings. Results other than the four listed show no message.
            LlsConnection.EnumResult result = llsConnection.LlsCheckAddressAndPassword();

            if (result == LlsConnection.EnumResult.Ok)
            {
                MessageBox.Show("Пароль верный. Адрес датчика: " + llsConnection.llsConnectionSettings.address.ToString() +".", "Информация");
            }
            else if (result == LlsConnection.EnumResult.WrongPassword)
            {
                MessageBox.Show("Пароль не правильный. Адрес датчика: " + llsConnection.llsConnectionSettings.address.ToString() + ".", "Информация");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Reads all values and refreshes the value view; the read result is ignored.
            llsConnection.LlsReadAll();
            bindingSourceDutValues.ResetBindings(true);
        }

        private void bSaveTable_Click(object sender, EventArgs e)
        {
            // The 30-point limit is checked locally before anything is sent. Example: 31 rows
            // never reach LlsWriteCalibrationTable.
            if (llsConnection.settings.calibrationTable.Rows.Count <= 30)
            {
                LlsConnection.EnumResult result = llsConnection.LlsWriteCalibrationTable();
                if (result == LlsConnection.EnumResult.Ok)
                {
                    llsConnection.LlsReadSettings();
                    llsConnection.LlsReadCalibrationTable();
                    bindingSourceDutSettings.ResetBindings(false);
                    bindingSourceTable.ResetBindings(false);
                    MessageBox.Show("Тарировочная табилца успешно записана.", "Информация");
                }
                else if (result == LlsConnection.EnumResult.WrongPassword)
                {
                    MessageBox.Show("Неверный настроечный пароль.", "Ошибка");
                }
                else if (result == LlsConnection.EnumResult.NoAnswer)
                {
                    MessageBox.Show("Датчик не отвечает.", "Ошибка");
                }
                else if (result == LlsConnection.EnumResult.ComPortNotOpened)
                {
                    MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
                }
                else
                {
                    MessageBox.Show("Ошибка команды.", "Ошибка");
                }
            }
            else
            {
                MessageBox.Show("В датчик можно записать не более 30 точек.", "Ошибка");
            }
        }

        private void bReadTable_Click(object sender, EventArgs e)
        {
            // Bindings and graph are refreshed regardless of the result, so after a failure they
            // show the previously held table.
            LlsConnection.EnumResult result = llsConnection.LlsReadCalibrationTable();
            if (result == LlsConnection.EnumResult.Ok)
            {
                MessageBox.Show("Тарировочная таблица считана", "Информация");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
            bindingSourceDutSettings.ResetBindings(false);
            bindingSourceTable.ResetBindings(false);

            BuildGraph();
        }

        private void dgTable_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dgTable_Enter(object sender, EventArgs e)
        {
            
        }

        private void tsAbout_Click(object sender, EventArgs e)
        {
            FAbout fAbout = new FAbout(this);
            fAbout.Show();
            this.Enabled = false;
        }

        private void dgTable_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Redraws whenever the grid loses rows. Deleting through bDelete_Click therefore also
            // leads here in addition to its own rebuild.
            BuildGraph();
        }

        private void dgTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reapplies the Level sort so an edited level moves to its ordered position before
                // the graph is rebuilt from the new data.
                llsConnection.settings.calibrationTable.DefaultView.Sort = "Level ASC";
                bindingSourceTable.ResetBindings(false);
                BuildGraph();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка: " + ex.Message.ToString(), "Ошибка");
                // The full exception text goes to the console; the user sees only its message.
                Console.WriteLine("Exception: {0}", ex.ToString());
            }
        }

        private void numK1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void bShowTable_Click(object sender, EventArgs e)
        {

        }

        private void tsStartWriteLog_Click(object sender, EventArgs e)
        {

            // A new dialog is created on each start. Choosing a file does not create it; the first
            // append in the polling tick does.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    logCsvPath = saveFileDialog.FileName;

                    MessageBox.Show("Файл выбран, ок", "Информация");

                    // Restarting logging resets the counter, so a new file's rows number from 0.
                    logCsvCounter = 0;
                    logCsvState = true;
                }
                catch
                {
                    logCsvState = false;
                    MessageBox.Show("Ошибка записи в файл.", "Ошибка");
                }
            }
        }

        private void tsStopWriteLog_Click(object sender, EventArgs e)
        {

            // Only the flag is cleared. The file and path are kept, and a later start asks for a
            // path again.
            logCsvState = false;

        }

        private void tsWriteLog_Click(object sender, EventArgs e)
        {

        }
    }
}
