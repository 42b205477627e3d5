/*
 * Byte-backed enums that DutDigitalSettings casts to and from its settings fields. Each member
 * takes its value from its position, starting at 0, so reordering members changes which byte a
 * choice maps to.
 */
namespace DutConfigurator
{
    // Names are shown in the combo boxes; values are the bytes the DUT stores.

    public enum EnumThermoCompensationType : byte
    {
        Выкл,
        Вкл,
    }

    public enum EnumPeriodicDataSendType : byte
    {
        Выкл,
        Бинарная,
        Символьная,
    }

    public enum EnumFilterType : byte
    {
        Выкл,
        Усреднение,
        Медиана,
        Адаптивный,
    }

    public enum EnumInterpolationType : byte
    {
        Линейная,
        Кубическая,
        Сплайн,
    }

    public enum EnumBaudRate : byte
    {
        /// <summary>
        /// The stored byte is an index, not the rate: _2400 is 0 and _115200 is 6.
        /// </summary>
        _2400,
        _4800,
        _9600,
        _19200,
        _38400,
        _57600,
        _115200,
    }

    public enum EnumFluidType : byte
    {
        Топливо,
        Вода,
    }

    public enum EnumFreqOutResState : byte
    {
        Выкл,
        Вкл,
    }
}
