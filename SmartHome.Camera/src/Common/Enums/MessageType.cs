namespace SmartHome.Camera.Common.Enums
{
    /// <summary>
    /// Command identifiers that AckResult uses to tell which request was answered. Values run
    /// consecutively from zero, so new entries go at the end and existing numbers must not change.
    /// </summary>
    public enum MessageType { 
        CheckDevicePassword		= 0x00000,	/* 检查设备的密码 */
        GetTime					= 0x00001,	/* 获取时间 */
        SetTime					= 0x00002,	/* 设置时间 */
        SetTimeZone				= 0x00003,	/* 设置时区 */
        GetNpcSettings			= 0x00004,	/* 获取设备设置信息 */
        SetAlarmBindId			= 0x00005,	/* 设置报警绑定 */
        GetAlarmBindId			= 0x00006,	/* 获取报警绑定 */
        GetAlarmEmail			= 0x00007,	/* 获取报警邮箱 */
        SetNpcSettingsMotion	= 0x00008,	/* 设置移动侦测 */
        SetInfraredSwitch		= 0x00009,	/* 设置红外开关 */
        SetWiredAlarmInput		= 0x0000A,	/* 设置报警输入 */
        SetWiredAlarmOut		= 0x0000B,	/* 设置报警输出 */
        SetNpcSettingsMotionSens= 0x0000C,	/* 设置移动侦测灵敏度 */
        SetNpcSettingsVideoFormat=0x0000D,	/* 设置视频输出模式 */
        SetNpcSettingsVideoVolume=0x0000E,	/* 设置视频输出音量 */
        SetImageReverse			= 0x0000F,	/* 设置图像反转 */
        GetLed					= 0x00010,	/* 获取LED灯 */
        SetLed					= 0x00011,	/* 设置LED灯 */
        GetDeviceVersion		= 0x00012,	/* 获取设备固件版本 */
        SetDevicePassword		= 0x00013,	/* 设置设备密码 */
        SetVisitorDevicePassword= 0x00014,	/* 设置访客密码 */
        SetNpcSettingsNetType	= 0x00015,	/* 设置网络类型 */
        SetWifi					= 0x00016,	/* 设置WIFI */
        GetWifiList				= 0x00017,	/* 获取WIFI列表 */
        SetNpcSettingsBuzzer	= 0x00018,	/* 设置蜂鸣器 */
        SetNpcSettingsRecordType= 0x00019,	/* 设置录像类型 */
        SetNpcSettingsRecordTime= 0x0001A,	/* 设置录像时间 */
        SetNpcSettingsRecordPlanTime=0x0001B,	/* 设置录像计划时间 */
        SetPreRecord			= 0x0001C,	/* 设置录像前端 */
        GetSDCard				= 0x0001D,	/* 获取SD卡信息 */
        GetSdFormat				= 0x0001E,	/* 格式化SD卡 */
        SetRemoteRecord			= 0x0001F,	/* 设置远程注入录像 */
        CheckDeviceUpdate		= 0x00020,	/* 检查固件更新 */
        DoDeviceUpdate			= 0x00021,	/* 执行固件更新 */
        CancelDeviceUpdate		= 0x00022,	/* 取消固件更新 */
        GetDefenceArea			= 0x00023,	/* 获取学习防区 */
        GetSensorSwitches		= 0x00024,	/* 获取传感器开关 */
        GetFTPInfo				= 0x00025,	/* 获取FTP配置 */
        GetDefenceWorkGroup		= 0x00026,	/* 获取布防组名称 */
        SetDefenceArea			= 0x00027,	/* 设置学习防区 */
        ClearDefenceAreaState	= 0x00028,	/* 清除学习防区 */
        SetSensorSwitches		= 0x00029,	/* 设置传感器开关 */
        GetPresetPos			= 0x0002A,	/* 获取预置 */
    }
}
