/*
 * Decompresses GZip data held in memory. Decompress wraps the bytes in a GZipStream, and
 * EtractBytesFormStream reads that stream to its end into one growing buffer. Either method
 * returns null when anything fails.
 */
using System;
using System.IO;

public class UnZipClass
{


    public static byte[] EtractBytesFormStream(Stream zipStream, int dataBlock)
    {
        try
        {
            byte[] vals = null;
            int offset = 0;
            while (true)
            {
                // The buffer grows by dataBlock + 1 bytes each pass and is cut to the bytes read
                // once Read returns 0.
                Array.Resize<byte>(ref vals, offset + dataBlock + 1);
                int size = zipStream.Read(vals, offset, dataBlock);
                if (size == 0) break;
                offset += size;
            }
            Array.Resize<byte>(ref vals, offset);
            return vals;
        }
        catch
        {
            return null;
        }
    }



    public static byte[] Decompress(byte[] data)
    {
        try
        {
            using (MemoryStream rcms = new MemoryStream(data))
            {
                using (Stream szs = new System.IO.Compression.GZipStream(rcms, System.IO.Compression.CompressionMode.Decompress))
                {
                    //使用GZipStream提供的方法来解压文件到内存中。
                    return EtractBytesFormStream(szs, data.Length);
                }
            }
        }
        catch
        {
            return null;
        }

    }


    
}
