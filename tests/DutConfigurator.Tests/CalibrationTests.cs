using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// The calibration table, its graph and its files
    /// </summary>
    public class CalibrationTests
    {
        private static FormMain FormWithTable(params ushort[] points)
        {
            FormMain form = new FormMain();
            for (int i = 0; i < points.Length; i += 2)
                form.llsConnection.settings.calibrationTable.Rows.Add(points[i], points[i + 1]);
            form.Show();
            return form;
        }

        private static ushort[] Rows(DataTable table)
        {
            return table.AsEnumerable().SelectMany(row => new[] { row.Field<ushort>(0), row.Field<ushort>(1) }).ToArray();
        }

        [Fact]
        public void TheGraphFollowsTheTableAndTheChosenInterpolation()
        {
            using (FormMain form = FormWithTable(2000, 4000, 0, 0, 1000, 1000, 3000, 9000))
            {
                ComboBox interpolation = FormDriver.Get<ComboBox>(form, "cmbInterpolation");
                GraphPane pane = FormDriver.Get<ZedGraphControl>(form, "zGraph").GraphPane;
                double[] between = new double[3];
                for (int type = 0; type < 3; type++)
                {
                    interpolation.SelectedIndex = type;
                    PointPairList points = pane.CurveList.Single().Points;
                    foreach (ushort level in new ushort[] { 0, 1000, 2000, 3000 })
                        Assert.Equal(level * level / 1000.0, points[level].Y, 6);
                    between[type] = points[1500].Y;
                }

                Assert.Equal(new[] { 2500.0, 2250.0, 2200.0 }, between.Select(y => System.Math.Round(y, 6)));
                Assert.Equal(9000, pane.YAxis.Scale.Max);
            }
        }

        [Fact]
        public void InterpolationHoldsTheEndsAndFallsBackToLinearBelowFourPoints()
        {
            Interpolation interpolation = new Interpolation();
            ushort[] levels = { 100, 200, 300 };
            ushort[] volumes = { 10, 20, 60 };

            Assert.Equal(40, interpolation.getCubeInterpolation(250, levels, volumes, 3, 1));
            Assert.Equal(10, interpolation.getCubeInterpolation(50, levels, volumes, 3, 0));
            Assert.Equal(60, interpolation.getCubeInterpolation(4000, levels, volumes, 3, 1));
            Assert.Equal(0, interpolation.getCubeInterpolation(50, levels, volumes, 0, 0));

            CubicSpline spline = new CubicSpline();
            spline.BuildSpline(new double[] { 100, 300 }, new double[] { 10, 50 }, 2);
            Assert.Equal(30, spline.Interpolate(200), 6);
            Assert.Equal(50, spline.Interpolate(4000), 6);
        }

        [Fact]
        public void TheGridAddsTheCurrentLevelOnceAndRebuildsTheGraphOnEditAndDelete()
        {
            using (FormMain form = FormWithTable(3000, 300, 1000, 100))
            {
                DataGridView grid = FormDriver.Get<DataGridView>(form, "dgTable");
                PointPairList Graph() => FormDriver.Get<ZedGraphControl>(form, "zGraph").GraphPane.CurveList.Single().Points;
                form.llsConnection.settings.dataValues.level = 2000;

                Assert.Empty(FormDriver.Click(form, "bAdd_Click"));
                Assert.Equal(new[] { "Данное значение уровня уже есть в таблице" }, FormDriver.Click(form, "bAdd_Click"));
                Assert.Equal(new object[] { (ushort)1000, (ushort)2000, (ushort)3000 }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));

                grid.Rows[2].Cells[1].Value = (ushort)600;
                FormDriver.Click(form, "dgTable_CellEndEdit", new DataGridViewCellEventArgs(1, 2));
                Assert.Equal(600, Graph()[3000].Y);

                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                FormDriver.Click(form, "bDelete_Click");
                Assert.Equal(new ushort[] { 1000, 100, 3000, 600 }, Rows(form.llsConnection.settings.calibrationTable.DefaultView.ToTable()));
                Assert.Equal(350, Graph()[2000].Y);
            }
        }

        [Fact]
        public void TheTableIsWrittenToTheSensorAndReadBack()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (FormMain form = FormWithTable(1000, 100, 0, 0, 4095, 500))
            {
                form.llsConnection.llsConnectionSettings.comPortNumber = sensor.Port;
                FormDriver.AnswerMessageBoxes(form.Connect);

                Assert.Equal(new[] { "Тарировочная табилца успешно записана." }, FormDriver.Click(form, "bSaveTable_Click"));
                form.llsConnection.settings.calibrationTable.Clear();
                Assert.Equal(new[] { "Тарировочная таблица считана" }, FormDriver.Click(form, "bReadTable_Click"));
                Assert.Equal(new ushort[] { 0, 0, 1000, 100, 4095, 500 }, Rows(form.llsConnection.settings.calibrationTable));

                for (ushort level = 1; level <= 28; level++)
                    form.llsConnection.settings.calibrationTable.Rows.Add(level, level);
                Assert.Equal(new[] { "В датчик можно записать не более 30 точек." }, FormDriver.Click(form, "bSaveTable_Click"));
                form.Disconnect();

                LlsConnection other = sensor.Connect();   // any address, as FormConnect leaves it
                Assert.Equal(LlsConnection.EnumResult.Ok, other.LlsReadCalibrationTable());
                Assert.Equal(new ushort[] { 0, 0, 1000, 100, 4095, 500 }, Rows(other.settings.calibrationTable));
                other.llsConnectionSettings.address = 255;
                Assert.Equal(LlsConnection.EnumResult.Ok, other.LlsWriteCalibrationTable());
                other.LlsDisconnect();
            }
        }

        [Fact]
        public void TheTableSavedToCsvLoadsBackSortedByLevel()
        {
            string file = Path.GetTempFileName();
            DataTable table = new DutDigitalSettings().calibrationTable;
            table.Rows.Add(300, 30);
            table.Rows.Add(100, 10);

            // as tsSaveTable_Click and tsLoadTable_Click do
            table.DefaultView.Sort = "Level ASC";
            table.DefaultView.ToTable().WriteToCsvFile(file);
            DataTable loaded = DataTableExtensions.ReadCsvCalibrationTable(file);

            Assert.Equal(new ushort[] { 100, 10, 300, 30 }, Rows(loaded));
            Assert.Equal("Уровень", loaded.Columns[0].Caption);

            // a comma inside a quoted cell stays in its cell
            DataTable cells = new DataTable();
            cells.Columns.Add("value");
            cells.Rows.Add("1,5");
            cells.WriteToCsvFile(file);
            Assert.Equal("1,5", DataTableExtensions.ReadCsvFile(file).Rows[0][0]);
            File.WriteAllText(file, "уровень,объем\n\"1,000\",\"10\"\n");
            Assert.Throws<System.FormatException>(() => DataTableExtensions.ReadCsvCalibrationTable(file));
            File.Delete(file);
        }

        [Fact]
        public void SettingsSavedToAFileLoadBackAndAShortFileIsRefused()
        {
            DutDigitalSettings settings = new DutDigitalSettings();
            settings.MaxLevel = 3000;
            settings.K2 = 0.125f;
            settings.Rs232Speed = EnumBaudRate._57600;

            // as tsSaveSettings_Click and tsLoadSettings_Click do
            byte[] file = new byte[37];
            StructConverter.StructToBinaryArray(ref settings.mainSettings, file);
            DutDigitalSettings loaded = new DutDigitalSettings();
            StructConverter.BinaryArrayToStruct(file, ref loaded.mainSettings);

            Assert.Equal(settings.mainSettings, loaded.mainSettings);
            Assert.Throws<System.ArgumentException>(() => StructConverter.BinaryArrayToStruct(new byte[36], ref loaded.mainSettings));
        }
    }
}
