/*
 * Turns a password into the 16-character hex string of one DES block: the first eight ASCII
 * characters, zero-padded, are encrypted in ECB mode under a fixed key whose bytes FixDESBug first
 * bit-reverses.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace VncAddressBook
{
    class VNC_Security
    {
        public static string EncryptPassword(string passwd)
        {
            byte[] desKey = new byte[8];
            desKey[0] = 23;
            desKey[1] = 82;
            desKey[2] = 107;
            desKey[3] = 6;
            desKey[4] = 35;
            desKey[5] = 78;
            desKey[6] = 88;
            desKey[7] = 7;

            desKey = FixDESBug(desKey);

            byte[] aPasswd = new byte[8];
            // Characters past the eighth are dropped, and shorter input leaves trailing zero
            // bytes.
            if (passwd.Length >= 8)
                System.Text.Encoding.ASCII.GetBytes(passwd, 0, 8, aPasswd, 0);
            else
                System.Text.Encoding.ASCII.GetBytes(passwd, 0, passwd.Length, aPasswd, 0);

            DES DES = new DESCryptoServiceProvider();
            // No padding is needed because the input is always exactly one 8-byte block.
            DES.Padding = PaddingMode.None;
            DES.Mode = CipherMode.ECB;

            ICryptoTransform ict = DES.CreateEncryptor(desKey, null);
            byte[] aCrypted = new byte[8];
            ict.TransformBlock(aPasswd, 0, aPasswd.Length, aCrypted, 0);

            string s = "";
            // Each byte yields two lowercase hex digits, so the result has 16 characters.
            for (int i = 0; i < 8; i++)
            {
                s += aCrypted[i].ToString("x2");
            }
            return s;
        }

        public static byte[] FixDESBug(byte[] desKey)
        {
            byte[] newDesKey = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                // Mirrors the bit order of each byte, so 0x01 becomes 0x80 and 0x03 becomes 0xC0.
                newDesKey[i] = (byte)(((desKey[i] & 0x01) << 7) | ((desKey[i] & 0x02) << 5) |
                        ((desKey[i] & 0x04) << 3) | ((desKey[i] & 0x08) << 1) | ((desKey[i] & 0x10) >> 1) |
                        ((desKey[i] & 0x20) >> 3) | ((desKey[i] & 0x40) >> 5) | ((desKey[i] & 0x80) >> 7)
                    );
            }
            return newDesKey;
        }
    }
}
