using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// Firmware update through the sensor's bootloader, as FormFirmware drives it
    /// </summary>
    public class FirmwareTests
    {
        [Fact]
        public void TheBootloaderIsEnteredAndLeftForTheMainProgram()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                FormFirmware firmware = new FormFirmware(form);
                firmware.Show();
                firmware.Close();
                // nothing connected: no polling, so no "Потеря связи с датчиком"
                Assert.False(FormDriver.Get<System.Windows.Forms.Timer>(form, "tmrPolling").Enabled);
            }
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = FormMainTests.ConnectedForm(sensor))
            {
                FormFirmware firmware = new FormFirmware(form);
                firmware.Show();
                Assert.Equal(new[] { "Загрузчик включен." }, FormDriver.Click(firmware, "bEnableBootloader_Click"));

                FormDriver.Click(firmware, "bRunMainProgramm_Click");
                Assert.True(form.Enabled);
                // the main window's own polling moves the readings again
                Label cnt = FormDriver.Get<Label>(form, "lblCntVal");
                string before = cnt.Text;
                Stopwatch wait = Stopwatch.StartNew();
                Assert.Empty(FormDriver.AnswerMessageBoxes(() =>
                {
                    while ((cnt.Text == before) && (wait.ElapsedMilliseconds < 3000))
                        Application.DoEvents();
                }));
                Assert.NotEqual(before, cnt.Text);
                form.Disconnect();
            }
            using (SensorStandIn sensor = new SensorStandIn(options: "--protected"))
            {
                LlsConnection connection = sensor.Connect();
                Assert.Equal(LlsConnection.EnumResult.FlashProtected, connection.LlsBootloaderEnable());
                connection.LlsDisconnect();
            }
        }

        [Fact]
        public void WaitingCatchesThePowerOnAndStopsWhenAsked()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            {
                LlsConnection connection = sensor.Connect();
                List<bool> status = new List<bool>();
                connection.statusUpdate = status.Add;
                Thread wait = new Thread(connection.WaitThreadFunction);
                wait.Start();
                sensor.PowerCycle();
                Assert.True(wait.Join(5000));
                Assert.Equal(new[] { true }, status);
                Assert.Equal(LlsConnection.EnumResult.NoAnswer, connection.LlsReadLevel());   // in the bootloader

                wait = new Thread(connection.WaitThreadFunction);
                connection.shouldStop = false;
                wait.Start();
                connection.RequestStop();
                Assert.True(wait.Join(2000));
                connection.LlsDisconnect();
            }
        }

        [Fact]
        public void TheFirmwareArrivesWholeWithItsProgress()
        {
            byte[] firmware = new byte[2500];
            new Random(1).NextBytes(firmware);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, firmware);
            using (SensorStandIn sensor = new SensorStandIn())
            {
                LlsConnection connection = sensor.Connect();
                List<int> progress = new List<int>();
                connection.ymodem.progressUpdate = (position, max) => progress.Add(max - position);
                connection.LlsBootloaderEnable();

                Assert.Equal(LlsConnection.EnumResult.Ok, connection.LlsBootloaderSendBinary(file));

                Assert.Equal(firmware, File.ReadAllBytes(sensor.Image));
                Assert.Equal(new[] { 1476, 452, 0 }, progress);
                connection.LlsDisconnect();
            }
            using (SensorStandIn sensor = new SensorStandIn(options: "--cancel-update"))
            {
                LlsConnection connection = sensor.Connect();
                connection.LlsBootloaderEnable();
                Assert.Equal(LlsConnection.EnumResult.WrongAnswer, connection.LlsBootloaderSendBinary(file));
                Assert.False(File.Exists(sensor.Image));
                connection.LlsDisconnect();
            }
            File.Delete(file);
        }
    }
}
