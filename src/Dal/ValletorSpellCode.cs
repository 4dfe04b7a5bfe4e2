/*
 * Builds a code string with one result for each UTF-16 unit of the input. GetSpellCode walks the
 * input and joins what GetCharSpellCode returns. A character that encodes to one byte comes back
 * upper-cased. A wider character becomes the letter of the range its first two bytes fall into, or
 * '?' when no range fits.
 */
using System;
using System.Text;

namespace minenor.Dal
{
    public class ValletorSpellCode
    {
        public static string GetSpellCode(string CnStr)
        {

            string strTemp = "";
            // A null CnStr throws at Length. An empty string skips the loop and returns an empty
            // string.
            int iLen = CnStr.Length;
            int i = 0;


            for (i = 0; i <= iLen - 1; i++)
            {
                strTemp += GetCharSpellCode(CnStr.Substring(i, 1));
            }


            return strTemp;
        }


        private static string GetCharSpellCode(string CnChar)
        {

            long iCnChar;



            // The byte count depends on Encoding.Default, so the same character can take the
            // one-byte or two-byte path on different systems.
            byte[] strChar = Encoding.Default.GetBytes(CnChar);


            // One byte leads to upper-casing, so "b" gives "B" and a digit returns unchanged.
            if (strChar.Length == 1)
                return CnChar.ToUpper();

            int ia;
            int ib;


            ia = strChar[0];
            ib = strChar[1];
            // Only the first two bytes count, and the first is the high part. For bytes 176 and
            // 161 the value is 176*256+161 = 45217, the lower bound of the first range, so the
            // result is "A".
            iCnChar = ia * 256 + ib;
            // The ranges below are contiguous from 45217 to 55289 and return no I, U or V. Any
            // value outside that span falls through to "?".
            if ((iCnChar >= 45217) && (iCnChar <= 45252))
            {
                return "A";
            }

            else if ((iCnChar >= 45253) && (iCnChar <= 45760))
            {
                return "B";
            }

            else if ((iCnChar >= 45761) && (iCnChar <= 46317))
            {
                return "C";
            }

            else if ((iCnChar >= 46318) && (iCnChar <= 46825))
            {
                return "D";
            }

            else if ((iCnChar >= 46826) && (iCnChar <= 47009))
            {
                return "E";
            }

            else if ((iCnChar >= 47010) && (iCnChar <= 47296))
            {
                return "F";
            }

            else if ((iCnChar >= 47297) && (iCnChar <= 47613))
            {
                return "G";
            }

            else if ((iCnChar >= 47614) && (iCnChar <= 48118))
            {
                return "H";
            }

            else if ((iCnChar >= 48119) && (iCnChar <= 49061))
            {
                return "J";
            }

            else if ((iCnChar >= 49062) && (iCnChar <= 49323))
            {
                return "K";
            }

            else if ((iCnChar >= 49324) && (iCnChar <= 49895))
            {
                return "L";
            }

            else if ((iCnChar >= 49896) && (iCnChar <= 50370))
            {
                return "M";
            }

            else if ((iCnChar >= 50371) && (iCnChar <= 50613))
            {
                return "N";
            }

            else if ((iCnChar >= 50614) && (iCnChar <= 50621))
            {
                return "O";
            }

            else if ((iCnChar >= 50622) && (iCnChar <= 50905))
            {
                return "P";
            }

            else if ((iCnChar >= 50906) && (iCnChar <= 51386))
            {
                return "Q";
            }
            else if ((iCnChar >= 51387) && (iCnChar <= 51445))
            {
                return "R";
            }
            else if ((iCnChar >= 51446) && (iCnChar <= 52217))
            {
                return "S";
            }
            else if ((iCnChar >= 52218) && (iCnChar <= 52697))
            {
                return "T";
            }
            else if ((iCnChar >= 52698) && (iCnChar <= 52979))
            {
                return "W";
            }
            else if ((iCnChar >= 52980) && (iCnChar <= 53688))
            {
                return "X";
            }
            else if ((iCnChar >= 53689) && (iCnChar <= 54480))
            {
                return "Y";

            }
            else if ((iCnChar >= 54481) && (iCnChar <= 55289))
            {
                return "Z";
            }
            else return ("?");
        }

    }
}
