/*
 * Encodes and decodes the fixed-layout discovery packet used by CameraDiscovery: byte-reversed
 * 32-bit integers (big-endian on little-endian hosts) in a zero-padded 1024-byte buffer. getBytes
 * serialises the header fields of a request, and getShakeData parses a reply. Anything
 * getShakeData cannot accept is marked by setting Cmd to NO_ASSOCIATED_DATA_PACKET instead of
 * throwing. A customer-id table can filter replies; with its single zero entry, every well-formed
 * reply passes.
 */
using System.Collections.Generic;
using SmartHome.Camera.Common;

namespace SmartHome.Camera.Models
{
    internal class ShakeData
    {
        /// <summary>
        /// Header length written into LeftCount when a request leaves it at zero.
        /// </summary>
        public static int DEFAULT_LEFT_LENGTH = 28;
        public static int DEFAULT_RIGHT_COUNT = 0;
        public static int DEFAULT_STRING_PARAMETER_LENGTH = 64;
        /// <summary>
        /// Accepted customer ids. A zero entry disables filtering, while a non-zero entry admits
        /// only replies carrying that id at byte 68 with bit 0 of the field at byte 12 set.
        /// </summary>
        public static int[] iCustomer = new int[]{0};

        public static class CmdInfo
        {

            public static int GET_DEVICE_LIST = 1;
            public static int RECEIVE_DEVICE_LIST = 2;
            public static int NO_ASSOCIATED_DATA_PACKET = 9999;

            public static int[] getCmds()
            {
                return new[] { GET_DEVICE_LIST, RECEIVE_DEVICE_LIST };
            }
        }

        public int Cmd { get; set; }
        public int ErrorCode { get; set; }
        public int LeftCount { get; set; }
        public int RightCount { get; set; }
        public int Id { get; set; }
        public int Type { get; set; }
        public int Flag { get; set; }
        public int SubType { get; set; }
        private string Name { get; set; }


        /// <summary>
        /// Mutates data: a zero LeftCount is replaced by 28 before encoding.
        /// </summary>
        public static byte [] getBytes(ShakeData data)
        {
            if (data.LeftCount == 0)
            {
                data.LeftCount = DEFAULT_LEFT_LENGTH;
            }
            if (data.RightCount == 0)
            {
                data.RightCount = DEFAULT_RIGHT_COUNT;
            }

            // Eight four-byte fields fill bytes 0 to 31 in declaration order, and Name is not
            // written. For Refresh's request this gives 00 00 00 01 at bytes 0-3 and 00 00 00 1C
            // (28) at bytes 8-11.
            var buffer = new List<byte>();
            buffer.AddRange(data.Cmd.ToBuffer());
            buffer.AddRange(data.ErrorCode.ToBuffer());
            buffer.AddRange(data.LeftCount.ToBuffer());
            buffer.AddRange(data.RightCount.ToBuffer());
            buffer.AddRange(data.Id.ToBuffer());
            buffer.AddRange(data.Type.ToBuffer());
            buffer.AddRange(data.Flag.ToBuffer());
            buffer.AddRange(data.SubType.ToBuffer());

            // Zero padding brings every request to exactly 1024 bytes.
            buffer.AddRange(new byte[1024 - buffer.Count]);

            return buffer.ToArray();
        }

        public static ShakeData getShakeData(byte [] buffer)
        {
            var data = new ShakeData();
            try
            {
                bool isCmd = false;
                // The first integer must be GET_DEVICE_LIST or RECEIVE_DEVICE_LIST; any other
                // command reaches the catch through the thrown exception.
                foreach (var iCmd in CmdInfo.getCmds())
                {
                    if (buffer.ToInt32(0) == iCmd)
                    {
                        isCmd = true;
                        break;
                    }
                }
                if (!isCmd)
                {
                    throw new System.Exception();
                }
                // Header fields are read from offsets 0 to 24 and SubType from offset 80. A buffer
                // too short for any of these reads throws into the catch, and fields already read
                // keep their values.
                data.Cmd = buffer.ToInt32(0);
                data.ErrorCode = buffer.ToInt32(4);
                data.LeftCount = buffer.ToInt32(8);
                data.RightCount = buffer.ToInt32(12);
                data.Id = buffer.ToInt32(16);
                data.Type = buffer.ToInt32(20);
                data.Flag = buffer.ToInt32(24);
                data.SubType = buffer.ToInt32(80);

                // /* 数据过滤 */
               bool isCustomerFound = false;
                // The first zero entry or matching id in the table accepts the packet.
                for (int i = 0; i < iCustomer.Length; i++)
                {
                    int iCustomerID = iCustomer[i];
                    if (0 != iCustomerID)
                    {
                        if ((buffer.ToInt32(12) & 1) != 0)
                        {
                            if (buffer.ToInt32(68) == iCustomerID)
                            {
                                isCustomerFound = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isCustomerFound = true;
                        break;
                    }
                }
                // No table entry matched, so the packet is marked as unrelated.
                if (!isCustomerFound)
                {
                    data.Cmd = CmdInfo.NO_ASSOCIATED_DATA_PACKET;
                }
            }
            catch (System.Exception)
            {
                // Every failure, including a null or short buffer, ends here, so callers get a
                // ShakeData back rather than an exception.
                data.Cmd = CmdInfo.NO_ASSOCIATED_DATA_PACKET;
            }

            return data;
        }
    }
}
