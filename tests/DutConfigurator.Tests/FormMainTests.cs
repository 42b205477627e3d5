using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// The main window's jobs against the sensor stand-in, driven through their handlers
    /// </summary>
    public class FormMainTests
    {
        internal static FormMain ConnectedForm(SensorStandIn sensor)
        {
            FormMain form = new FormMain();
            form.Show();
            form.llsConnection.llsConnectionSettings.comPortNumber = sensor.Port;
            Assert.Equal(new[] { "Датчик подключен. Настроечный пароль верный." }, FormDriver.AnswerMessageBoxes(form.Connect));
            return form;
        }

        [Fact]
        public void ConnectFindsTheSensorAndShowsTheTabOfItsType()
        {
            using (SensorStandIn sensor = new SensorStandIn(type: 2))
            using (FormMain form = new FormMain())
            {
                form.Show();
                TabControl tabs = FormDriver.Get<TabControl>(form, "tcSettings");
                TabPage oneWire = FormDriver.Get<TabPage>(form, "tbOneWire");
                TabPage additional = FormDriver.Get<TabPage>(form, "tbAdditionalSettings");
                Assert.False(tabs.TabPages.Contains(oneWire) || tabs.TabPages.Contains(additional));

                form.llsConnection.llsConnectionSettings.comPortNumber = sensor.Port;
                Assert.Equal(new[] { "Датчик подключен. Настроечный пароль верный." }, FormDriver.AnswerMessageBoxes(form.Connect));

                Assert.True(tabs.TabPages.Contains(oneWire));
                Assert.False(tabs.TabPages.Contains(additional));
                Assert.Equal("ТМК2.1", FormDriver.Get<TextBox>(form, "txtDutType").Text);
                form.Disconnect();
            }
        }

        [Fact]
        public void ConnectReportsASensorThatDoesNotAnswer()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = new FormMain())
            {
                LlsConnection bootloader = sensor.Connect();
                bootloader.LlsBootloaderEnable();   // the bootloader doesn't answer readings
                bootloader.LlsDisconnect();

                form.Show();
                form.llsConnection.llsConnectionSettings.comPortNumber = sensor.Port;
                Assert.Equal(new[] { "Датчик не найден" }, FormDriver.AnswerMessageBoxes(form.Connect));
            }
        }

        [Fact]
        public void ReadSettingsShowsTheSensorsSettings()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.llsConnection.llsConnectionSettings.comPortNumber = sensor.Port;
                form.llsConnection.LlsConnect();
                Assert.Equal(new[] { "Настройки считаны" }, FormDriver.Click(form, "bReadSettings_Click"));

                DutDigitalSettings settings = form.llsConnection.settings;
                Assert.Equal(new object[] { "ТМК2.4", "1.5", (ushort)4095, EnumFilterType.Усреднение, 0.5f, (byte)2 },
                    new object[] { settings.DutType, settings.DutProgramVersion, settings.MaxLevel, settings.FilterType, settings.K1, settings.SlaveCount });
                Assert.Equal("12345", FormDriver.Get<TextBox>(form, "txtSerialNumber").Text);
                form.Disconnect();
            }
        }

        [Fact]
        public void WriteSettingsWritesAValueChangedInItsFieldAndReadsItBack()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                FormDriver.Get<NumericUpDown>(form, "numMedian").Value = 6;
                FormDriver.Get<RadioButton>(form, "rbVolume").Checked = true;
                ComboBox fluid = FormDriver.Get<ComboBox>(form, "cmbFluidType");
                Assert.True(fluid.Focus());
                fluid.SelectedItem = EnumFluidType.Вода;
                Assert.True(FormDriver.Get<Button>(form, "bWriteSettings").Focus());   // as the click moves the focus

                Assert.Equal(new[] { "Настройки успешно записаны." }, FormDriver.Click(form, "bWriteSettings_Click"));

                form.Disconnect();
                LlsConnection other = sensor.Connect();
                other.LlsReadSettings();
                Assert.Equal(6, other.settings.MedianLength);
                Assert.True(other.settings.OutputValueVolume);
                Assert.Equal(EnumFluidType.Вода, other.settings.WaterMode);

                other.llsConnectionSettings.address = 255;   // any address, as FormConnect leaves it
                Assert.Equal(LlsConnection.EnumResult.Ok, other.LlsWriteSettings());
                Assert.Equal(1, other.llsConnectionSettings.address);
                other.LlsDisconnect();
            }
        }

        [Fact]
        public void WriteSettingsWithAWrongPasswordIsRefused()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                form.llsConnection.llsConnectionSettings.installerPassword = FormConnect.PasswordToBytes("wrong");
                form.llsConnection.settings.MedianLength = 7;

                Assert.Equal(new[] { "Неверный настроечный пароль." }, FormDriver.Click(form, "bWriteSettings_Click"));
                form.llsConnection.LlsReadSettings();
                Assert.Equal(3, form.llsConnection.settings.MedianLength);
                form.Disconnect();
            }
        }

        [Fact]
        public void PollingShowsLiveValuesAndInMasterModeTheSlaves()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                DutDigitalSettings settings = form.llsConnection.settings;
                FormDriver.Click(form, "tmrPolling_Tick");
                Assert.InRange(settings.Frequency, 22000, 38000);
                Assert.InRange(settings.Temperature, 17, 23);
                Assert.InRange(settings.Level, 1, 4095);
                Assert.True(settings.Cnt > 0);
                Assert.Equal(settings.Frequency.ToString(), FormDriver.Get<TextBox>(form, "txtDutFreq").Text);

                settings.MasterModeMaster = true;
                form.llsConnection.LlsWriteSettings();
                FormDriver.Click(form, "tmrPolling_Tick");
                Assert.True(settings.SlaveFrequency1 > 0 && settings.SlaveFrequency2 > 0);
                Assert.Equal(0, settings.SlaveFrequency3);
                Assert.Equal(settings.Value + settings.SlaveValue1 + settings.SlaveValue2, settings.SlaveSumValue);
                form.Disconnect();
            }
        }

        [Fact]
        public void TheCntLogGetsALineEachPollWhileItIsOn()
        {
            string log = Path.GetTempFileName();
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                // as tsStartWriteLog_Click leaves it once a file is chosen
                FormDriver.Set(form, "logCsvPath", log);
                FormDriver.Set(form, "logCsvCounter", 0);
                FormDriver.Set(form, "logCsvState", true);

                FormDriver.Click(form, "tmrPolling_Tick");
                string[] first = File.ReadAllLines(log);
                Assert.Equal(new[] { "\"0\";\"" + form.llsConnection.settings.Cnt + "\"" }, first);
                FormDriver.Click(form, "tmrPolling_Tick");
                FormDriver.Click(form, "tsStopWriteLog_Click");
                FormDriver.Click(form, "tmrPolling_Tick");

                string[] lines = File.ReadAllLines(log);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("\"1\";", lines[1]);

                FormDriver.Set(form, "logCsvPath", Path.Combine(log, "log.csv"));   // a folder that isn't there
                FormDriver.Set(form, "logCsvState", true);
                Assert.Equal(new[] { "Ошибка записи в файл." }, FormDriver.Click(form, "tmrPolling_Tick"));
                Assert.Empty(FormDriver.Click(form, "tmrPolling_Tick"));   // the log is off
                form.Disconnect();
            }
            File.Delete(log);
        }

        [Fact]
        public void ReadErrorsOnTheOneWireTabShowsEachErrorBit()
        {
            using (SensorStandIn sensor = new SensorStandIn(type: 2))
            using (FormMain form = ConnectedForm(sensor))
            {
                FormDriver.Get<TabControl>(form, "tcSettings").SelectedTab = FormDriver.Get<TabPage>(form, "tbOneWire");
                Button read = FormDriver.Get<Button>(form, "button1");
                Assert.Equal(new[] { "Ошибки считаны." }, FormDriver.AnswerMessageBoxes(read.PerformClick));
                FormDriver.Click(form, "tmrPolling_Tick");   // the next poll shows them
                Assert.Equal(CheckState.Checked, FormDriver.Get<CheckBox>(form, "checkBox8").CheckState);
                Assert.Equal(CheckState.Unchecked, FormDriver.Get<CheckBox>(form, "checkBox4").CheckState);

                form.llsConnection.settings.calibrationTable.Rows.Add(0, 0);
                form.llsConnection.settings.calibrationTable.Rows.Add(4095, 100);
                form.llsConnection.LlsWriteCalibrationTable();
                FormDriver.AnswerMessageBoxes(read.PerformClick);
                FormDriver.Click(form, "tmrPolling_Tick");
                Assert.Equal(CheckState.Unchecked, FormDriver.Get<CheckBox>(form, "checkBox8").CheckState);
                form.Disconnect();
            }
        }

        [Fact]
        public void CalibrateEmptyAndFullTakeTheCurrentReading()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                DutDigitalSettings settings = form.llsConnection.settings;
                Assert.Equal(40000, settings.mainSettings.emptyValue);

                FormDriver.Click(form, "tmrPolling_Tick");
                Assert.Equal(new[] { "Значение пустого бака записано." }, FormDriver.Click(form, "bEmpty_Click"));
                Assert.InRange(settings.mainSettings.emptyValue, settings.Frequency - 1000, settings.Frequency + 1000);

                Assert.Equal(new[] { "Значение полного бака записано." }, FormDriver.Click(form, "bFull_Click"));
                Assert.InRange(settings.mainSettings.fullValue, settings.Frequency - 1000, settings.Frequency + 1000);
                form.Disconnect();

                LlsConnection other = sensor.Connect();   // any address, as FormConnect leaves it
                Assert.Equal(LlsConnection.EnumResult.Ok, other.LlsCalibrateMin());
                other.llsConnectionSettings.address = 255;
                Assert.Equal(LlsConnection.EnumResult.Ok, other.LlsCalibrateMax());
                other.LlsDisconnect();
            }
        }

        [Fact]
        public void DisconnectClearsTheValuesRead()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = ConnectedForm(sensor))
            {
                FormDriver.Click(form, "tmrPolling_Tick");
                Assert.NotEqual(0, form.llsConnection.settings.Frequency);

                FormDriver.Click(form, "tsDisconnect_Click");

                Assert.Equal(0, form.llsConnection.settings.Frequency);
                Assert.Equal("", form.llsConnection.settings.DutType);
                Assert.Equal("0", FormDriver.Get<TextBox>(form, "txtDutFreq").Text);
            }
        }
    }
}
