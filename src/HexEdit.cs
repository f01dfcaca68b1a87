using System.Text;
using System.Windows.Forms;

namespace MifareOneSample
{
    class HexEdit
    {
        /// <summary>
        /// Renders the first nLen bytes of pText as uppercase hex text, two characters per byte
        /// with the high digit first. Null input gives an empty string, and nLen must not exceed
        /// pText.Length or indexing throws.
        /// </summary>
        public static string SetWindowTextEx(byte[] pText,byte nLen)
        {
             if(pText == null)
                 return "";
             else
             {
                string szText="";
                for(int i=0;i<nLen;i++)
                {
                    short wHex = SetHexToAscII(pText[i]);
                    System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                    // SetHexToAscII packs the high digit into the low byte of the word, so taking
                    // the low byte first puts the high digit first. For 0x3C the word is 0x4333,
                    // which gives the bytes 0x33 and 0x43 and the text "3C".
                    byte[] byteArray = new byte[] {(byte)(wHex & 0xFF), (byte)(wHex >> 8)};
                    szText += asciiEncoding.GetString(byteArray, 0, 2);
                }
                return szText;
             }
        }

        /// <summary>
        /// Combines two bytes into a 16-bit value, with loByte in bits 0-7 and hiByte in bits 8-15.
        /// </summary>
        public static short MAKEWORD(byte loByte, byte hiByte)
        {
            return (short)(loByte | (hiByte << 8));
        }

        /// <summary>
        /// Converts one byte to its two uppercase hex digit characters. They come back as a word
        /// whose low byte is the high-nibble digit and whose high byte is the low-nibble digit.
        /// </summary>
        public static short SetHexToAscII(byte szHex)
        {
            byte loByte = (byte)(szHex & 0x0F);
            byte hiByte = (byte)((szHex&0xF0) >> 4);
            byte loChar;
            byte hiChar;
            // Nibbles 10-15 add 0x37 to reach 'A' (0x41) through 'F', while 0-9 add 0x30 to reach
            // '0' through '9'.
            if(loByte > 0x09)
                loChar = ((byte)(loByte +0x37));
            else
                loChar = ((byte)(loByte +0x30));

            if(hiByte > 0x09)
                hiChar = ((byte)(hiByte +0x37));
            else
                hiChar = ((byte)(hiByte +0x30));

            return MAKEWORD(hiChar,loChar);
        }

        /// <summary>
        /// Parses pairs of hex digits into bytes. For example, "1F" gives 0x10 after the first
        /// character and 0x1F after the second.
        /// </summary>
        public static byte[] HexToBytes(string str)
        {
            // Integer division sizes the result by whole pairs only.
            byte[] bytes = new byte[str.Length / 2];
            char cTmp;
            byte hiByte=0, loByte=0;
            for (int i = 0; i < bytes.Length * 2; i++)
            {
                cTmp = str[i];
                // Even indexes supply the high nibble, odd indexes the low nibble; the byte is
                // rewritten after each character; the loop stops at the array's end, so for
                // odd-length input the trailing character is dropped.
                if ((i + 1) % 2 != 0)
                    hiByte = (byte)(ASCIIToHex(cTmp) << 4);
                else
                    loByte = (byte)(ASCIIToHex(cTmp) & 0x0F);
                bytes[i / 2] = (byte)(hiByte | loByte);
            }
            return bytes;
        }

        /// <summary>
        /// Maps one hex digit, in either case, to its value 0-15. Any other character leaves data
        /// at 0, so it parses as zero.
        /// </summary>
        private static byte ASCIIToHex(char A)
        {
            byte data = 0;
            switch (A)
            {
                case '0' :
                    data = 0x00;
                    break;
                case '1':
                    data = 0x01;
                    break;
                case '2':
                    data = 0x02;
                    break;
                case '3':
                    data = 0x03;
                    break;
                case '4':
                    data = 0x04;
                    break;
                case '5':
                    data = 0x05;
                    break;
                case '6':
                    data = 0x06;
                    break;
                case '7':
                    data = 0x07;
                    break;
                case '8':
                    data = 0x08;
                    break;
                case '9':
                    data = 0x09;
                    break;
                case 'A':
                case 'a':
                    data = 0x0A;
                    break;
                case 'B':
                case 'b':
                    data = 0x0B;
                    break;
                case 'C':
                case 'c':
                    data = 0x0C;
                    break;
                case 'D':
                case 'd':
                    data = 0x0D;
                    break;
                case 'E':
                case 'e':
                    data = 0x0E;
                    break;
                case 'F':
                case 'f':
                    data = 0x0F;
                    break;
            }

            return data;
        }
         
    }
}
