/*
 * Builds per-device status records from three parallel arrays of contact ids, status codes and
 * types reported for a batch of devices.
 */
using System;
using System.Collections.Generic;
using SmartHome.Camera.Common.Enums;

namespace SmartHome.Camera.Models
{
    public class FriendStatus
    {
        public string ContactID { get; }
        public DeviceState Status { get; }
        public int Type { get; }

        public FriendStatus(string contactID, int status, int type)
        {
            ContactID = contactID;
            DeviceState deviceState;
            // Enum.TryParse accepts any integer string, so an undefined status such as 5 is stored
            // as DeviceState value 5 rather than left at Offline.
            if (Enum.TryParse(status.ToString(), out deviceState))
                Status = deviceState;
            Type = type;
        }
    }

    public class FriendsStatusInfo
    {
        private bool isFinish;
        public IList<FriendStatus> FriendStatusList { get; }

        public FriendsStatusInfo(string[] contactIDs, int[] status, int[] types, bool isFinish)
        {
            // When the three arrays differ in length, FriendStatusList stays null instead of
            // holding a partial list.
            if (contactIDs.Length == status.Length && status.Length == types.Length)
            {
                FriendStatusList = new List<FriendStatus>();
                for (var i = 0; i < contactIDs.Length; i++)
                    FriendStatusList.Add(new FriendStatus(contactIDs[i], status[i], types[i]));
            }

            this.isFinish = isFinish;
        }
    }
}
