/*
 * Receives callbacks from the P2P library through the IP2P interface and re-raises two of them as
 * .NET events. VAccept becomes Accept, and VReject becomes Reject carrying the device ID and
 * reason code. Every other callback has an empty body, so the media data, alarms, playback and
 * call notifications that arrive here are dropped. Both events are raised with the
 * null-conditional operator, so a callback with no subscribers does nothing.
 */
using Android.Content;
using Android.Util;
using Com.P2p.Core.P2PInterface;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using System;

namespace SmartHome.Droid.Camera
{
    /// <summary>
    /// Deriving from Java.Lang.Object is what Xamarin.Android requires of a .NET object that
    /// implements a bound Java interface and is handed to Java code.
    /// </summary>
    class P2PListener : Java.Lang.Object, IP2P, IP2PEvents
    {
        public event EventHandler Accept;
        public event EventHandler<RejectResult> Reject;

        /// <summary>
        /// type and state are not forwarded; subscribers receive only an empty EventArgs.
        /// </summary>
        public void VAccept(int type, int state)
        {
            Accept?.Invoke(this, new EventArgs());
        }

        public void VConnectReady()
        {
        }

        public void VAllarming(string p0, int p1, bool p2, int p3, int p4, bool p5)
        {
        }

        public void VAllarmingWitghTime(string p0, int p1, int p2, int p3, int p4, int p5, string p6, string p7, string p8, string p9, int p10)
        {
        }

        public void VCalling(bool p0, string p1, int p2)
        {
        }

        public void VChangeVideoMask(int p0)
        {
        }

        public void VGXNotifyFlag(int p0)
        {
        }

        public void VRecvAudioVideoData(byte[] p0, int p1, int p2, long p3, byte[] p4, int p5, long p6)
        {
        }

        public void VRetNewSystemMessage(int p0, int p1)
        {
        }

        public void VRetPlayBackPos(int p0, int p1)
        {
        }

        public void VRetPlayBackStatus(int p0)
        {
        }

        public void VRetPlayNumber(int p0)
        {
        }

        public void VRetPlaySize(int p0, int p1)
        {
        }

        public void VRetPostFromeNative(int p0, int p1, int p2, int p3, string p4)
        {
        }

        public void VRetRTSPNotify(int p0, string p1)
        {
        }

        public void VRetPlayNumber(int p0, int[] p1)
        {
        }

        public void VRetTFVideoStatus(sbyte p0, sbyte p1, int[] p2)
        {

        }

        /// <summary>
        /// exCode1 and exCode2 are dropped; only deviceId and reasonCode reach Reject subscribers.
        /// </summary>
        public void VReject(string deviceId, int reasonCode, int exCode1, int exCode2)
        {
            Reject?.Invoke(this, new RejectResult { DeviceId = deviceId, ReasonCode = reasonCode });
        }

        public void VRetUserData(sbyte cmd, sbyte option, int[] data)
        {
        }
    }
}
