/*
 * Shared enumerations for menus, devices, actions, signal and battery levels, wizards and UI
 * choices. A member with an explicit number keeps that value; a member without one takes the
 * previous value plus one, so inserting or reordering members shifts every later unpinned value.
 */
namespace SmartHome.Core.Common.Enums
{
    public enum ApplicationMenu
    {
        Home,
        Controllers,
        Cameras,
        Profile,
        Actions,
        Events,
        Climate,
        Exit,
        Sensors,
        RemoteControls,
        Sockets,
        Taps,
        Messages,
        Devices,
        Places
    }

    public enum DeviceType
    {
        /// <summary>
        /// Numbering starts at 1, so Alarm is 2 and WaterLeakSensor is 12.
        /// </summary>
        MotionSensor = 1,
        Alarm,
        RemoteControl,
        Socket,
        Camera,
        WaterTap,
        WeatherStation,
        IRRemote,
        BoilerAriston,
        Electro,
        DoorSensor,
        WaterLeakSensor,
        /// <summary>
        /// Other is pinned at 255 and SmokeSensor follows it at 256, which does not fit in a byte.
        /// </summary>
        Other = 255,
        SmokeSensor
    }

    public enum DeviceBrandType
    {
        Unknown = 0,
        Midetix,
    }

    public enum DeviceSubType
    {
        Unknown = 0,
        Radio,
        Ir,
        EBus
    }

    public enum ActionDeviceType
    {
        Code,
        WeatherStation
    }

    public enum RepetitionType
    {
        /// <summary>
        /// 1 to 7 run from Monday to Sunday, unlike System.DayOfWeek, where Sunday is 0.
        /// </summary>
        NoRepetition = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7
    }

    public enum OperationType
    {
        /// <summary>
        /// There is no zero member, so a default OperationType holds 0, which matches no name;
        /// SensorType below behaves the same way.
        /// </summary>
        Equal = 1,
        NotEqual = 2,
        Less = 3,
        More = 4,
        LessEqual = 5,
        MoreEqual = 6
    }

    public enum SignalType
    {
        /// <summary>
        /// Ordered from NoSignal at 0 to Perfect at 5, so a higher value means a better named
        /// level.
        /// </summary>
        NoSignal = 0,
        Unstable = 1,
        Weak = 2,
        Good = 3,
        Excelent = 4,
        Perfect = 5
    }

    public enum SensorType
    {
        Voltage = 1,
        Temperature = 2,
        Humidity = 3,
        Pressure = 4,
        Illuminance = 5
    }

    public enum APConfigState
    {
        SearchDevice,
        SelectAP,
        ConnectToDevice,
        ConnectedToDevice,
        SendAPInfo,
        ConnectToAP,
        ConnectedToAp
    }

    /// <summary>
    /// Internal, so only code inside this assembly can use it.
    /// </summary>
    internal enum ContentType
    {
        Json,
        Xml
    }

    public enum ScreenOrientationType
    {
        Portrain,
        Landscape,
    }

    public enum SelectValueType
    {
        Time,
        Value,
        Days,
    }

    public enum EventType
    {
        NoAction,
        Device,
        Configuration,
        Security,
        Schedule,
    }

    public enum ArmedMode
    {
        /// <summary>
        /// Any is 0, so an unset ArmedMode means Any.
        /// </summary>
        Any,
        Armed,
        Disarmed
    }

    public enum DefenceAreaType
    {
        /// <summary>
        /// Channel is 0 and Remote is 1, then SpecialChannel jumps to 8.
        /// </summary>
        Channel,
        Remote,
        SpecialChannel = 8,
    }

    public enum WidgetType
    {
        /// <summary>
        /// Meteo is pinned at 0, so Weather, the last member, is 6.
        /// </summary>
        Meteo = 0,
        Electro,
        Device,
        DeviceSensor,
        Boiler,
        Controller,
        Weather
    }

    public enum DialogResult
    {
        Yes,
        No,
        Ok,
    }

    public enum NotifyType
    {
        NotNotify,
        Alarm,
        Warning,
        Info
    }

    public enum BatteryLevelType
    {
        /// <summary>
        /// Full is 0 and Low is 3, so a higher value means a lower named battery level.
        /// </summary>
        Full,
        High,
        Middle,
        Low
    }

    public enum MenuItem
    {
        /// <summary>
        /// Null is 0 and is therefore the default MenuItem.
        /// </summary>
        Null,
        Edit,
        Delete,
        Add,
        Update,
        Refresh,
        Configure,
        LanguageRU,
        LanguageUK,
        LanguageEN,
        LanguageCHS,
        LanguageCHT,
        ToSite,
        AddManual,
        AddAP,
        AddSoundWave,
        Settings,
        SendUssd,
        Done,
        Synchronization,
    }

    public enum WizardType
    {
        /// <summary>
        /// Numbering starts at 0, so values do not match DeviceType: WizardType.Alarm is 4 while
        /// DeviceType.Alarm is 2. Convert between the two by member, not by cast.
        /// </summary>
        DoorOpenSensor,
        MotionSensor,
        FloodSensor,
        RemoteControl,
        Alarm,
        Meteo,
        WaterTap,
        Socket,
        Camera
    }
}
