/*
 * Turns a password into a hex string by padding it, splitting it into 6-byte blocks and passing
 * each block through a 32-round TEA encipher with a key chosen by password type. Each block's
 * input takes the high 16 bits of the previous output, so blocks are chained.
 */
using System;

namespace Evviria.Compatibility
{
    static class Encryption
    {
        /// <summary>
        /// These IDs select the key by id % 4, so PDF_PASS_FTP uses the same key row as
        /// PDF_PASS_INPUT_OPEN.
        /// </summary>
        public const int PDF_PASS_INPUT_OPEN = 0;
        /// <summary>input user password for permission</summary>
        public const int PDF_PASS_INPUT_PERM = 1;
        /// <summary>output user password</summary>
        public const int PDF_PASS_OUTPUT_OPEN = 2;
        /// <summary>output owner password</summary>
        public const int PDF_PASS_OUTPUT_PERM = 3;
        /// <summary>FTP password</summary>
        public const int PDF_PASS_FTP = 4;
        /// <summary>
        /// encode v[2] with k[4], put the result into w[2]
        /// </summary>
        /// <param name="v"></param>
        /// <param name="w"></param>
        /// <param name="k"></param>
        static void Encipher(UInt32[] v, UInt32[] w, UInt32[] k)
        {
            UInt32 y = v[0];
            UInt32 z = v[1];
            UInt32 sum = 0;
            UInt32 delta = 0x9e3779b9;
            UInt32 a = k[0];
            UInt32 b = k[1];
            UInt32 c = k[2];
            UInt32 d = k[3];
            // These are standard TEA rounds; sum and the additions wrap modulo 2^32 because uint
            // arithmetic is unchecked by default.
            UInt32 n = 32;
            while (n-- > 0)
            {
                sum += delta;
                y += ((z << 4) + a) ^ (z + sum) ^ ((z >> 5) + b);
                z += ((y << 4) + c) ^ (y + sum) ^ ((y >> 5) + d);
            }
            w[0] = y; w[1] = z;
        }

        /// <param name="id">password type ID</param>
        /// <param name="name">original password</param>
        /// <returns>encrypted password</returns>
        public static string SetEncryptedPassword(int id, string name)
        {
            string strDst = string.Empty;
            // Null or empty input returns an empty string with no blocks.
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            UInt32[] v = new UInt32[2];
            UInt32[] w = new UInt32[2];
            //fill the text to 16bytes
            int len = name.Length + 1;
            if( len < 16 )
            {
                len = 16;
            }
            // The length counts one trailing zero, is at least 16 and is rounded up to a multiple
            // of 6; for "abc", 4 becomes 16 and then 18, giving three blocks.
            len = (len + 5) / 6 * 6;
            char[] text = new char[len];
            int index = 0;
            while (index < len)
            {
                if( index < name.Length)
                {
                    text[index] = name[index];
                }
                else
                {
                    text[index] = '\0';
                }
                index++;
            }
            index = 0;
            // This seed's high 16 bits fill the first block's upper half.
            w[1] = 0x42ef8e61;
            while (index < len)
            {
                v[0] = 0;
                // Only the previous output's high half carries over; the low half takes two text
                // bytes.
                v[1] = w[1] & 0xffff0000;
                for (int j = 0; j < 4; j++)
                {
                    // The cast to Byte keeps only the low 8 bits of each char.
                    v[0] |= (UInt32)(Byte)text[index++] << j * 8;
                }
                for (int j = 0; j < 2; j++)
                {
                    v[1] |= (UInt32)(Byte)text[index++] << j * 8;
                }
                Encipher(v, w, G_CRY_KEY[id % 4]);
                for (int j = 0; j < 2; j++)
                {
                    // Each block adds 16 lowercase hex digits, so 18 padded chars give 48.
                    strDst += w[j].ToString("x8");
                }
            }
            return strDst;
        }
        /// <summary>
        /// There are four 128-bit keys, one per row, indexed by id % 4.
        /// </summary>
        static readonly UInt32[][] G_CRY_KEY =
        {
            new UInt32[]{0x00000000, 0x00000000, 0x00000000, 0x00000000},
            new UInt32[]{0x00000000, 0x00000000, 0x00000000, 0x00000000},
            new UInt32[]{0x00000000, 0x00000000, 0x00000000, 0x00000000},
            new UInt32[]{0x00000000, 0x00000000, 0x00000000, 0x00000000},
        };
    }
}
