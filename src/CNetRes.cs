using System;

/// <summary>
/// One packet taken off the socket: its body, the header's return code, and the exception when it
/// could not be read.
/// </summary>
public class CNetRes
{
    public byte[] buff;
    public int code;
    public Exception ex;
}
