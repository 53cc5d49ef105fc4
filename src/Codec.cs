using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Frames packets for the socket: a 4-byte big-endian length, then the body (a serialized
/// csprotos.PayloadData).
/// </summary>
public class Codec
{
    private const int kHeadLen = 4;

    public static byte[] Encode(byte[] body)
    {
        byte[] frame = new byte[kHeadLen + body.Length];
        frame[0] = (byte)(body.Length >> 24);
        frame[1] = (byte)(body.Length >> 16);
        frame[2] = (byte)(body.Length >> 8);
        frame[3] = (byte)body.Length;
        Buffer.BlockCopy(body, 0, frame, kHeadLen, body.Length);
        return frame;
    }

    /// <summary>
    /// One CNetRes per complete frame, with the header's RETCode as its code; a body that does not
    /// parse, or a cut-off last frame, gives a CNetRes with ex set.
    /// </summary>
    public static CNetRes[] DecodeToArr(byte[] bytes)
    {
        List<CNetRes> list = new List<CNetRes>();
        int pos = 0;
        while (pos < bytes.Length)
        {
            CNetRes res = new CNetRes();
            list.Add(res);
            if (bytes.Length - pos < kHeadLen)
            {
                res.ex = new InvalidDataException("incomplete frame header");
                break;
            }
            int len = (bytes[pos] << 24) | (bytes[pos + 1] << 16) | (bytes[pos + 2] << 8) | bytes[pos + 3];
            pos += kHeadLen;
            if (len < 0 || bytes.Length - pos < len)
            {
                res.ex = new InvalidDataException("incomplete frame body");
                break;
            }
            res.buff = new byte[len];
            Buffer.BlockCopy(bytes, pos, res.buff, 0, len);
            pos += len;
            try
            {
                csprotos.PayloadData payload = ProtoBuf.Serializer.Deserialize<csprotos.PayloadData>(new MemoryStream(res.buff));
                res.code = (int)payload.CSHead.RETCode;
            }
            catch (Exception e)
            {
                res.ex = e;
            }
        }
        return list.ToArray();
    }
}
