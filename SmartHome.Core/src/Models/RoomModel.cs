/*
 * Holds a room with its tree links: Parent and Children reference other IRoom objects, and Rooms
 * maps Children into new RoomModel objects on each read.
 */
using SmartHome.Core.Abstractions.Models;
using System.Collections.Generic;

namespace SmartHome.Core.Models
{
    public class RoomModel : IRoom
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int Level { get; set; }
        public string Title { get; set; }
        public byte[] Icon { get; set; }
        public int Position { get; set; }
        public int Color { get; set; }

        public IRoom Parent { get; set; }

        public IEnumerable<IRoom> Children { get; set; }

        public IEnumerable<RoomModel> Rooms
        {
            get
            {
                // A null Children is replaced with an empty list, so this getter also writes
                // Children.
                if (Children == null) Children = new List<RoomModel>();

                return Children.ToRoomModelList();
            }
        }

        public IList<IDevice> Devices { get; }

        public RoomModel()
        {
            Id = -1;
        }
    }
}
