/*
 * Server error codes and a sex choice. ServerExceptionType values are explicit and not contiguous:
 * 1009, 1019 to 1031, 1034 and 1037 to 1049 are not defined, so casting one of those ints gives an
 * unnamed value.
 */
namespace SmartHome.Core.Common.Enums
{
    public enum ServerExceptionType
    {
        IncorretDeviceId = 1000,
        DeviceWasActiveBefore = 1001,
        Unknown = 1002,
        TokenNotValid = 1003,
        TokenNotFound = 1004,
        ParamNotFound = 1005,
        IncorretControllerId = 1006,
        DeviceNotFound = 1007,
        DataNotValid = 1008,
        DeviceNotValid = 1010,
        NotControllers = 1011,
        OldPasswordNotValid = 1012,

        RoomIdNotCorrect = 1013,

        MessageNotSave = 1014,
        MessageNotFound = 1015,
        UserNotFound = 1016,

        MessageCanNotSend = 1017,

        CanNotSaveResetToken = 1018,

        WrongEmail = 1032,
        WrongPassword = 1033,

        NotValidEmail = 1035,
        EmailAlreadyBeenTaken = 1036,

        ERROR_1050 = 1050,
        ERROR_1051 = 1051,
        ERROR_1052 = 1052
    }

    public enum SexType
    {
        /// <summary>
        /// NotImportant is 0 and therefore the default; Female is 1 and Male is 2.
        /// </summary>
        NotImportant,
        Female,
        Male
    }
}
