/*
 * Holds one DUT's data in packed structs and exposes each field as a typed property for form
 * binding. Enums are cast to and from their bytes. Each mode byte becomes one bool per choice, for
 * radio buttons, and the error mask becomes one CheckState per bit. The constructor sets the
 * lowest accepted defaults and builds the level-volume calibration table. Clear resets only what
 * is read from the DUT and keeps the settings and the table.
 */
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DutConfigurator
{
    /// <summary>
    /// Digital DUT data as LlsConnection reads and writes it, with the properties the form binds
    /// </summary>
    public class DutDigitalSettings
    {
        /// <summary>
        /// Sensor information, 29 bytes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 29)]
        public struct DataInfoType
        {
            /// <summary>
            /// Pack = 1 puts the fields back to back with no alignment gaps: dutType at byte 0,
            /// serialNumber at 1-4 and programVersion at 5-6. Size pads the struct to 29, so the
            /// bytes after offset 7 hold no field.
            /// </summary>
            public byte dutType;            // 1 - TMK2.4, 2 - TMK2.1
            public uint serialNumber;
            public ushort programVersion;   // major in the high byte, minor in the low byte
        }

        /// <summary>
        /// Main settings, 37 bytes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 37)]
        public struct MainSettingsType
        {
            /// <summary>
            /// The fields fill offsets 0 to 34, for example k1 at 14, k2 at 18, q at 25, r at 29
            /// and rs232Speed at 34, and Size pads the struct to 37. Inserting or reordering a
            /// field shifts every later offset.
            /// </summary>
            public byte netAddress;
            public byte periodicSendType;
            public byte periodicSendTime;
            public byte outputValue;        // 0 - level, 1 - volume
            public ushort minLevel;
            public ushort maxLevel;
            public ushort emptyValue;       // frequency of the empty tank
            public ushort fullValue;        // frequency of the full tank
            public byte interpolationType;
            public byte thermoCompensationType;
            public float k1;
            public float k2;
            public byte filterType;
            public byte avarageLength;
            public byte medianLength;
            public float q;
            public float r;
            public byte waterMode;
            public byte rs232Speed;
        }

        /// <summary>
        /// Additional settings of TMK2.4, 10 bytes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 10)]
        public struct AdditionalSettingsTmk24Type
        {
            /// <summary>
            /// Seven one-byte fields at offsets 0 to 6, padded to 10.
            /// </summary>
            public byte masterMode;         // 0 - off, 1 - slave, 2 - master, 3 - translation
            public byte slaveCount;
            public byte slaveAddress1;
            public byte slaveAddress2;
            public byte slaveAddress3;
            public byte slaveAddress4;
            public byte rs485Speed;
        }

        /// <summary>
        /// Additional settings of TMK2.1, 10 bytes
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 10)]
        public struct AdditionalSettingsTmk2I1Type
        {
            /// <summary>
            /// masterMode is at 0, sumMaxVolume at 1-2 (unaligned, as Pack = 1 allows) and
            /// freqOutResEnable at 3; the struct is padded to 10.
            /// </summary>
            public byte masterMode;         // 0 - slave, 1 - master
            public ushort sumMaxVolume;
            public byte freqOutResEnable;
        }

        /// <summary>
        /// These value structs have no StructLayout attribute, so they take the default sequential
        /// layout with natural alignment. temperature is signed, from -128 to 127.
        /// </summary>
        public struct SlaveValuesType
        {
            public sbyte temperature;
            public ushort value;
            public ushort frequency;
        }

        public struct DataValuesType
        {
            public sbyte temperature;
            public ushort value;
            public ushort frequency;
            public ushort level;
            public ushort sumValue;
            public uint cnt;
            public SlaveValuesType slaveValues1;
            public SlaveValuesType slaveValues2;
            public SlaveValuesType slaveValues3;
            public SlaveValuesType slaveValues4;
        }

        /// <summary>
        /// These are public fields rather than properties so that callers can assign one member in
        /// place, as in mainSettings.emptyValue = ...; a struct-typed property would return a copy,
        /// and such an assignment would not compile.
        /// </summary>
        public DataInfoType dataInfo;
        public MainSettingsType mainSettings;
        public AdditionalSettingsTmk24Type additionalSettingsTmk24;
        public AdditionalSettingsTmk2I1Type additionalSettingsTmk2I1;
        public DataValuesType dataValues;

        /// <summary>
        /// Calibration table: level - volume
        /// </summary>
        public DataTable calibrationTable { get; set; }

        /// <summary>
        /// Errors bits read from the DUT
        /// </summary>
        public ushort ErrorsMask { get; set; }

        /// <summary>
        /// The structs start zeroed, and only fields whose form controls reject 0 are raised to 1.
        /// The calibration table is created here once, and Clear leaves it alone.
        /// </summary>
        public DutDigitalSettings()
        {
            // lowest values the form's fields accept
            mainSettings.netAddress = 1;
            additionalSettingsTmk24.slaveAddress1 = 1;
            additionalSettingsTmk24.slaveAddress2 = 1;
            additionalSettingsTmk24.slaveAddress3 = 1;
            additionalSettingsTmk24.slaveAddress4 = 1;
            additionalSettingsTmk2I1.sumMaxVolume = 1;

            calibrationTable = new DataTable("Таблица тарировки");
            DataColumn level = calibrationTable.Columns.Add("Level", typeof(ushort));
            level.Caption = "Уровень";
            level.AllowDBNull = false;
            // With Unique set, adding a row with an existing level throws ConstraintException, so
            // each level maps to one volume. Distinct levels are also what CubicSpline needs as x
            // values, which must rise strictly.
            level.Unique = true;
            DataColumn volume = calibrationTable.Columns.Add("Volume", typeof(ushort));
            volume.Caption = "Объем";
            // Volumes may repeat across levels; only null is refused. Both columns are ushort, 0
            // to 65535.
            volume.AllowDBNull = false;
        }

        /// <summary>
        /// Clear the values and the information read from the DUT
        /// </summary>
        public void Clear()
        {
            // Reassigning a struct zeroes every field, so DutType then reads "", DutSerialNumber
            // reads "0" and DutProgramVersion reads "0.0". mainSettings, both additional-settings
            // structs and the calibration table are untouched.
            dataInfo = new DataInfoType();
            dataValues = new DataValuesType();
            ErrorsMask = 0;
        }

        // Information
        public string DutType
        {
            // Any code other than 1 or 2 yields an empty string.
            get { return dataInfo.dutType == 1 ? "ТМК2.4" : dataInfo.dutType == 2 ? "ТМК2.1" : ""; }
        }

        public string DutSerialNumber
        {
            get { return dataInfo.serialNumber.ToString(); }
        }

        public string DutProgramVersion
        {
            // programVersion 0x0203 (515) shows as "2.3": the shift takes the high byte and the
            // mask takes the low one.
            get { return (dataInfo.programVersion >> 8).ToString() + "." + (dataInfo.programVersion & 0xFF).ToString(); }
        }

        // Main settings
        public byte NetAddress
        {
            get { return mainSettings.netAddress; }
            set { mainSettings.netAddress = value; }
        }

        public EnumPeriodicDataSendType PeriodicSendType
        {
            // The enum casts pass any byte through unchanged. A byte with no named member, such as
            // 3 here, still round-trips but has no member name.
            get { return (EnumPeriodicDataSendType)mainSettings.periodicSendType; }
            set { mainSettings.periodicSendType = (byte)value; }
        }

        public byte PeriodicSendTime
        {
            get { return mainSettings.periodicSendTime; }
            set { mainSettings.periodicSendTime = value; }
        }

        public bool OutputValueVolume
        {
            // OutputValueVolume and OutputValueLevel together describe one outputValue byte. Each
            // setter acts only on true, so setting one to false changes nothing; only setting the
            // other to true changes the choice. A byte other than 0 or 1 reads false in both.
            get { return mainSettings.outputValue == 1; }
            set { if (value) mainSettings.outputValue = 1; }
        }

        public bool OutputValueLevel
        {
            get { return mainSettings.outputValue == 0; }
            set { if (value) mainSettings.outputValue = 0; }
        }

        public ushort MinLevel
        {
            get { return mainSettings.minLevel; }
            set { mainSettings.minLevel = value; }
        }

        public ushort MaxLevel
        {
            get { return mainSettings.maxLevel; }
            set { mainSettings.maxLevel = value; }
        }

        public EnumInterpolationType InterpolationType
        {
            get { return (EnumInterpolationType)mainSettings.interpolationType; }
            set { mainSettings.interpolationType = (byte)value; }
        }

        public EnumThermoCompensationType ThermoCompensationType
        {
            get { return (EnumThermoCompensationType)mainSettings.thermoCompensationType; }
            set { mainSettings.thermoCompensationType = (byte)value; }
        }

        public float K1
        {
            get { return mainSettings.k1; }
            set { mainSettings.k1 = value; }
        }

        public float K2
        {
            get { return mainSettings.k2; }
            set { mainSettings.k2 = value; }
        }

        public EnumFilterType FilterType
        {
            get { return (EnumFilterType)mainSettings.filterType; }
            set { mainSettings.filterType = (byte)value; }
        }

        public byte AvarageLength
        {
            get { return mainSettings.avarageLength; }
            set { mainSettings.avarageLength = value; }
        }

        public byte MedianLength
        {
            get { return mainSettings.medianLength; }
            set { mainSettings.medianLength = value; }
        }

        public float Q
        {
            get { return mainSettings.q; }
            set { mainSettings.q = value; }
        }

        public float R
        {
            get { return mainSettings.r; }
            set { mainSettings.r = value; }
        }

        public EnumFluidType WaterMode
        {
            get { return (EnumFluidType)mainSettings.waterMode; }
            set { mainSettings.waterMode = (byte)value; }
        }

        public EnumBaudRate Rs232Speed
        {
            // The byte is an index into EnumBaudRate, so 2 reads as _9600; Rs485Speed works the
            // same way.
            get { return (EnumBaudRate)mainSettings.rs232Speed; }
            set { mainSettings.rs232Speed = (byte)value; }
        }

        // TMK2.4 additional settings
        public bool MasterModeDisabled
        {
            // Same true-only setter pattern, with one property per masterMode value from 0 to 3. A
            // value above 3 reads false in all four.
            get { return additionalSettingsTmk24.masterMode == 0; }
            set { if (value) additionalSettingsTmk24.masterMode = 0; }
        }

        public bool MasterModeSlave
        {
            get { return additionalSettingsTmk24.masterMode == 1; }
            set { if (value) additionalSettingsTmk24.masterMode = 1; }
        }

        public bool MasterModeMaster
        {
            get { return additionalSettingsTmk24.masterMode == 2; }
            set { if (value) additionalSettingsTmk24.masterMode = 2; }
        }

        public bool MasterModeTranslation
        {
            get { return additionalSettingsTmk24.masterMode == 3; }
            set { if (value) additionalSettingsTmk24.masterMode = 3; }
        }

        public byte SlaveCount
        {
            get { return additionalSettingsTmk24.slaveCount; }
            set { additionalSettingsTmk24.slaveCount = value; }
        }

        public byte SlaveAddress1
        {
            get { return additionalSettingsTmk24.slaveAddress1; }
            set { additionalSettingsTmk24.slaveAddress1 = value; }
        }

        public byte SlaveAddress2
        {
            get { return additionalSettingsTmk24.slaveAddress2; }
            set { additionalSettingsTmk24.slaveAddress2 = value; }
        }

        public byte SlaveAddress3
        {
            get { return additionalSettingsTmk24.slaveAddress3; }
            set { additionalSettingsTmk24.slaveAddress3 = value; }
        }

        public byte SlaveAddress4
        {
            get { return additionalSettingsTmk24.slaveAddress4; }
            set { additionalSettingsTmk24.slaveAddress4 = value; }
        }

        public EnumBaudRate Rs485Speed
        {
            get { return (EnumBaudRate)additionalSettingsTmk24.rs485Speed; }
            set { additionalSettingsTmk24.rs485Speed = (byte)value; }
        }

        // TMK2.1 additional settings
        public bool MasterModeOneWireEnabled
        {
            // The same pattern over the TMK2.1 masterMode, which is a separate field from the
            // TMK2.4 one; a value above 1 reads false in both.
            get { return additionalSettingsTmk2I1.masterMode == 1; }
            set { if (value) additionalSettingsTmk2I1.masterMode = 1; }
        }

        public bool MasterModeOneWireDisabled
        {
            get { return additionalSettingsTmk2I1.masterMode == 0; }
            set { if (value) additionalSettingsTmk2I1.masterMode = 0; }
        }

        public ushort SumMaxVolume
        {
            get { return additionalSettingsTmk2I1.sumMaxVolume; }
            set { additionalSettingsTmk2I1.sumMaxVolume = value; }
        }

        public EnumFreqOutResState FreqOutResEnable
        {
            get { return (EnumFreqOutResState)additionalSettingsTmk2I1.freqOutResEnable; }
            set { additionalSettingsTmk2I1.freqOutResEnable = (byte)value; }
        }

        // Values
        public ushort Value { get { return dataValues.value; } }
        /// <summary>
        /// Read-only views of dataValues; they all read 0 after Clear.
        /// </summary>
        public ushort Frequency { get { return dataValues.frequency; } }
        public sbyte Temperature { get { return dataValues.temperature; } }
        public ushort Level { get { return dataValues.level; } }
        public uint Cnt { get { return dataValues.cnt; } }
        public ushort SlaveSumValue { get { return dataValues.sumValue; } }

        public ushort SlaveValue1 { get { return dataValues.slaveValues1.value; } }
        public ushort SlaveValue2 { get { return dataValues.slaveValues2.value; } }
        public ushort SlaveValue3 { get { return dataValues.slaveValues3.value; } }
        public ushort SlaveValue4 { get { return dataValues.slaveValues4.value; } }
        public sbyte SlaveTemperature1 { get { return dataValues.slaveValues1.temperature; } }
        public sbyte SlaveTemperature2 { get { return dataValues.slaveValues2.temperature; } }
        public sbyte SlaveTemperature3 { get { return dataValues.slaveValues3.temperature; } }
        public sbyte SlaveTemperature4 { get { return dataValues.slaveValues4.temperature; } }
        public ushort SlaveFrequency1 { get { return dataValues.slaveValues1.frequency; } }
        public ushort SlaveFrequency2 { get { return dataValues.slaveValues2.frequency; } }
        public ushort SlaveFrequency3 { get { return dataValues.slaveValues3.frequency; } }
        public ushort SlaveFrequency4 { get { return dataValues.slaveValues4.frequency; } }

        // Errors, one bit of ErrorsMask each, as the check boxes' CheckState binds them
        public CheckState ErrorZeroFreq { get { return ErrorBit(0x01); } }
        /// <summary>
        /// Only bits 0 to 7 of the 16-bit ErrorsMask are mapped. For example, ErrorsMask = 0x0011
        /// checks ErrorZeroFreq and ErrorSlave1 and leaves the others unchecked; bits 8 to 15 show
        /// nowhere here.
        /// </summary>
        public CheckState ErrorExceedMin { get { return ErrorBit(0x02); } }
        public CheckState ErrorExceedMax { get { return ErrorBit(0x04); } }
        public CheckState ErrorCalibration { get { return ErrorBit(0x08); } }
        public CheckState ErrorSlave1 { get { return ErrorBit(0x10); } }
        public CheckState ErrorSlave2 { get { return ErrorBit(0x20); } }
        public CheckState ErrorSlave3 { get { return ErrorBit(0x40); } }
        public CheckState ErrorSlave4 { get { return ErrorBit(0x80); } }

        private CheckState ErrorBit(int bit)
        {
            // Any set bit of the mask gives Checked; Indeterminate is never returned.
            return ((ErrorsMask & bit) != 0) ? CheckState.Checked : CheckState.Unchecked;
        }
    }
}
