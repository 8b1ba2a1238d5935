static class ByteScrambler
{
    /// <summary>
    /// key needs at least three bytes. pt is overwritten in place, and the same array is returned;
    /// an empty pt comes back unchanged.
    /// </summary>
    public static byte[] Scramble(byte[] key, byte[] pt)
    {
        byte keyByte = key[1];
        int plainTextBytesCount = pt.Length;
        var xorValue = (byte)((plainTextBytesCount + 11) ^ (keyByte + 7));
        var tempVar =
            (uint)((key[0] | (key[2] << 8)) +
                   (xorValue << 3));
        ushort randomValue = 0;
        for (var i = 0; i < plainTextBytesCount; i++)
        {
            // generates a new random number at the start of every block of
            // 2 bytes from whence a byte is chosen for the key below
            if ((i & 1) == 0)
            {
                // The uint arithmetic wraps modulo 2^32. Each 16-bit result serves two bytes: the
                // low byte for even i, the high byte for odd i.
                tempVar = (tempVar * 214013) + 2531011;
                randomValue = (ushort)(tempVar >> 16);
            }

            byte randomByte = (byte)randomValue;
            randomValue >>= 8;
            byte plainTextByte = pt[i];
            byte cipherTextByte = (byte)
                                  ((plainTextByte ^ keyByte) ^
                                   (xorValue + 3) ^ randomByte);
            pt[i] = cipherTextByte;

            // Feeding the previous plain byte forward means each output byte depends on every byte
            // before it.
            xorValue = plainTextByte;
        }
        return pt;
    }
}
