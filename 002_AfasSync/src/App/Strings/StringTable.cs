/*
 * Holds 248 short texts packed end to end in one byte array and hands each one out through its own
 * numbered getter. The static constructor allocates a 248-slot cache and the byte array, then XORs
 * every byte in place with the low 8 bits of its position and with 170, which turns the stored
 * values into UTF-8 text. On a cache miss, each GetStringNNN calls DecodeString with its slot
 * number and a fixed byte offset and length. DecodeString decodes that slice, stores it in the
 * slot and returns it. Later calls for the same slot return the stored string without decoding
 * again.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Strings
{
    /// <summary>
    /// StructLayout governs how instance fields are laid out, but this class declares only static
    /// fields, so LayoutKind.Auto and CharSet.Auto have no instance data to arrange here.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// After the static constructor this holds UTF-8 text bytes, and getters read slices of it
        /// by byte offset. Those slices sit back to back in getter order, so inserting or removing
        /// bytes anywhere shifts the offset of every later getter. A byte placed at position p must
        /// be stored already XORed with (byte)p ^ 170, because the constructor applies that mask to
        /// every position unconditionally.
        /// </summary>
        internal static byte[] encryptedBytes;

        /// <summary>
        /// Has one slot per getter, indexed 0 to 247. A slot stays null until its getter first runs
        /// and then holds the decoded text. Slot numbers are paired with byte slices by hand in
        /// each getter, so two getters that passed the same index would both return whichever text
        /// was stored first.
        /// </summary>
        internal static string[] cache;

        /// <summary>
        /// Decodes length bytes starting at offset as UTF-8 and caches the result under index.
        /// Offset and length count bytes, not characters, so the returned string can be shorter
        /// than length when a character needs several UTF-8 bytes. If offset plus length runs past
        /// the array end, Encoding.GetString throws ArgumentOutOfRangeException. Two callers racing
        /// on the same empty slot each decode the same unchanging bytes and write equal strings.
        /// </summary>
        private static String DecodeString(int index, int offset, int length)          {
            String text = Encoding.UTF8.GetString(encryptedBytes, offset, length);
            // The slot is written only after decoding succeeds, so a throw from GetString leaves
            // it null and the next call tries again.
            cache[index] = text;
            return text;
        }

        /// <summary>
        /// Slot 0 reads bytes 0 to 17. From here on, each getter starts where the previous one
        /// ended, so its offset always equals the prior offset plus the prior length.
        /// </summary>
        public static String GetString000()          {
            // The ?? operator returns the cached string when the slot is filled and decodes only
            // when it is null, so a repeated call costs one array read.
            return cache[0] ?? DecodeString(0, 0, 18);
        }

        /// <summary>
        /// Offset 18 is 0 + 18, the first byte after slot 0's slice.
        /// </summary>
        public static String GetString001()          {
            return cache[1] ?? DecodeString(1, 18, 21);
        }

        /// <summary>
        /// Offset 39 is 18 + 21. This is the same length as the previous slot but a different range
        /// of bytes.
        /// </summary>
        public static String GetString002()          {
            return cache[2] ?? DecodeString(2, 39, 21);
        }

        /// <summary>
        /// A two-byte slice at 60 = 39 + 21. Its two bytes were unmasked with (byte)60 ^ 170 = 150
        /// and (byte)61 ^ 170 = 151.
        /// </summary>
        public static String GetString003()          {
            return cache[3] ?? DecodeString(3, 60, 2);
        }

        public static String GetString004()          {
            return cache[4] ?? DecodeString(4, 62, 2);
        }

        public static String GetString005()          {
            return cache[5] ?? DecodeString(5, 64, 8);
        }

        /// <summary>
        /// A one-byte slice. At position 72 the constructor's mask was 72 ^ 170 = 226.
        /// </summary>
        public static String GetString006()          {
            return cache[6] ?? DecodeString(6, 72, 1);
        }

        /// <summary>
        /// Also a single byte, at 73 = 72 + 1, which directly follows GetString006.
        /// </summary>
        public static String GetString007()          {
            return cache[7] ?? DecodeString(7, 73, 1);
        }

        public static String GetString008()          {
            return cache[8] ?? DecodeString(8, 74, 2);
        }

        public static String GetString009()          {
            return cache[9] ?? DecodeString(9, 76, 7);
        }

        /// <summary>
        /// Bytes 83 to 99. The next slice starts at 83 + 17 = 100.
        /// </summary>
        public static String GetString010()          {
            return cache[10] ?? DecodeString(10, 83, 17);
        }

        public static String GetString011()          {
            return cache[11] ?? DecodeString(11, 100, 13);
        }

        /// <summary>
        /// Offset 113 takes mask 113 ^ 170 = 219 for its first byte. Each later byte in the slice
        /// uses its own position's mask.
        /// </summary>
        public static String GetString012()          {
            return cache[12] ?? DecodeString(12, 113, 19);
        }

        public static String GetString013()          {
            return cache[13] ?? DecodeString(13, 132, 11);
        }

        public static String GetString014()          {
            return cache[14] ?? DecodeString(14, 143, 8);
        }

        public static String GetString015()          {
            return cache[15] ?? DecodeString(15, 151, 6);
        }

        public static String GetString016()          {
            return cache[16] ?? DecodeString(16, 157, 21);
        }

        public static String GetString017()          {
            return cache[17] ?? DecodeString(17, 178, 15);
        }

        /// <summary>
        /// The length is 0, so nothing is read and the decode yields an empty string. That result
        /// is not null, so this slot is filled on the first call and never decoded again. Because
        /// the slice consumes no bytes, GetString019 starts at the same offset, 193.
        /// </summary>
        public static String GetString018()          {
            return cache[18] ?? DecodeString(18, 193, 0);
        }

        /// <summary>
        /// Shares offset 193 with GetString018, whose slice is zero bytes long. This one reads the
        /// single byte at 193.
        /// </summary>
        public static String GetString019()          {
            return cache[19] ?? DecodeString(19, 193, 1);
        }

        /// <summary>
        /// Offset 194 = 193 + 1, the byte after GetString019's single byte.
        /// </summary>
        public static String GetString020()          {
            return cache[20] ?? DecodeString(20, 194, 15);
        }

        public static String GetString021()          {
            return cache[21] ?? DecodeString(21, 209, 13);
        }

        public static String GetString022()          {
            return cache[22] ?? DecodeString(22, 222, 20);
        }

        public static String GetString023()          {
            return cache[23] ?? DecodeString(23, 242, 11);
        }

        /// <summary>
        /// Bytes 253 to 268 straddle position 256, where (byte)i wraps to 0. Positions 253, 254 and
        /// 255 were masked with 87, 84 and 85, and position 256 with 0 ^ 170 = 170, so the mask
        /// cycle restarts partway through this text.
        /// </summary>
        public static String GetString024()          {
            return cache[24] ?? DecodeString(24, 253, 16);
        }

        public static String GetString025()          {
            return cache[25] ?? DecodeString(25, 269, 19);
        }

        public static String GetString026()          {
            return cache[26] ?? DecodeString(26, 288, 15);
        }

        public static String GetString027()          {
            return cache[27] ?? DecodeString(27, 303, 15);
        }

        public static String GetString028()          {
            return cache[28] ?? DecodeString(28, 318, 14);
        }

        /// <summary>
        /// Offset 332 = 318 + 14 from GetString028.
        /// </summary>
        public static String GetString029()
        {
            return cache[29] ?? DecodeString(29, 332, 12);
        }

        public static String GetString030()          {
            return cache[30] ?? DecodeString(30, 344, 10);
        }

        public static String GetString031()          {
            return cache[31] ?? DecodeString(31, 354, 19);
        }

        public static String GetString032()          {
            return cache[32] ?? DecodeString(32, 373, 18);
        }

        /// <summary>
        /// Offset 391 is 135 past 256, so its first byte used mask 135 ^ 170 = 45.
        /// </summary>
        public static String GetString033()          {
            return cache[33] ?? DecodeString(33, 391, 16);
        }

        public static String GetString034()          {
            return cache[34] ?? DecodeString(34, 407, 16);
        }

        public static String GetString035()          {
            return cache[35] ?? DecodeString(35, 423, 15);
        }

        public static String GetString036()          {
            return cache[36] ?? DecodeString(36, 438, 13);
        }

        public static String GetString037()          {
            return cache[37] ?? DecodeString(37, 451, 17);
        }

        /// <summary>
        /// Bytes 468 to 480 all lie between 256 and 511, so their masks are (i − 256) ^ 170.
        /// </summary>
        public static String GetString038()          {
            return cache[38] ?? DecodeString(38, 468, 13);
        }

        public static String GetString039()          {
            return cache[39] ?? DecodeString(39, 481, 9);
        }

        public static String GetString040()          {
            return cache[40] ?? DecodeString(40, 490, 7);
        }

        public static String GetString041()          {
            return cache[41] ?? DecodeString(41, 497, 9);
        }

        /// <summary>
        /// Bytes 506 to 515 straddle 512. Position 506 had mask 250 ^ 170 = 80, position 511 had
        /// 255 ^ 170 = 85, and position 512 restarts at 0 ^ 170 = 170.
        /// </summary>
        public static String GetString042()          {
            return cache[42] ?? DecodeString(42, 506, 10);
        }

        public static String GetString043()          {
            return cache[43] ?? DecodeString(43, 516, 9);
        }

        public static String GetString044()          {
            return cache[44] ?? DecodeString(44, 525, 13);
        }

        public static String GetString045()          {
            return cache[45] ?? DecodeString(45, 538, 14);
        }

        public static String GetString046()          {
            return cache[46] ?? DecodeString(46, 552, 13);
        }

        public static String GetString047()          {
            return cache[47] ?? DecodeString(47, 565, 12);
        }

        public static String GetString048()          {
            return cache[48] ?? DecodeString(48, 577, 10);
        }

        /// <summary>
        /// Offset 587 = 577 + 10, and the slice runs to 602.
        /// </summary>
        public static String GetString049()          {
            return cache[49] ?? DecodeString(49, 587, 16);
        }

        /// <summary>
        /// Offset 603 is 91 past 512, giving a first-byte mask of 91 ^ 170 = 241.
        /// </summary>
        public static String GetString050()          {
            return cache[50] ?? DecodeString(50, 603, 17);
        }

        /// <summary>
        /// Slots 51 to 106 repeat the length run 7, 12, 13, 14, 12, 16, 17, but each slot reads its
        /// own bytes, so equal lengths say nothing about equal text.
        /// </summary>
        public static String GetString051()          {
            return cache[51] ?? DecodeString(51, 620, 7);
        }

        public static String GetString052()          {
            return cache[52] ?? DecodeString(52, 627, 12);
        }

        public static String GetString053()          {
            return cache[53] ?? DecodeString(53, 639, 13);
        }

        public static String GetString054()          {
            return cache[54] ?? DecodeString(54, 652, 14);
        }

        public static String GetString055()          {
            return cache[55] ?? DecodeString(55, 666, 12);
        }

        public static String GetString056()          {
            return cache[56] ?? DecodeString(56, 678, 16);
        }

        public static String GetString057()          {
            return cache[57] ?? DecodeString(57, 694, 17);
        }

        public static String GetString058()          {
            return cache[58] ?? DecodeString(58, 711, 7);
        }

        public static String GetString059()          {
            return cache[59] ?? DecodeString(59, 718, 12);
        }

        public static String GetString060()          {
            return cache[60] ?? DecodeString(60, 730, 13);
        }

        public static String GetString061()          {
            return cache[61] ?? DecodeString(61, 743, 14);
        }

        /// <summary>
        /// Bytes 757 to 768 end on 768, the third point where (byte)i wraps to 0.
        /// </summary>
        public static String GetString062()          {
            return cache[62] ?? DecodeString(62, 757, 12);
        }

        public static String GetString063()          {
            return cache[63] ?? DecodeString(63, 769, 16);
        }

        public static String GetString064()          {
            return cache[64] ?? DecodeString(64, 785, 17);
        }

        public static String GetString065()          {
            return cache[65] ?? DecodeString(65, 802, 7);
        }

        public static String GetString066()          {
            return cache[66] ?? DecodeString(66, 809, 12);
        }

        public static String GetString067()          {
            return cache[67] ?? DecodeString(67, 821, 13);
        }

        public static String GetString068()          {
            return cache[68] ?? DecodeString(68, 834, 14);
        }

        public static String GetString069()          {
            return cache[69] ?? DecodeString(69, 848, 12);
        }

        /// <summary>
        /// Offset 860 is 92 past 768, so its first byte used mask 92 ^ 170 = 246.
        /// </summary>
        public static String GetString070()          {
            return cache[70] ?? DecodeString(70, 860, 16);
        }

        public static String GetString071()          {
            return cache[71] ?? DecodeString(71, 876, 17);
        }

        public static String GetString072()          {
            return cache[72] ?? DecodeString(72, 893, 7);
        }

        public static String GetString073()          {
            return cache[73] ?? DecodeString(73, 900, 12);
        }

        public static String GetString074()          {
            return cache[74] ?? DecodeString(74, 912, 13);
        }

        public static String GetString075()          {
            return cache[75] ?? DecodeString(75, 925, 14);
        }

        public static String GetString076()          {
            return cache[76] ?? DecodeString(76, 939, 12);
        }

        public static String GetString077()          {
            return cache[77] ?? DecodeString(77, 951, 16);
        }

        public static String GetString078()          {
            return cache[78] ?? DecodeString(78, 967, 17);
        }

        public static String GetString079()          {
            return cache[79] ?? DecodeString(79, 984, 7);
        }

        public static String GetString080()          {
            return cache[80] ?? DecodeString(80, 991, 12);
        }

        public static String GetString081()          {
            return cache[81] ?? DecodeString(81, 1003, 13);
        }

        /// <summary>
        /// Bytes 1016 to 1029 straddle 1024, where the low 8 bits of the position are 0 again.
        /// </summary>
        public static String GetString082()          {
            return cache[82] ?? DecodeString(82, 1016, 14);
        }

        public static String GetString083()          {
            return cache[83] ?? DecodeString(83, 1030, 12);
        }

        public static String GetString084()          {
            return cache[84] ?? DecodeString(84, 1042, 16);
        }

        public static String GetString085()          {
            return cache[85] ?? DecodeString(85, 1058, 17);
        }

        public static String GetString086()          {
            return cache[86] ?? DecodeString(86, 1075, 7);
        }

        public static String GetString087()          {
            return cache[87] ?? DecodeString(87, 1082, 12);
        }

        public static String GetString088()          {
            return cache[88] ?? DecodeString(88, 1094, 13);
        }

        public static String GetString089()          {
            return cache[89] ?? DecodeString(89, 1107, 14);
        }

        /// <summary>
        /// Offset 1121 is 97 past 1024, giving mask 97 ^ 170 = 203 for its first byte.
        /// </summary>
        public static String GetString090()          {
            return cache[90] ?? DecodeString(90, 1121, 12);
        }

        public static String GetString091()          {
            return cache[91] ?? DecodeString(91, 1133, 16);
        }

        public static String GetString092()          {
            return cache[92] ?? DecodeString(92, 1149, 17);
        }

        public static String GetString093()          {
            return cache[93] ?? DecodeString(93, 1166, 7);
        }

        public static String GetString094()          {
            return cache[94] ?? DecodeString(94, 1173, 12);
        }

        public static String GetString095()          {
            return cache[95] ?? DecodeString(95, 1185, 13);
        }

        public static String GetString096()          {
            return cache[96] ?? DecodeString(96, 1198, 14);
        }

        /// <summary>
        /// Offset 1212 = 1198 + 14 from GetString096. The slice covers 12 bytes, up to 1223.
        /// </summary>
        public static String GetString097()
        {
            return cache[97] ?? DecodeString(97, 1212, 12);
        }

        public static String GetString098()          {
            return cache[98] ?? DecodeString(98, 1224, 16);
        }

        public static String GetString099()          {
            return cache[99] ?? DecodeString(99, 1240, 17);
        }

        /// <summary>
        /// Offset 1257 is 233 past 1024, so the first byte used mask 233 ^ 170 = 67.
        /// </summary>
        public static String GetString100()          {
            return cache[100] ?? DecodeString(100, 1257, 7);
        }

        public static String GetString101()          {
            return cache[101] ?? DecodeString(101, 1264, 12);
        }

        /// <summary>
        /// Bytes 1276 to 1288 straddle 1280, another wrap point of the 256-byte mask cycle.
        /// </summary>
        public static String GetString102()          {
            return cache[102] ?? DecodeString(102, 1276, 13);
        }

        public static String GetString103()          {
            return cache[103] ?? DecodeString(103, 1289, 14);
        }

        public static String GetString104()          {
            return cache[104] ?? DecodeString(104, 1303, 12);
        }

        public static String GetString105()          {
            return cache[105] ?? DecodeString(105, 1315, 16);
        }

        public static String GetString106()          {
            return cache[106] ?? DecodeString(106, 1331, 17);
        }

        /// <summary>
        /// Slots 107 to 127 repeat the length run 8, 13, 14, 15, 13, 17, 18. Offsets still advance
        /// by each slot's own length: 1348 + 8 = 1356.
        /// </summary>
        public static String GetString107()          {
            return cache[107] ?? DecodeString(107, 1348, 8);
        }

        public static String GetString108()          {
            return cache[108] ?? DecodeString(108, 1356, 13);
        }

        public static String GetString109()          {
            return cache[109] ?? DecodeString(109, 1369, 14);
        }

        public static String GetString110()          {
            return cache[110] ?? DecodeString(110, 1383, 15);
        }

        public static String GetString111()          {
            return cache[111] ?? DecodeString(111, 1398, 13);
        }

        public static String GetString112()          {
            return cache[112] ?? DecodeString(112, 1411, 17);
        }

        public static String GetString113()          {
            return cache[113] ?? DecodeString(113, 1428, 18);
        }

        public static String GetString114()          {
            return cache[114] ?? DecodeString(114, 1446, 8);
        }

        public static String GetString115()          {
            return cache[115] ?? DecodeString(115, 1454, 13);
        }

        public static String GetString116()          {
            return cache[116] ?? DecodeString(116, 1467, 14);
        }

        public static String GetString117()          {
            return cache[117] ?? DecodeString(117, 1481, 15);
        }

        public static String GetString118()          {
            return cache[118] ?? DecodeString(118, 1496, 13);
        }

        public static String GetString119()          {
            return cache[119] ?? DecodeString(119, 1509, 17);
        }

        /// <summary>
        /// Bytes 1526 to 1543 straddle 1536. The first byte's mask is 246 ^ 170 = 92, and byte 1536
        /// uses 170.
        /// </summary>
        public static String GetString120()          {
            return cache[120] ?? DecodeString(120, 1526, 18);
        }

        public static String GetString121()          {
            return cache[121] ?? DecodeString(121, 1544, 8);
        }

        public static String GetString122()          {
            return cache[122] ?? DecodeString(122, 1552, 13);
        }

        public static String GetString123()          {
            return cache[123] ?? DecodeString(123, 1565, 14);
        }

        public static String GetString124()          {
            return cache[124] ?? DecodeString(124, 1579, 15);
        }

        public static String GetString125()          {
            return cache[125] ?? DecodeString(125, 1594, 13);
        }

        public static String GetString126()          {
            return cache[126] ?? DecodeString(126, 1607, 17);
        }

        public static String GetString127()          {
            return cache[127] ?? DecodeString(127, 1624, 18);
        }

        public static String GetString128()          {
            return cache[128] ?? DecodeString(128, 1642, 8);
        }

        public static String GetString129()          {
            return cache[129] ?? DecodeString(129, 1650, 13);
        }

        public static String GetString130()          {
            return cache[130] ?? DecodeString(130, 1663, 14);
        }

        /// <summary>
        /// Length 12 breaks the repeating run, so the offsets of every later slot depend on this
        /// value being kept: 1677 + 12 = 1689.
        /// </summary>
        public static String GetString131()          {
            return cache[131] ?? DecodeString(131, 1677, 12);
        }

        public static String GetString132()          {
            return cache[132] ?? DecodeString(132, 1689, 15);
        }

        public static String GetString133()          {
            return cache[133] ?? DecodeString(133, 1704, 13);
        }

        public static String GetString134()          {
            return cache[134] ?? DecodeString(134, 1717, 17);
        }

        public static String GetString135()          {
            return cache[135] ?? DecodeString(135, 1734, 18);
        }

        public static String GetString136()          {
            return cache[136] ?? DecodeString(136, 1752, 8);
        }

        public static String GetString137()          {
            return cache[137] ?? DecodeString(137, 1760, 13);
        }

        public static String GetString138()          {
            return cache[138] ?? DecodeString(138, 1773, 14);
        }

        /// <summary>
        /// Bytes 1787 to 1801 straddle 1792, where (byte)i returns to 0.
        /// </summary>
        public static String GetString139()          {
            return cache[139] ?? DecodeString(139, 1787, 15);
        }

        public static String GetString140()          {
            return cache[140] ?? DecodeString(140, 1802, 13);
        }

        public static String GetString141()          {
            return cache[141] ?? DecodeString(141, 1815, 17);
        }

        public static String GetString142()          {
            return cache[142] ?? DecodeString(142, 1832, 18);
        }

        /// <summary>
        /// A 23-byte slice at 1850 = 1832 + 18. GetString144 starts at 1850 + 23 = 1873.
        /// </summary>
        public static String GetString143()          {
            return cache[143] ?? DecodeString(143, 1850, 23);
        }

        public static String GetString144()          {
            return cache[144] ?? DecodeString(144, 1873, 23);
        }

        /// <summary>
        /// Offset 1896 is 104 past 1792, so the first byte used mask 104 ^ 170 = 194.
        /// </summary>
        public static String GetString145()          {
            return cache[145] ?? DecodeString(145, 1896, 10);
        }

        public static String GetString146()          {
            return cache[146] ?? DecodeString(146, 1906, 11);
        }

        /// <summary>
        /// Offset 1917 = 1906 + 11. The next slice starts at 1917 + 15 = 1932.
        /// </summary>
        public static String GetString147()
        {
            return cache[147] ?? DecodeString(147, 1917, 15);
        }

        public static String GetString148()          {
            return cache[148] ?? DecodeString(148, 1932, 15);
        }

        public static String GetString149()          {
            return cache[149] ?? DecodeString(149, 1947, 15);
        }

        public static String GetString150()          {
            return cache[150] ?? DecodeString(150, 1962, 22);
        }

        public static String GetString151()          {
            return cache[151] ?? DecodeString(151, 1984, 9);
        }

        public static String GetString152()          {
            return cache[152] ?? DecodeString(152, 1993, 20);
        }

        public static String GetString153()          {
            return cache[153] ?? DecodeString(153, 2013, 20);
        }

        /// <summary>
        /// Bytes 2033 to 2052 straddle 2048, the wrap point at 8 × 256.
        /// </summary>
        public static String GetString154()          {
            return cache[154] ?? DecodeString(154, 2033, 20);
        }

        public static String GetString155()          {
            return cache[155] ?? DecodeString(155, 2053, 15);
        }

        public static String GetString156()          {
            return cache[156] ?? DecodeString(156, 2068, 12);
        }

        public static String GetString157()          {
            return cache[157] ?? DecodeString(157, 2080, 18);
        }

        public static String GetString158()          {
            return cache[158] ?? DecodeString(158, 2098, 18);
        }

        public static String GetString159()          {
            return cache[159] ?? DecodeString(159, 2116, 18);
        }

        /// <summary>
        /// Offset 2134 is 86 past 2048, so its first byte used mask 86 ^ 170 = 252.
        /// </summary>
        public static String GetString160()          {
            return cache[160] ?? DecodeString(160, 2134, 11);
        }

        public static String GetString161()          {
            return cache[161] ?? DecodeString(161, 2145, 12);
        }

        public static String GetString162()          {
            return cache[162] ?? DecodeString(162, 2157, 23);
        }

        /// <summary>
        /// At 39 bytes this is the longest slice, covering 2180 to 2218. Its length can hold fewer
        /// than 39 characters if any take multiple UTF-8 bytes.
        /// </summary>
        public static String GetString163()          {
            return cache[163] ?? DecodeString(163, 2180, 39);
        }

        public static String GetString164()          {
            return cache[164] ?? DecodeString(164, 2219, 23);
        }

        public static String GetString165()          {
            return cache[165] ?? DecodeString(165, 2242, 16);
        }

        public static String GetString166()          {
            return cache[166] ?? DecodeString(166, 2258, 31);
        }

        /// <summary>
        /// Bytes 2289 to 2304 end exactly on 2304, where (byte)i is 0 and the mask is 170.
        /// </summary>
        public static String GetString167()          {
            return cache[167] ?? DecodeString(167, 2289, 16);
        }

        public static String GetString168()          {
            return cache[168] ?? DecodeString(168, 2305, 18);
        }

        public static String GetString169()          {
            return cache[169] ?? DecodeString(169, 2323, 33);
        }

        public static String GetString170()          {
            return cache[170] ?? DecodeString(170, 2356, 18);
        }

        public static String GetString171()          {
            return cache[171] ?? DecodeString(171, 2374, 17);
        }

        public static String GetString172()          {
            return cache[172] ?? DecodeString(172, 2391, 31);
        }

        public static String GetString173()          {
            return cache[173] ?? DecodeString(173, 2422, 17);
        }

        public static String GetString174()          {
            return cache[174] ?? DecodeString(174, 2439, 19);
        }

        public static String GetString175()          {
            return cache[175] ?? DecodeString(175, 2458, 19);
        }

        public static String GetString176()          {
            return cache[176] ?? DecodeString(176, 2477, 19);
        }

        /// <summary>
        /// Offset 2496 = 2477 + 19 from GetString176.
        /// </summary>
        public static String GetString177()
        {
            return cache[177] ?? DecodeString(177, 2496, 12);
        }

        public static String GetString178()          {
            return cache[178] ?? DecodeString(178, 2508, 12);
        }

        public static String GetString179()          {
            return cache[179] ?? DecodeString(179, 2520, 11);
        }

        /// <summary>
        /// A single byte at 2531, followed by another single byte at 2532 in GetString181.
        /// </summary>
        public static String GetString180()          {
            return cache[180] ?? DecodeString(180, 2531, 1);
        }

        public static String GetString181()          {
            return cache[181] ?? DecodeString(181, 2532, 1);
        }

        /// <summary>
        /// Offset 2533 = 2532 + 1. This slice is 5 bytes long, up to 2537.
        /// </summary>
        public static String GetString182()          {
            return cache[182] ?? DecodeString(182, 2533, 5);
        }

        public static String GetString183()          {
            return cache[183] ?? DecodeString(183, 2538, 16);
        }

        /// <summary>
        /// Bytes 2554 to 2567 straddle 2560, where the mask cycle restarts.
        /// </summary>
        public static String GetString184()          {
            return cache[184] ?? DecodeString(184, 2554, 14);
        }

        /// <summary>
        /// Offset 2568 is 8 past 2560, so its first byte used mask 8 ^ 170 = 162.
        /// </summary>
        public static String GetString185()          {
            return cache[185] ?? DecodeString(185, 2568, 13);
        }

        public static String GetString186()          {
            return cache[186] ?? DecodeString(186, 2581, 15);
        }

        public static String GetString187()          {
            return cache[187] ?? DecodeString(187, 2596, 13);
        }

        public static String GetString188()          {
            return cache[188] ?? DecodeString(188, 2609, 11);
        }

        public static String GetString189()          {
            return cache[189] ?? DecodeString(189, 2620, 19);
        }

        public static String GetString190()          {
            return cache[190] ?? DecodeString(190, 2639, 21);
        }

        public static String GetString191()          {
            return cache[191] ?? DecodeString(191, 2660, 29);
        }

        public static String GetString192()          {
            return cache[192] ?? DecodeString(192, 2689, 14);
        }

        public static String GetString193()          {
            return cache[193] ?? DecodeString(193, 2703, 29);
        }

        public static String GetString194()          {
            return cache[194] ?? DecodeString(194, 2732, 24);
        }

        public static String GetString195()          {
            return cache[195] ?? DecodeString(195, 2756, 13);
        }

        public static String GetString196()          {
            return cache[196] ?? DecodeString(196, 2769, 19);
        }

        public static String GetString197()          {
            return cache[197] ?? DecodeString(197, 2788, 19);
        }

        /// <summary>
        /// Bytes 2807 to 2830 straddle 2816, the next multiple of 256.
        /// </summary>
        public static String GetString198()          {
            return cache[198] ?? DecodeString(198, 2807, 24);
        }

        public static String GetString199()          {
            return cache[199] ?? DecodeString(199, 2831, 4);
        }

        /// <summary>
        /// Offset 2835 is 19 past 2816, giving mask 19 ^ 170 = 185 for its first byte.
        /// </summary>
        public static String GetString200()          {
            return cache[200] ?? DecodeString(200, 2835, 25);
        }

        public static String GetString201()          {
            return cache[201] ?? DecodeString(201, 2860, 5);
        }

        public static String GetString202()          {
            return cache[202] ?? DecodeString(202, 2865, 23);
        }

        public static String GetString203()          {
            return cache[203] ?? DecodeString(203, 2888, 7);
        }

        public static String GetString204()          {
            return cache[204] ?? DecodeString(204, 2895, 10);
        }

        public static String GetString205()          {
            return cache[205] ?? DecodeString(205, 2905, 9);
        }

        public static String GetString206()          {
            return cache[206] ?? DecodeString(206, 2914, 15);
        }

        public static String GetString207()          {
            return cache[207] ?? DecodeString(207, 2929, 15);
        }

        public static String GetString208()          {
            return cache[208] ?? DecodeString(208, 2944, 14);
        }

        public static String GetString209()          {
            return cache[209] ?? DecodeString(209, 2958, 18);
        }

        public static String GetString210()          {
            return cache[210] ?? DecodeString(210, 2976, 18);
        }

        public static String GetString211()          {
            return cache[211] ?? DecodeString(211, 2994, 18);
        }

        public static String GetString212()          {
            return cache[212] ?? DecodeString(212, 3012, 24);
        }

        public static String GetString213()          {
            return cache[213] ?? DecodeString(213, 3036, 17);
        }

        public static String GetString214()          {
            return cache[214] ?? DecodeString(214, 3053, 4);
        }

        /// <summary>
        /// Bytes 3057 to 3077 straddle 3072, where the low 8 bits of the position are 0.
        /// </summary>
        public static String GetString215()          {
            return cache[215] ?? DecodeString(215, 3057, 21);
        }

        /// <summary>
        /// A two-byte slice at 3078 = 3057 + 21. Its bytes were masked with (byte)3078 ^ 170 and
        /// (byte)3079 ^ 170.
        /// </summary>
        public static String GetString216()          {
            return cache[216] ?? DecodeString(216, 3078, 2);
        }

        public static String GetString217()          {
            return cache[217] ?? DecodeString(217, 3080, 4);
        }

        public static String GetString218()          {
            return cache[218] ?? DecodeString(218, 3084, 5);
        }

        public static String GetString219()          {
            return cache[219] ?? DecodeString(219, 3089, 2);
        }

        public static String GetString220()          {
            return cache[220] ?? DecodeString(220, 3091, 15);
        }

        public static String GetString221()          {
            return cache[221] ?? DecodeString(221, 3106, 22);
        }

        public static String GetString222()          {
            return cache[222] ?? DecodeString(222, 3128, 11);
        }

        public static String GetString223()          {
            return cache[223] ?? DecodeString(223, 3139, 12);
        }

        public static String GetString224()          {
            return cache[224] ?? DecodeString(224, 3151, 9);
        }

        public static String GetString225()          {
            return cache[225] ?? DecodeString(225, 3160, 15);
        }

        public static String GetString226()          {
            return cache[226] ?? DecodeString(226, 3175, 16);
        }

        public static String GetString227()          {
            return cache[227] ?? DecodeString(227, 3191, 23);
        }

        public static String GetString228()          {
            return cache[228] ?? DecodeString(228, 3214, 4);
        }

        public static String GetString229()          {
            return cache[229] ?? DecodeString(229, 3218, 11);
        }

        /// <summary>
        /// Offset 3229 is 157 past 3072, so its first byte used mask 157 ^ 170 = 55.
        /// </summary>
        public static String GetString230()          {
            return cache[230] ?? DecodeString(230, 3229, 10);
        }

        public static String GetString231()          {
            return cache[231] ?? DecodeString(231, 3239, 8);
        }

        public static String GetString232()          {
            return cache[232] ?? DecodeString(232, 3247, 10);
        }

        public static String GetString233()          {
            return cache[233] ?? DecodeString(233, 3257, 10);
        }

        /// <summary>
        /// A three-byte slice at 3267 = 3257 + 10.
        /// </summary>
        public static String GetString234()          {
            return cache[234] ?? DecodeString(234, 3267, 3);
        }

        public static String GetString235()          {
            return cache[235] ?? DecodeString(235, 3270, 7);
        }

        public static String GetString236()          {
            return cache[236] ?? DecodeString(236, 3277, 9);
        }

        public static String GetString237()          {
            return cache[237] ?? DecodeString(237, 3286, 10);
        }

        public static String GetString238()          {
            return cache[238] ?? DecodeString(238, 3296, 12);
        }

        public static String GetString239()          {
            return cache[239] ?? DecodeString(239, 3308, 8);
        }

        /// <summary>
        /// Bytes 3316 to 3332 straddle 3328, the last wrap point any getter reads across.
        /// </summary>
        public static String GetString240()          {
            return cache[240] ?? DecodeString(240, 3316, 17);
        }

        public static String GetString241()          {
            return cache[241] ?? DecodeString(241, 3333, 12);
        }

        public static String GetString242()          {
            return cache[242] ?? DecodeString(242, 3345, 10);
        }

        public static String GetString243()          {
            return cache[243] ?? DecodeString(243, 3355, 18);
        }

        public static String GetString244()          {
            return cache[244] ?? DecodeString(244, 3373, 10);
        }

        public static String GetString245()          {
            return cache[245] ?? DecodeString(245, 3383, 11);
        }

        public static String GetString246()          {
            return cache[246] ?? DecodeString(246, 3394, 10);
        }

        /// <summary>
        /// This is the last slice, 13 bytes at 3404, so the highest byte any getter reads is 3416.
        /// An added getter would start at 3417 and needs its bytes stored pre-masked, with the
        /// cache grown to 249 slots.
        /// </summary>
        public static String GetString247()          {
            // Uses slot 247, the highest index that the 248-element cache allows.
            return cache[247] ?? DecodeString(247, 3404, 13);
        }

        /// <summary>
        /// The runtime runs this once, before the first access to any static member. As a result,
        /// cache and encryptedBytes exist and the bytes are already transformed when any getter
        /// first reads them.
        /// </summary>
        static StringTable()          {
            // Holds 248 slots, one for each of GetString000 to GetString247. A getter with a
            // higher index would throw IndexOutOfRangeException unless this count is raised.
            StringTable.cache = new string[248];
            // These literal values are the masked form. Until the loop below runs they are not
            // text, and every getter offset assumes the bytes stay in exactly this order.
            StringTable.encryptedBytes = new byte[]
            {
                228, 206, 220, 155, 239, 233, 237, 254, 241, 218, 206, 194, 245, 194, 214, 211, 223, 201, 246, 220, 202, 141, 156, 252, 244, 242, 227, 145, 229, 206, 218, 214,
                170, 216, 237, 251, 248, 234, 254, 195, 231, 247, 178, 192, 192, 198, 215, 214, 227, 245, 251, 202, 251, 237, 234, 248, 224, 222, 247, 227, 187, 244, 187, 246,
                145, 219, 149, 211, 206, 148, 221, 144, 201, 201, 237, 235, 165, 134, 136, 140, 152, 137, 145, 137, 144, 147, 181, 144, 130, 156, 130, 133, 165, 146, 128, 129,
                163, 165, 175, 186, 169, 173, 180, 136, 180, 162, 172, 180, 167, 179, 173, 170, 180, 175, 186, 161, 155, 169, 189, 177, 167, 178, 164, 184, 185, 185, 134, 176,
                89, 94, 68, 93, 76, 91, 66, 104, 84, 66, 76, 84, 71, 83, 65, 96, 76, 90, 84, 76, 95, 75, 89, 81, 80, 95, 120, 85, 68, 114, 66, 84,
                102, 126, 105, 125, 103, 96, 98, 45, 109, 101, 32, 108, 103, 119, 116, 108, 116, 124, 93, 111, 127, 115, 105, 124, 102, 122, 127, 127, 70, 118, 122, 112,
                6, 71, 15, 11, 22, 46, 42, 44, 49, 48, 5, 21, 18, 14, 10, 2, 9, 23, 26, 21, 41, 30, 14, 19, 49, 6, 3, 5, 25, 26, 85, 84,
                106, 8, 61, 58, 58, 32, 33, 8, 44, 39, 48, 46, 47, 41, 48, 101, 123, 122, 52, 59, 50, 22, 50, 62, 62, 7, 49, 54, 37, 127, 61, 59,
                201, 199, 221, 205, 199, 193, 203, 141, 214, 194, 199, 210, 143, 211, 198, 221, 251, 203, 200, 213, 215, 220, 221, 201, 219, 220, 222, 229, 217, 220, 209, 219,
                254, 233, 240, 202, 225, 225, 226, 232, 225, 247, 239, 243, 207, 227, 247, 233, 248, 247, 219, 246, 240, 241, 249, 254, 230, 252, 226, 216, 242, 228, 215, 250,
                132, 133, 141, 138, 154, 128, 158, 205, 171, 167, 147, 219, 132, 147, 138, 163, 159, 143, 155, 145, 186, 158, 136, 156, 180, 150, 132, 146, 158, 215, 144, 148,
                190, 170, 164, 171, 162, 142, 188, 189, 174, 170, 163, 160, 178, 174, 171, 171, 142, 180, 179, 188, 176, 158, 172, 173, 190, 186, 179, 176, 162, 190, 187, 187,
                10, 95, 71, 66, 75, 65, 22, 89, 64, 91, 101, 79, 80, 78, 86, 74, 84, 86, 93, 87, 74, 118, 88, 81, 80, 95, 117, 95, 64, 94, 70, 90,
                100, 102, 109, 103, 122, 70, 104, 72, 108, 117, 105, 115, 105, 105, 105, 96, 116, 111, 56, 80, 90, 37, 93, 91, 83, 64, 48, 98, 115, 99, 96, 124,
                4, 12, 27, 40, 40, 46, 63, 62, 7, 23, 20, 8, 8, 0, 23, 53, 27, 21, 29, 21, 14, 17, 16, 60, 54, 32, 21, 5, 2, 30, 26, 18,
                57, 59, 38, 37, 29, 44, 62, 34, 46, 47, 48, 32, 40, 34, 40, 26, 107, 55, 58, 53, 29, 48, 48, 9, 37, 60, 30, 52, 34, 101, 116, 51,
                195, 206, 196, 205, 194, 205, 192, 238, 205, 207, 239, 207, 195, 230, 226, 228, 233, 155, 200, 203, 209, 207, 217, 207, 198, 202, 194, 211, 247, 241, 245, 230,
                222, 228, 198, 236, 250, 189, 211, 188, 195, 197, 193, 210, 166, 170, 186, 165, 212, 254, 236, 171, 164, 237, 254, 211, 253, 210, 243, 229, 255, 248, 250, 202,
                219, 165, 135, 201, 143, 140, 152, 132, 141, 141, 218, 130, 132, 159, 165, 163, 187, 168, 168, 139, 145, 143, 174, 146, 133, 172, 193, 146, 148, 143, 186, 144,
                190, 249, 142, 160, 171, 163, 168, 159, 173, 180, 159, 240, 182, 166, 170, 160, 182, 132, 234, 181, 188, 179, 146, 184, 166, 225, 150, 189, 178, 136, 230, 185,
                72, 71, 105, 111, 111, 124, 124, 95, 77, 83, 127, 19, 84, 69, 101, 99, 123, 104, 108, 86, 112, 90, 72, 15, 109, 1, 66, 83, 120, 88, 117, 86,
                126, 98, 103, 103, 81, 61, 111, 111, 122, 66, 70, 64, 85, 87, 118, 106, 106, 73, 119, 110, 65, 45, 127, 127, 106, 93, 117, 101, 36, 81, 125, 112,
                6, 15, 58, 6, 25, 48, 94, 29, 3, 13, 5, 13, 57, 84, 8, 7, 22, 53, 29, 13, 76, 57, 16, 25, 45, 64, 28, 19, 26, 54, 50, 52,
                25, 27, 58, 38, 62, 16, 127, 63, 32, 2, 6, 0, 21, 19, 43, 11, 63, 47, 106, 6, 109, 45, 62, 19, 61, 18, 51, 37, 63, 56, 58, 10,
                153, 200, 202, 209, 239, 233, 237, 254, 242, 209, 207, 209, 244, 200, 211, 250, 137, 216, 218, 193, 240, 218, 200, 143, 244, 218, 213, 221, 210, 229, 219, 194,
                213, 184, 248, 232, 224, 234, 224, 210, 182, 239, 226, 237, 200, 226, 240, 183, 220, 247, 252, 198, 170, 243, 254, 241, 211, 213, 209, 194, 198, 229, 251, 229,
                181, 223, 154, 139, 175, 169, 173, 190, 182, 140, 174, 132, 146, 213, 187, 209, 136, 153, 182, 150, 191, 156, 136, 148, 157, 157, 175, 197, 149, 149, 140, 180,
                140, 138, 155, 153, 188, 160, 188, 159, 173, 180, 159, 245, 165, 165, 188, 139, 191, 175, 234, 159, 183, 186, 176, 185, 128, 188, 167, 142, 226, 167, 181, 187,
                79, 71, 119, 28, 66, 77, 64, 99, 71, 87, 18, 103, 74, 67, 123, 16, 86, 89, 84, 120, 120, 126, 111, 109, 64, 92, 64, 110, 3, 69, 86, 116,
                76, 74, 91, 93, 97, 65, 105, 121, 48, 92, 53, 115, 100, 73, 107, 68, 121, 111, 113, 118, 112, 64, 41, 126, 112, 107, 81, 87, 87, 68, 68, 103,
                5, 27, 58, 6, 25, 48, 89, 14, 0, 27, 46, 4, 18, 85, 34, 12, 31, 23, 28, 43, 17, 8, 35, 72, 2, 18, 30, 20, 26, 40, 66, 25,
                40, 39, 6, 44, 58, 125, 10, 33, 38, 28, 118, 45, 36, 43, 5, 3, 27, 8, 8, 43, 49, 47, 3, 107, 32, 49, 17, 23, 23, 4, 0, 58,
                228, 206, 220, 155, 241, 153, 222, 207, 236, 204, 225, 194, 210, 206, 203, 203, 229, 141, 219, 219, 198, 254, 250, 252, 225, 227, 194, 222, 198, 229, 219, 194,
                213, 189, 235, 235, 246, 193, 233, 249, 176, 197, 233, 228, 234, 227, 214, 234, 237, 196, 174, 233, 255, 241, 249, 241, 205, 164, 252, 243, 250, 217, 241, 225,
                216, 173, 132, 141, 177, 216, 128, 143, 142, 162, 166, 160, 181, 183, 150, 138, 138, 164, 207, 139, 156, 190, 186, 188, 161, 167, 159, 191, 147, 131, 198, 170,
                253, 185, 170, 135, 161, 142, 175, 185, 171, 172, 174, 158, 241, 164, 166, 189, 155, 157, 153, 138, 142, 173, 179, 173, 128, 188, 167, 142, 225, 180, 182, 173,
                100, 78, 92, 27, 104, 70, 73, 65, 70, 113, 79, 86, 121, 16, 84, 68, 84, 94, 84, 102, 6, 83, 94, 81, 124, 86, 68, 3, 112, 91, 80, 106,
                50, 103, 106, 101, 79, 73, 77, 94, 82, 113, 111, 113, 89, 63, 118, 103, 91, 93, 89, 74, 74, 112, 82, 120, 102, 33, 79, 41, 100, 117, 90, 122,
                43, 8, 28, 0, 1, 1, 51, 85, 1, 1, 24, 32, 32, 38, 55, 53, 8, 20, 8, 43, 17, 8, 35, 69, 17, 17, 8, 63, 19, 3, 70, 51,
                35, 46, 36, 45, 28, 32, 59, 18, 122, 51, 33, 47, 35, 43, 27, 124, 54, 57, 52, 23, 59, 43, 110, 27, 62, 55, 15, 104, 58, 53, 56, 20,
                236, 234, 251, 249, 220, 192, 220, 242, 155, 209, 194, 224, 224, 230, 247, 241, 213, 245, 221, 205, 140, 224, 133, 207, 208, 253, 223, 240, 213, 195, 221, 218,
                228, 212, 177, 234, 236, 247, 205, 203, 195, 208, 208, 243, 233, 247, 214, 234, 237, 196, 161, 250, 252, 231, 210, 248, 230, 161, 214, 248, 243, 251, 240, 199,
                133, 156, 183, 208, 158, 142, 130, 136, 142, 188, 209, 209, 138, 133, 136, 171, 159, 143, 202, 191, 146, 155, 163, 204, 194, 159, 146, 157, 183, 177, 181, 166,
                154, 185, 167, 185, 145, 254, 252, 191, 160, 130, 134, 128, 149, 147, 171, 139, 191, 175, 234, 134, 239, 239, 174, 191, 156, 188, 145, 178, 162, 190, 187, 187,
                117, 26, 24, 74, 76, 87, 109, 107, 99, 112, 112, 83, 73, 87, 118, 74, 77, 100, 9, 9, 93, 93, 68, 115, 87, 71, 2, 119, 95, 82, 88, 81,
                88, 100, 127, 86, 63, 63, 124, 108, 108, 102, 108, 94, 55, 54, 104, 103, 118, 85, 125, 109, 44, 89, 112, 121, 77, 34, 33, 125, 116, 123, 85, 83,
                43, 56, 56, 27, 1, 31, 51, 92, 83, 17, 2, 32, 32, 38, 55, 49, 21, 53, 29, 13, 76, 32, 77, 76, 0, 17, 62, 30, 55, 20, 0, 28,
                37, 37, 23, 120, 127, 44, 46, 53, 3, 5, 1, 18, 22, 53, 43, 53, 8, 52, 47, 6, 111, 110, 63, 63, 42, 29, 53, 37, 100, 17, 61, 48,
                198, 207, 250, 198, 217, 240, 157, 156, 210, 194, 206, 196, 202, 248, 149, 151, 214, 217, 212, 247, 219, 203, 142, 251, 222, 215, 239, 128, 132, 219, 214, 217,
                203, 205, 201, 218, 222, 253, 227, 253, 221, 178, 178, 243, 228, 198, 194, 196, 201, 207, 247, 215, 251, 235, 174, 194, 163, 161, 226, 243, 216, 248, 213, 246,
                158, 130, 135, 135, 177, 222, 222, 142, 128, 155, 161, 167, 167, 180, 180, 151, 149, 139, 170, 150, 137, 160, 205, 207, 145, 145, 136, 191, 147, 131, 198, 179,
                163, 174, 164, 173, 156, 160, 187, 146, 243, 241, 176, 160, 168, 162, 168, 154, 235, 232, 180, 187, 178, 145, 185, 169, 224, 149, 188, 181, 137, 230, 231, 185,
                72, 71, 105, 111, 111, 124, 124, 95, 77, 83, 127, 16, 21, 102, 96, 5, 91, 79, 76, 75, 87, 93, 73, 73, 87, 65, 82, 112, 112, 118, 103, 97,
                101, 69, 109, 125, 60, 80, 61, 62, 112, 97, 78, 110, 71, 100, 112, 108, 117, 117, 71, 40, 45, 124, 126, 101, 83, 85, 81, 66, 70, 101, 123, 101,
                56, 4, 31, 54, 95, 92, 15, 15, 26, 45, 5, 21, 84, 33, 13, 0, 22, 31, 42, 22, 9, 32, 77, 78, 2, 18, 30, 20, 26, 40, 69, 65,
                38, 41, 36, 7, 43, 59, 126, 11, 46, 39, 31, 112, 114, 43, 38, 41, 27, 29, 25, 10, 14, 45, 51, 45, 13, 98, 100, 35, 52, 22, 18, 20,
                249, 255, 199, 231, 203, 219, 158, 242, 147, 151, 210, 195, 232, 200, 229, 198, 206, 210, 215, 215, 225, 142, 136, 222, 208, 203, 241, 247, 247, 228, 228, 199,
                229, 251, 218, 230, 249, 208, 189, 185, 225, 225, 248, 207, 227, 243, 182, 195, 243, 254, 244, 253, 204, 240, 235, 194, 163, 167, 209, 215, 215, 196, 185, 219,
                143, 159, 218, 201, 136, 134, 137, 129, 134, 195, 141, 128, 150, 151, 141, 139, 157, 183, 145, 151, 149, 190, 186, 188, 161, 189, 149, 133, 196, 177, 157, 144,
                166, 175, 187, 153, 175, 161, 169, 161, 132, 170, 165, 173, 162, 246, 244, 154, 239, 235, 168, 183, 178, 140, 185, 169, 166, 186, 190, 182, 165, 180, 182, 173,
                100, 78, 92, 27, 109, 78, 94, 73, 118, 90, 80, 68, 74, 69, 72, 107, 95, 79, 10, 122, 95, 77, 88, 105, 75, 67, 85, 127, 83, 67, 6, 21,
                105, 106, 122, 109, 46, 123, 117, 125, 103, 57, 99, 105, 109, 69, 125, 113, 127, 104, 111, 120, 110, 82, 117, 123, 115, 97, 117, 82, 119, 101, 112, 102,
                40, 18, 28, 12, 78, 28, 27, 12, 18, 0, 8, 10, 35, 31, 20, 0, 25, 15, 53, 16, 24, 30, 14, 24, 49, 18, 2, 21, 5, 27, 22, 25,
                15, 51, 56, 44, 45, 59, 1, 36, 36, 34, 50, 36, 5, 38, 54, 33, 41, 30, 32, 41, 59, 60, 40, 125, 31, 58, 54, 48, 36, 50, 116, 54,
                203, 217, 204, 218, 148, 205, 216, 195, 225, 203, 197, 194, 205, 230, 226, 228, 233, 240, 221, 192, 253, 215, 217, 222, 217, 147, 197, 223, 223, 198, 193, 208,
                233, 233, 240, 200, 200, 206, 223, 198, 231, 250, 208, 243, 233, 247, 225, 247, 238, 226, 244, 251, 242, 222, 218, 220, 193, 216, 245, 232, 198, 229, 251, 229,
                143, 153, 156, 144, 175, 169, 173, 190, 194, 136, 133, 152, 198, 151, 150, 138, 138, 158, 138, 141, 135, 197, 155, 159, 138, 183, 149, 151, 151, 130, 152, 129,
                185, 144, 232, 141, 171, 169, 173, 184, 174, 183, 179, 225, 155, 171, 166, 169, 155, 181, 172, 176, 142, 190, 175, 174, 176, 178, 179, 186, 131, 164, 177, 167,
                101, 69, 75, 76, 111, 67, 64, 66, 85, 3, 77, 64, 72, 82, 69, 73, 26, 90, 86, 77, 87, 18, 76, 92, 65, 64, 82, 80, 85, 92, 20, 64,
                121, 110, 122, 41, 109, 103, 109, 99, 101, 102, 58, 98, 110, 108, 69, 107, 110, 114, 72, 120, 109, 108, 126, 124, 113, 120, 69, 98, 115, 101, 91, 123,
                9, 14, 4, 11, 2, 46, 0, 12, 16, 14, 53, 18, 3, 21, 43, 11, 25, 30, 57, 21, 18, 16, 11, 93, 31, 18, 30, 4, 23, 27, 84, 20,
                38, 42, 58, 36, 110, 58, 63, 40, 48, 99, 35, 41, 39, 41, 35, 32, 96, 56, 48, 50, 31, 51, 61, 47, 63, 6, 35, 52, 36, 24, 58, 54,
                207, 199, 202, 197, 239, 204, 207, 200, 209, 208, 236, 196, 208, 194, 200, 234, 212, 216, 221, 248, 210, 211, 211, 202, 146, 222, 209, 223, 195, 214, 216, 149,
                235, 232, 235, 236, 253, 252, 172, 225, 231, 245, 229, 237, 166, 228, 236, 228, 244, 252, 253, 163, 253, 247, 247, 220, 241, 240, 245, 226, 229, 219, 241, 227,
                143, 135, 167, 135, 141, 138, 128, 143, 142, 167, 133, 145, 135, 149, 144, 136, 159, 149, 140, 182, 144, 156, 153, 188, 158, 159, 159, 134, 214, 154, 149, 155,
                191, 170, 164, 233, 170, 170, 188, 172, 176, 183, 173, 164, 168, 179, 228, 166, 178, 186, 182, 190, 187, 229, 191, 181, 185, 151, 181, 161, 183, 165, 160, 184,
                79, 69, 92, 102, 64, 76, 73, 78, 74, 72, 97, 79, 82, 78, 116, 68, 73, 72, 90, 88, 93, 84, 105, 78, 87, 65, 92, 83, 90, 118, 90, 65,
                99, 91, 105, 122, 125, 109, 109, 110, 105, 86, 115, 100, 116, 70, 106, 113, 115, 54, 104, 120, 109, 108, 126, 124, 113, 120, 48, 100, 101, 114, 102, 47,
                9, 3, 3, 40, 2, 14, 30, 0, 55, 16, 5, 19, 10, 5, 8, 36, 22, 26, 10, 20, 43, 12, 25, 15, 51, 31, 17, 3, 27, 87, 1, 6,
                47, 57, 114, 114, 50, 115, 56, 44, 32, 125, 35, 35, 62, 6, 39, 38, 63, 40, 43, 21, 59, 41, 57, 49, 27, 55, 60, 51, 58, 22, 55, 54,
                207, 216, 219, 229, 203, 217, 201, 193, 227, 192, 195, 196, 213, 212, 132, 201, 223, 205, 221, 213, 132, 220, 222, 197, 246, 214, 192, 208, 196, 195, 217, 208,
                228, 255, 193, 237, 226, 237, 224, 201, 231, 243, 225, 243, 242, 234, 225, 235, 238, 223, 253, 233, 255, 237, 232, 240, 247, 253, 228, 171, 241, 245, 236, 192,
                153, 142, 154, 160, 128, 153, 141, 129, 139, 135, 129, 149, 143, 136, 138, 190, 218, 174, 139, 156, 140, 223, 149, 147, 132, 146, 156, 152, 146, 150, 128, 156,
                165, 165, 232, 148, 186, 173, 180, 132, 172, 181, 161, 173, 175, 163, 165, 177, 191, 191, 141, 170, 187, 173, 175, 153, 183, 163, 177, 163, 162, 186, 177, 187,
                94, 100, 74, 90, 65, 67, 73, 89, 71, 3, 117, 82, 67, 85, 87, 70, 82, 80, 113, 87, 72, 94, 80, 84, 86, 82, 68, 84, 99, 68, 81, 71,
                121, 92, 96, 108, 96, 74, 116, 125, 107, 113, 101, 101, 106, 101, 104, 76, 116, 109, 121, 117, 119, 123, 125, 105, 119, 68, 120, 116, 120, 82, 108, 101,
                3, 25, 13, 13, 57, 7, 9, 3, 66, 6, 24, 17, 15, 21, 1, 1, 64, 23, 26, 21, 51, 16, 10, 24, 38, 28, 52, 20, 6, 22, 6, 1,
                39, 46, 38, 61, 3, 32, 58, 40, 98, 55, 47, 97, 34, 34, 52, 36, 40, 47, 53, 60, 48, 43, 102, 47, 48, 61, 29, 62, 32, 50, 0, 58,
                227, 197, 222, 200, 194, 198, 200, 204, 214, 198, 245, 210, 195, 213, 215, 232, 213, 205, 221, 203, 220, 209, 236, 200, 192, 212, 213, 229, 217, 254, 218, 195,
                235, 231, 225, 237, 239, 251, 233, 216, 241, 230, 242, 242, 214, 242, 246, 226, 255, 247, 250, 245, 215, 241, 234, 252, 254, 250, 244, 240, 226, 242, 193, 230,
                143, 153, 165, 140, 154, 135, 131, 137, 175, 134, 148, 137, 137, 131, 222, 137, 152, 151, 171, 156, 157, 144, 146, 153, 129, 128, 149, 146, 153, 153, 144, 221,
                185, 226, 166, 188, 163, 156, 181, 163, 161, 138, 174, 181, 163, 181, 178, 164, 182, 183, 186, 181, 141, 166, 178, 190, 155, 189, 164, 180, 164, 161, 181, 185,
                121, 82, 70, 74, 14, 70, 66, 89, 71, 81, 86, 64, 74, 29, 71, 71, 66, 117, 93, 77, 12, 114, 93, 79, 89, 86, 66, 119, 95, 82, 88, 81,
                102, 105, 100, 71, 107, 123, 62, 64, 99, 113, 107, 100, 116, 65, 109, 96, 118, 127, 86, 124, 106, 45, 60, 112, 115, 97, 123, 116, 100, 55, 114, 124,
                15, 7, 12, 83, 61, 22, 2, 14, 10, 17, 15, 15, 15, 29, 5, 17, 19, 20, 22, 89, 13, 26, 8, 9, 27, 29, 23, 2, 37, 14, 26, 22,
                25, 46, 60, 61, 39, 33, 43, 62, 18, 34, 46, 36, 42, 37, 106, 39, 9, 21, 61, 45, 108, 30, 26, 28, 1, 0, 41, 63, 53, 4, 49, 39,
                220, 206, 218, 246, 204, 216, 195, 198, 213, 194, 210, 207, 224, 206, 193, 201, 222, 213, 212, 248, 221, 220, 217, 206, 193, 250, 195, 243, 218, 216, 215, 222,
                239, 239, 220, 230, 235, 232, 237, 227, 229, 163, 233, 242, 166, 224, 225, 231, 246, 244, 243, 242, 251, 250, 238, 249, 211, 240, 243, 244, 229, 228, 216, 240,
                156, 142, 132, 168, 155, 155, 132, 130, 144, 138, 147, 128, 146, 142, 129, 164, 150, 154, 138, 148, 171, 140, 153, 143, 179, 159, 145, 131, 155, 215, 147, 144,
                168, 185, 189, 160, 165, 170, 190, 140, 172, 183, 169, 145, 167, 180, 183, 167, 187, 184, 179, 140, 173, 186, 174, 156, 188, 167, 185, 241, 166, 182, 167, 166,
                72, 74, 75, 66, 14, 72, 73, 79, 80, 86, 73, 74, 67, 85, 103, 68, 72, 95, 115, 88, 95, 77, 72, 29, 29, 19, 100, 80, 81, 115, 81, 69,
                107, 121, 124, 100, 107, 97, 120, 76, 100, 103, 101, 109, 111, 105, 99, 64, 98, 107, 113, 107, 123, 108, 89, 115, 118, 84, 117, 125, 114, 126, 115, 53,
                30, 4, 28, 57, 39, 33, 60, 4, 12, 0, 15, 5, 3, 49, 5, 9, 19, 31, 62, 11, 17, 18, 59, 24, 30, 23, 25, 22, 86, 1, 21, 27,
                6, 34, 43, 44, 32, 60, 41, 29, 46, 34, 52, 36, 13, 34, 42, 49, 63, 48, 61, 55, 31, 60, 63, 56, 33, 32, 112, 56, 37, 119, 22, 57,
                197, 200, 195, 204, 202, 238, 207, 206, 199, 208, 211, 129, 234, 194, 210, 192, 214, 250, 212, 216, 204, 210, 156, 232, 193, 214, 194, 240, 216, 195, 221, 149,
                218, 234, 251, 250, 236, 238, 239, 230, 162, 214, 243, 228, 244, 196, 229, 247, 254, 187, 183, 185, 202, 254, 251, 216, 234, 227, 249, 227, 243, 228, 180, 240,
                132, 143, 190, 136, 130, 134, 136, 205, 132, 145, 143, 140, 170, 142, 135, 128, 148, 136, 157, 217, 142, 147, 157, 137, 151
            };
            // Visits every byte exactly once. Running the loop a second time would restore the
            // literal values, because XOR with the same mask undoes itself.
            for (int i = 0; i < StringTable.encryptedBytes.Length; i++)
            {
                // The mask for position i is (byte)i ^ 170, which keeps only the low 8 bits of i,
                // so it repeats every 256 positions. For i = 300, (byte)300 is 44 and 44 ^ 170 =
                // 134. For i = 170 the mask is 0 and the byte stays as written. The ^ operands
                // widen to int, so the outer (byte) cast narrows the result back.
                StringTable.encryptedBytes[i] = (byte)(StringTable.encryptedBytes[i] ^ (byte)i ^ 170);
            }
        }
    }
}
