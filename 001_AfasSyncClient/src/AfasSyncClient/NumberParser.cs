using System;
using System.Globalization;

namespace AfasSyncClient
{
    /// <summary>
    /// Turns MIFARE card numbers, given as hexadecimal text of up to four bytes, into the card
    /// number Net2 stores.
    /// </summary>
    public static class NumberParser
    {
        /// <summary>
        /// The hex number as it is, e.g. "0000A1B2" gives 41394. Throws on text that is not hex
        /// or a number past int.MaxValue.
        /// </summary>
        public static int HexToInt32(string hex)
        {
            return checked((int)uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The hex number with its four bytes in reverse order, e.g. "B2A10000" gives 41394.
        /// </summary>
        public static int HexToInt32Endian(string hex)
        {
            uint value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            uint swapped = (value >> 24) | ((value >> 8) & 0xFF00) | ((value << 8) & 0xFF0000) | (value << 24);
            return checked((int)swapped);
        }
    }
}
