namespace SmartHome.Core.Common.Enums
{
    /// <summary>
    /// Why a camera connection was rejected, cast from RejectResult.ReasonCode. The P2P SDK's
    /// numeric codes are not in the repository, so the values are implicit.
    /// </summary>
    public enum RejectReasonCode
    {
        CheckForIncorrectPassword,
        EngagedLine,
        UndefinedReason,
        IdForbidden,
        OutOfDateId,
        IdNotActivated,
        DeviceOffline,
        OppTelOff,
        ConnectFail,
        NetworkConnectionTimedOut,
        NoAnswer,
        OtherSideInternalError,
        AbnormityForMediaNotify,
        ObjNotSupported,
        RtspObjectHasNoPicture
    }
}
