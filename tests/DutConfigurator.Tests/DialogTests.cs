using System.Windows.Forms;
using Xunit;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// The forms FormMain opens, each driven through its button against the sensor stand-in
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void FormConnectTakesPortAndPasswordAndConnects()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = new FormMain())
            {
                form.Show();
                FormConnect connect = new FormConnect(form);
                connect.Show();
                FormDriver.Get<ComboBox>(connect, "cmbCom").Text = sensor.Port;
                FormDriver.Get<TextBox>(connect, "txtPassword").Text = "1";

                Assert.Equal(new[] { "Датчик подключен. Настроечный пароль не правильный." }, FormDriver.Click(connect, "bConnect_Click"));

                Assert.True(form.Enabled);
                Assert.Equal(new byte[] { 0x31, 0, 0, 0, 0, 0, 0, 0 }, form.llsConnection.llsConnectionSettings.installerPassword);
                Assert.Equal(1, form.llsConnection.llsConnectionSettings.address);
                Assert.Equal("ТМК2.4", form.llsConnection.settings.DutType);
                form.Disconnect();
            }
        }

        [Fact]
        public void FormMinMaxEditWritesTheMeasurementBounds()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = new FormMain())
            {
                form.llsConnection = sensor.Connect();
                form.llsConnection.LlsReadSettings();
                FormMinMaxEdit edit = new FormMinMaxEdit(form);
                edit.Show();
                Assert.Equal(40000, FormDriver.Get<NumericUpDown>(edit, "numEmpty").Value);
                FormDriver.Get<NumericUpDown>(edit, "numEmpty").Value = 35000;
                FormDriver.Get<NumericUpDown>(edit, "numFull").Value = 21000;

                Assert.Equal(new[] { "Настройки успешно записаны." }, FormDriver.Click(edit, "bWrite_Click"));

                form.llsConnection.settings.mainSettings = new DutDigitalSettings.MainSettingsType();
                form.llsConnection.LlsReadSettings();
                Assert.Equal(35000, form.llsConnection.settings.mainSettings.emptyValue);
                Assert.Equal(21000, form.llsConnection.settings.mainSettings.fullValue);
                form.llsConnection.LlsDisconnect();
            }
        }

        [Fact]
        public void FormNewPasswordChangesThePasswordTheSensorChecks()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = new FormMain())
            {
                LlsConnection connection = form.llsConnection = sensor.Connect();
                connection.LlsReadLevel();   // learns the address, as Connect does
                FormNewPassword change = new FormNewPassword(form);
                change.Show();
                FormDriver.Get<TextBox>(change, "txtNewPassword").Text = "secret";

                Assert.Equal(new[] { "Настроечный пароль изменен." }, FormDriver.Click(change, "bChange_Click"));

                Assert.Equal(LlsConnection.EnumResult.Ok, connection.LlsCheckAddressAndPassword());
                connection.llsConnectionSettings.installerPassword = new byte[8];
                Assert.Equal(LlsConnection.EnumResult.WrongPassword, connection.LlsCheckAddressAndPassword());

                connection.llsConnectionSettings.address = 255;   // any address, as FormConnect leaves it
                change = new FormNewPassword(form);
                change.Show();
                Assert.Equal(new[] { "Неверный настроечный пароль." }, FormDriver.Click(change, "bChange_Click"));
                Assert.Equal(1, connection.llsConnectionSettings.address);
                connection.LlsDisconnect();
            }
        }
    }
}
