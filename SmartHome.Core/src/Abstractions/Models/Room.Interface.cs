/*
 * Room tree contract: each room links to a Parent and to Children, and also stores ParentId and
 * Level as plain ints.
 */
using System.Collections.Generic;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IRoom
    {
        int Id { get; set; }
        int ParentId { get; set; }
        int Level { get; set; }
        string Title { get; set; }
        byte[] Icon { get; set; }
        int Position { get; set; }
        int Color { get; set; }

        IRoom Parent { get; set; }
        IEnumerable<IRoom> Children { get; set; }
    }
}
