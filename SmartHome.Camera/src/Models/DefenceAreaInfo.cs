/*
 * Immutable defence-area reply: a result code, rows of int data, and the group and item it
 * concerns. Group and item stay null when not given.
 */
using System.Collections.Generic;

namespace SmartHome.Camera.Models
{
    public class DefenceAreaInfo
    {
        public int Result { get; }
        public IList<int[]> Data { get; }
        public int? Group { get; }
        public int? Item { get; }

        public DefenceAreaInfo(int result, IList<int[]> data, int? group = null, int? item = null)
        {
            Result = result;
            Data = data;
            Group = group;
            Item = item;
        }
    }
}
