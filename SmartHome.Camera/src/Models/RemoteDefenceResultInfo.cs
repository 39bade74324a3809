/*
 * Pairs a contact id with the defence state it reported.
 */
using System;
using SmartHome.Camera.Common.Enums;

namespace SmartHome.Camera.Models
{
    public class RemoteDefenceResultInfo
    {
        public string ContactId { get; }
        public DefenceState State { get; }

        public RemoteDefenceResultInfo(string contactId, int state)
        {
            ContactId = contactId;
            DefenceState defenceState;
            // Any integer string parses, so out-of-range states are stored as undefined
            // DefenceState values.
            if (Enum.TryParse(state.ToString(), out defenceState))
            {
                State = defenceState;
            }
        }
    }
}
