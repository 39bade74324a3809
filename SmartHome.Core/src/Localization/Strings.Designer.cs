using System.Globalization;
using System.Resources;

namespace SmartHome.Localization
{
    /// <summary>
    /// Strongly typed access to Strings.resx (embedded as SmartHome.Localization.Strings.resources).
    /// </summary>
    public static class Strings
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("SmartHome.Localization.Strings", typeof(Strings).Assembly);
                return resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AddedString => ResourceManager.GetString(nameof(AddedString), Culture);
        public static string AddedToHomeString => ResourceManager.GetString(nameof(AddedToHomeString), Culture);
        public static string AlarmString => ResourceManager.GetString(nameof(AlarmString), Culture);
        public static string AnyString => ResourceManager.GetString(nameof(AnyString), Culture);
        public static string AristonString => ResourceManager.GetString(nameof(AristonString), Culture);
        public static string ArmedFailedString => ResourceManager.GetString(nameof(ArmedFailedString), Culture);
        public static string ArmedString => ResourceManager.GetString(nameof(ArmedString), Culture);
        public static string ArmString => ResourceManager.GetString(nameof(ArmString), Culture);
        public static string BoilerAristonString => ResourceManager.GetString(nameof(BoilerAristonString), Culture);
        public static string CameraIdEmptyString => ResourceManager.GetString(nameof(CameraIdEmptyString), Culture);
        public static string CameraNameEmptyString => ResourceManager.GetString(nameof(CameraNameEmptyString), Culture);
        public static string CameraString => ResourceManager.GetString(nameof(CameraString), Culture);
        public static string CanNotAddCodeToDeviceString => ResourceManager.GetString(nameof(CanNotAddCodeToDeviceString), Culture);
        public static string CanNotAddControllerString => ResourceManager.GetString(nameof(CanNotAddControllerString), Culture);
        public static string CanNotAddDeviceString => ResourceManager.GetString(nameof(CanNotAddDeviceString), Culture);
        public static string CanNotAddMeteoString => ResourceManager.GetString(nameof(CanNotAddMeteoString), Culture);
        public static string CanNotAddNewCodeString => ResourceManager.GetString(nameof(CanNotAddNewCodeString), Culture);
        public static string CanNotCreateDeviceString => ResourceManager.GetString(nameof(CanNotCreateDeviceString), Culture);
        public static string CanNotCreateMessageString => ResourceManager.GetString(nameof(CanNotCreateMessageString), Culture);
        public static string CanNotGetActionsString => ResourceManager.GetString(nameof(CanNotGetActionsString), Culture);
        public static string CanNotGetCodesString => ResourceManager.GetString(nameof(CanNotGetCodesString), Culture);
        public static string CanNotGetControllersString => ResourceManager.GetString(nameof(CanNotGetControllersString), Culture);
        public static string CanNotGetDevicesString => ResourceManager.GetString(nameof(CanNotGetDevicesString), Culture);
        public static string CanNotGetMessagesString => ResourceManager.GetString(nameof(CanNotGetMessagesString), Culture);
        public static string CanNotGetPlacesString => ResourceManager.GetString(nameof(CanNotGetPlacesString), Culture);
        public static string CanNotGetRoomsString => ResourceManager.GetString(nameof(CanNotGetRoomsString), Culture);
        public static string CanNotGetUserProfileString => ResourceManager.GetString(nameof(CanNotGetUserProfileString), Culture);
        public static string CanNotLoadGraphsString => ResourceManager.GetString(nameof(CanNotLoadGraphsString), Culture);
        public static string CanNotLoginString => ResourceManager.GetString(nameof(CanNotLoginString), Culture);
        public static string CanNotRemoveActionString => ResourceManager.GetString(nameof(CanNotRemoveActionString), Culture);
        public static string CanNotRemoveCodeString => ResourceManager.GetString(nameof(CanNotRemoveCodeString), Culture);
        public static string CanNotRemoveControllerString => ResourceManager.GetString(nameof(CanNotRemoveControllerString), Culture);
        public static string CanNotRemoveWidgetString => ResourceManager.GetString(nameof(CanNotRemoveWidgetString), Culture);
        public static string CanNotResetPasswordString => ResourceManager.GetString(nameof(CanNotResetPasswordString), Culture);
        public static string CanNotReturnMessageString => ResourceManager.GetString(nameof(CanNotReturnMessageString), Culture);
        public static string CanNotSaveInfoString => ResourceManager.GetString(nameof(CanNotSaveInfoString), Culture);
        public static string CanNotSaveSettingsString => ResourceManager.GetString(nameof(CanNotSaveSettingsString), Culture);
        public static string CanNotSaveUserProfileString => ResourceManager.GetString(nameof(CanNotSaveUserProfileString), Culture);
        public static string CanNotSendCodeString => ResourceManager.GetString(nameof(CanNotSendCodeString), Culture);
        public static string CanNotSendMessageString => ResourceManager.GetString(nameof(CanNotSendMessageString), Culture);
        public static string CanNotSetControllerLocationString => ResourceManager.GetString(nameof(CanNotSetControllerLocationString), Culture);
        public static string CanNotShowCamerasString => ResourceManager.GetString(nameof(CanNotShowCamerasString), Culture);
        public static string CanNotUpdateControllerString => ResourceManager.GetString(nameof(CanNotUpdateControllerString), Culture);
        public static string ChangeSecurityModeQuestionString => ResourceManager.GetString(nameof(ChangeSecurityModeQuestionString), Culture);
        public static string CheckYourEmailString => ResourceManager.GetString(nameof(CheckYourEmailString), Culture);
        public static string ChineseString => ResourceManager.GetString(nameof(ChineseString), Culture);
        public static string CodeNameEmptyString => ResourceManager.GetString(nameof(CodeNameEmptyString), Culture);
        public static string CodeRemovedString => ResourceManager.GetString(nameof(CodeRemovedString), Culture);
        public static string CodeSaveFailedString => ResourceManager.GetString(nameof(CodeSaveFailedString), Culture);
        public static string CodeSaveSuccessString => ResourceManager.GetString(nameof(CodeSaveSuccessString), Culture);
        public static string CodeSentString => ResourceManager.GetString(nameof(CodeSentString), Culture);
        public static string ConfigurationString => ResourceManager.GetString(nameof(ConfigurationString), Culture);
        public static string ConfirmPasswordEmptyString => ResourceManager.GetString(nameof(ConfirmPasswordEmptyString), Culture);
        public static string ConnectionFailedString => ResourceManager.GetString(nameof(ConnectionFailedString), Culture);
        public static string ControllerArmedString => ResourceManager.GetString(nameof(ControllerArmedString), Culture);
        public static string ControllerDisarmedString => ResourceManager.GetString(nameof(ControllerDisarmedString), Culture);
        public static string ControllerInfoSavedString => ResourceManager.GetString(nameof(ControllerInfoSavedString), Culture);
        public static string ControllerNotOnlineString => ResourceManager.GetString(nameof(ControllerNotOnlineString), Culture);
        public static string DefenceAreaString => ResourceManager.GetString(nameof(DefenceAreaString), Culture);
        public static string DeleteFailedString => ResourceManager.GetString(nameof(DeleteFailedString), Culture);
        public static string DeleteString => ResourceManager.GetString(nameof(DeleteString), Culture);
        public static string DeleteSuccessString => ResourceManager.GetString(nameof(DeleteSuccessString), Culture);
        public static string DeviceNotAvailableString => ResourceManager.GetString(nameof(DeviceNotAvailableString), Culture);
        public static string DeviceNotSupportedString => ResourceManager.GetString(nameof(DeviceNotSupportedString), Culture);
        public static string DeviceOfflineString => ResourceManager.GetString(nameof(DeviceOfflineString), Culture);
        public static string DeviceString => ResourceManager.GetString(nameof(DeviceString), Culture);
        public static string DisarmedString => ResourceManager.GetString(nameof(DisarmedString), Culture);
        public static string DisarmString => ResourceManager.GetString(nameof(DisarmString), Culture);
        public static string DiscardCodeAddingString => ResourceManager.GetString(nameof(DiscardCodeAddingString), Culture);
        public static string DoorSensorString => ResourceManager.GetString(nameof(DoorSensorString), Culture);
        public static string DoYouWantExitFromCameraConfigurationString => ResourceManager.GetString(nameof(DoYouWantExitFromCameraConfigurationString), Culture);
        public static string DoYouWantLogoutSting => ResourceManager.GetString(nameof(DoYouWantLogoutSting), Culture);
        public static string DoYouWantRemoveActionMessageString => ResourceManager.GetString(nameof(DoYouWantRemoveActionMessageString), Culture);
        public static string DoYouWantRemoveControllerMessageString => ResourceManager.GetString(nameof(DoYouWantRemoveControllerMessageString), Culture);
        public static string DoYouWantRemoveString => ResourceManager.GetString(nameof(DoYouWantRemoveString), Culture);
        public static string DoYouWantRemoveWidgetMessageString => ResourceManager.GetString(nameof(DoYouWantRemoveWidgetMessageString), Culture);
        public static string EBusString => ResourceManager.GetString(nameof(EBusString), Culture);
        public static string ElectroString => ResourceManager.GetString(nameof(ElectroString), Culture);
        public static string EmailAlreadyBeenTakenString => ResourceManager.GetString(nameof(EmailAlreadyBeenTakenString), Culture);
        public static string EmailEmptyString => ResourceManager.GetString(nameof(EmailEmptyString), Culture);
        public static string EngagedLineString => ResourceManager.GetString(nameof(EngagedLineString), Culture);
        public static string EnglishString => ResourceManager.GetString(nameof(EnglishString), Culture);
        public static string EqualString => ResourceManager.GetString(nameof(EqualString), Culture);
        public static string FailedString => ResourceManager.GetString(nameof(FailedString), Culture);
        public static string FemaleString => ResourceManager.GetString(nameof(FemaleString), Culture);
        public static string FridayString => ResourceManager.GetString(nameof(FridayString), Culture);
        public static string GasSensorString => ResourceManager.GetString(nameof(GasSensorString), Culture);
        public static string HideString => ResourceManager.GetString(nameof(HideString), Culture);
        public static string HumidityString => ResourceManager.GetString(nameof(HumidityString), Culture);
        public static string IdForbiddenString => ResourceManager.GetString(nameof(IdForbiddenString), Culture);
        public static string IdNotActivatedString => ResourceManager.GetString(nameof(IdNotActivatedString), Culture);
        public static string IlluminanceString => ResourceManager.GetString(nameof(IlluminanceString), Culture);
        public static string IlluminationString => ResourceManager.GetString(nameof(IlluminationString), Culture);
        public static string IncorrectPasswordString => ResourceManager.GetString(nameof(IncorrectPasswordString), Culture);
        public static string InternalErrorString => ResourceManager.GetString(nameof(InternalErrorString), Culture);
        public static string IRRemoteString => ResourceManager.GetString(nameof(IRRemoteString), Culture);
        public static string IrString => ResourceManager.GetString(nameof(IrString), Culture);
        public static string LessEqualString => ResourceManager.GetString(nameof(LessEqualString), Culture);
        public static string LessString => ResourceManager.GetString(nameof(LessString), Culture);
        public static string LoginEmptyString => ResourceManager.GetString(nameof(LoginEmptyString), Culture);
        public static string LoginWrongPasswordString => ResourceManager.GetString(nameof(LoginWrongPasswordString), Culture);
        public static string MaleString => ResourceManager.GetString(nameof(MaleString), Culture);
        public static string MessageEmptyString => ResourceManager.GetString(nameof(MessageEmptyString), Culture);
        public static string MeteosNotFoundString => ResourceManager.GetString(nameof(MeteosNotFoundString), Culture);
        public static string MondayString => ResourceManager.GetString(nameof(MondayString), Culture);
        public static string MoreEqualString => ResourceManager.GetString(nameof(MoreEqualString), Culture);
        public static string MoreString => ResourceManager.GetString(nameof(MoreString), Culture);
        public static string MotionSensorString => ResourceManager.GetString(nameof(MotionSensorString), Culture);
        public static string NameEmptyString => ResourceManager.GetString(nameof(NameEmptyString), Culture);
        public static string NeedAcceptTermsAndConditionsString => ResourceManager.GetString(nameof(NeedAcceptTermsAndConditionsString), Culture);
        public static string NeedSelectControllerString => ResourceManager.GetString(nameof(NeedSelectControllerString), Culture);
        public static string NeedSelectDeviceSubTypeString => ResourceManager.GetString(nameof(NeedSelectDeviceSubTypeString), Culture);
        public static string NeedSelectDeviceTypeString => ResourceManager.GetString(nameof(NeedSelectDeviceTypeString), Culture);
        public static string NetworkConnectionTimedOutString => ResourceManager.GetString(nameof(NetworkConnectionTimedOutString), Culture);
        public static string NewControllerFoundStringFormat => ResourceManager.GetString(nameof(NewControllerFoundStringFormat), Culture);
        public static string NewDeviceString => ResourceManager.GetString(nameof(NewDeviceString), Culture);
        public static string NoActionString => ResourceManager.GetString(nameof(NoActionString), Culture);
        public static string NoInternetConnectionString => ResourceManager.GetString(nameof(NoInternetConnectionString), Culture);
        public static string NoLocationString => ResourceManager.GetString(nameof(NoLocationString), Culture);
        public static string NoRepetitionString => ResourceManager.GetString(nameof(NoRepetitionString), Culture);
        public static string NoSignalString => ResourceManager.GetString(nameof(NoSignalString), Culture);
        public static string NotAnsweredString => ResourceManager.GetString(nameof(NotAnsweredString), Culture);
        public static string NotBoundString => ResourceManager.GetString(nameof(NotBoundString), Culture);
        public static string NotEqualString => ResourceManager.GetString(nameof(NotEqualString), Culture);
        public static string NotImportantString => ResourceManager.GetString(nameof(NotImportantString), Culture);
        public static string NotSupportedString => ResourceManager.GetString(nameof(NotSupportedString), Culture);
        public static string OperationFailedString => ResourceManager.GetString(nameof(OperationFailedString), Culture);
        public static string OtherString => ResourceManager.GetString(nameof(OtherString), Culture);
        public static string OutOfDateIdString => ResourceManager.GetString(nameof(OutOfDateIdString), Culture);
        public static string PasswordEmptyString => ResourceManager.GetString(nameof(PasswordEmptyString), Culture);
        public static string PasswordsDoNotMatch => ResourceManager.GetString(nameof(PasswordsDoNotMatch), Culture);
        public static string PasswordWrongString => ResourceManager.GetString(nameof(PasswordWrongString), Culture);
        public static string PhoneEmptyString => ResourceManager.GetString(nameof(PhoneEmptyString), Culture);
        public static string PhoneWrongFormatString => ResourceManager.GetString(nameof(PhoneWrongFormatString), Culture);
        public static string PinCanBeDigitsString => ResourceManager.GetString(nameof(PinCanBeDigitsString), Culture);
        public static string PinEmptyString => ResourceManager.GetString(nameof(PinEmptyString), Culture);
        public static string PinWrongLengthString => ResourceManager.GetString(nameof(PinWrongLengthString), Culture);
        public static string PleaseWaitingString => ResourceManager.GetString(nameof(PleaseWaitingString), Culture);
        public static string PleaseWaitString => ResourceManager.GetString(nameof(PleaseWaitString), Culture);
        public static string PressureString => ResourceManager.GetString(nameof(PressureString), Culture);
        public static string ProblemWithCameraServerString => ResourceManager.GetString(nameof(ProblemWithCameraServerString), Culture);
        public static string RadioString => ResourceManager.GetString(nameof(RadioString), Culture);
        public static string RemoteControlString => ResourceManager.GetString(nameof(RemoteControlString), Culture);
        public static string RemoveAllowedPhoneStringFormat => ResourceManager.GetString(nameof(RemoveAllowedPhoneStringFormat), Culture);
        public static string RemovedFromHomeString => ResourceManager.GetString(nameof(RemovedFromHomeString), Culture);
        public static string RtspHasNoImageString => ResourceManager.GetString(nameof(RtspHasNoImageString), Culture);
        public static string RussianString => ResourceManager.GetString(nameof(RussianString), Culture);
        public static string SaturdayString => ResourceManager.GetString(nameof(SaturdayString), Culture);
        public static string SaveFailedString => ResourceManager.GetString(nameof(SaveFailedString), Culture);
        public static string SaveSuccessString => ResourceManager.GetString(nameof(SaveSuccessString), Culture);
        public static string ScheduleString => ResourceManager.GetString(nameof(ScheduleString), Culture);
        public static string SecurityString => ResourceManager.GetString(nameof(SecurityString), Culture);
        public static string SendCodeInOfflineModeString => ResourceManager.GetString(nameof(SendCodeInOfflineModeString), Culture);
        public static string SensorString => ResourceManager.GetString(nameof(SensorString), Culture);
        public static string SettingsSavedString => ResourceManager.GetString(nameof(SettingsSavedString), Culture);
        public static string ShowDetailsString => ResourceManager.GetString(nameof(ShowDetailsString), Culture);
        public static string ShowDevicesString => ResourceManager.GetString(nameof(ShowDevicesString), Culture);
        public static string ShowEventsString => ResourceManager.GetString(nameof(ShowEventsString), Culture);
        public static string ShowString => ResourceManager.GetString(nameof(ShowString), Culture);
        public static string SmokeSensorString => ResourceManager.GetString(nameof(SmokeSensorString), Culture);
        public static string SocketLearnStepInfo1String => ResourceManager.GetString(nameof(SocketLearnStepInfo1String), Culture);
        public static string SocketLearnStepInfo2String => ResourceManager.GetString(nameof(SocketLearnStepInfo2String), Culture);
        public static string SocketString => ResourceManager.GetString(nameof(SocketString), Culture);
        public static string SpecialSensorString => ResourceManager.GetString(nameof(SpecialSensorString), Culture);
        public static string SuccessfullyAddedString => ResourceManager.GetString(nameof(SuccessfullyAddedString), Culture);
        public static string SuccessfullyClearedString => ResourceManager.GetString(nameof(SuccessfullyClearedString), Culture);
        public static string SuccessString => ResourceManager.GetString(nameof(SuccessString), Culture);
        public static string SundayString => ResourceManager.GetString(nameof(SundayString), Culture);
        public static string SupplyVoltageString => ResourceManager.GetString(nameof(SupplyVoltageString), Culture);
        public static string TemperatureString => ResourceManager.GetString(nameof(TemperatureString), Culture);
        public static string ThemeEmptyString => ResourceManager.GetString(nameof(ThemeEmptyString), Culture);
        public static string ThePhoneIsTurnedOffString => ResourceManager.GetString(nameof(ThePhoneIsTurnedOffString), Culture);
        public static string ThursdayString => ResourceManager.GetString(nameof(ThursdayString), Culture);
        public static string TimeEmptyString => ResourceManager.GetString(nameof(TimeEmptyString), Culture);
        public static string TuesdayString => ResourceManager.GetString(nameof(TuesdayString), Culture);
        public static string UkraineString => ResourceManager.GetString(nameof(UkraineString), Culture);
        public static string UndefinedReasonString => ResourceManager.GetString(nameof(UndefinedReasonString), Culture);
        public static string UnknownString => ResourceManager.GetString(nameof(UnknownString), Culture);
        public static string UserNameEmptyString => ResourceManager.GetString(nameof(UserNameEmptyString), Culture);
        public static string UserProfileSavedString => ResourceManager.GetString(nameof(UserProfileSavedString), Culture);
        public static string UserRegistrationFailedString => ResourceManager.GetString(nameof(UserRegistrationFailedString), Culture);
        public static string UserRegistrationSuccessString => ResourceManager.GetString(nameof(UserRegistrationSuccessString), Culture);
        public static string UssdCodeEmptyString => ResourceManager.GetString(nameof(UssdCodeEmptyString), Culture);
        public static string VoltageString => ResourceManager.GetString(nameof(VoltageString), Culture);
        public static string WaterLeakSensorString => ResourceManager.GetString(nameof(WaterLeakSensorString), Culture);
        public static string WaterTapLearnStepInfo1String => ResourceManager.GetString(nameof(WaterTapLearnStepInfo1String), Culture);
        public static string WaterTapLearnStepInfo2String => ResourceManager.GetString(nameof(WaterTapLearnStepInfo2String), Culture);
        public static string WaterTapString => ResourceManager.GetString(nameof(WaterTapString), Culture);
        public static string WeatherStationString => ResourceManager.GetString(nameof(WeatherStationString), Culture);
        public static string WednesdayString => ResourceManager.GetString(nameof(WednesdayString), Culture);
        public static string WrongEmailString => ResourceManager.GetString(nameof(WrongEmailString), Culture);
    }
}
