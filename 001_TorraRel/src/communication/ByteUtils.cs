/*
 * Converts raw device bytes to and from numbers and display text: hex strings, packed BCD (two
 * decimal digits per byte, usually least significant byte first), signed and unsigned 16- and
 * 24-bit fixed-point values, bit-packed timestamps and status bitmasks. Every method is static and
 * shares no state, so calls can happen in any order. A few build on others:
 * extractSignedDoubleValue uses calcSign, extractAmbSensorHistValue uses ByteToHexWithoutSpace,
 * extractDateTimeBCD uses printByte, and extractDateHeatCostallocator uses leapYear.
 * fromBCDToIntLandis is the only method that writes into the caller's buffer.
 */
using System;
using System.Linq;
using System.Text;
using TorraRel.db;

namespace TorraRel.communication
{
    class ByteUtils
    {
        /// <summary>
        /// Builds a new array of the same element type and copies the first min(old, new) elements.
        /// Extra slots get the element type's default value. For example, length 5 resized to 3
        /// keeps elements 0–2.
        /// </summary>
        public static Array ResizeArray(Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;

            Type elementType = oldArray.GetType().GetElementType();

            Array newArray = Array.CreateInstance(elementType, newSize);

            int preserveLength = Math.Min(oldSize, newSize);

            if (preserveLength > 0)
                Array.Copy(oldArray, newArray, preserveLength);

            return newArray;
        }


        /// <summary>
        /// Returns an empty array for null or empty input, and null when any character is not hex.
        /// Callers must handle both results.
        /// </summary>
        public static byte[] HexToByte(string msg)
        {
            try
            {
                if (string.IsNullOrEmpty(msg))
                    return new byte[0];

                // Removing spaces and dashes lets this parse ByteToHex output and dash-separated
                // hex text.
                msg = msg.Replace(" ", ""); //rimuovo gli spazi
                msg = msg.Replace("-", ""); //rimuovo i trattini
                // An odd digit count is padded on the right, so "ABC" becomes "ABC0" and yields
                // {0xAB, 0xC0}.
                if (msg.Length % 2 == 1) //se è dispari aggiunto 0 in fondo
                {
                    msg = msg + "0";
                }
                // Takes each even index x and parses the two characters at x and x+1 in base 16.
                return Enumerable.Range(0, msg.Length)
                                 .Where(x => x % 2 == 0)
                                 .Select(x => Convert.ToByte(msg.Substring(x, 2), 16))
                                 .ToArray();
            }
            catch (Exception)
            {
                return null;
            }


        }

        /// <summary>
        /// Each byte becomes two uppercase digits followed by a space, including after the last
        /// byte. For example, {0x0A, 0xFF} gives "0A FF ".
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {

                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Each byte already has exactly two digits after PadLeft, so the result has no separators.
        /// For example, {0x0A, 0xFF} gives "0AFF", in the given byte order.
        /// </summary>
        public static string ByteToHexWithoutSpace(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {

                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));
            }
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// If the requested range runs past the end of the source, this returns count bytes of 0xFF
        /// instead of throwing. For example, length 4, index 2 and count 3 gives {FF, FF, FF}.
        /// </summary>
        public static byte[] subArray(byte[] tablica, int index, int count)
        {
            byte[] zwrot = new byte[count];

            if (tablica.Length < (index + count))
            {
                for (int i = 0; i < count; i++)
                    zwrot[i] = 0xFF;
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    zwrot[i] = tablica[index + i];
                }
            }
            return zwrot;
        }


        /// <summary>
        /// Shifts the array in place toward higher indices by the absolute value of the count. Each
        /// pass drops the last element and puts 0 at index 0, so {1,2,3} shifted by 1 becomes
        /// {0,1,2}. A count at or above the length zeroes the whole array.
        /// </summary>
        public static void ArrayShift(double[] TablicaArray, int liczbaPrzesuniec)
        {
            // Shift
            if (liczbaPrzesuniec < 0) liczbaPrzesuniec *= -1;
            for (int j = 0; j < liczbaPrzesuniec; j++)
            {
                for (int i = TablicaArray.Length - 1; i > 0; i--)
                    TablicaArray[i] = TablicaArray[i - 1];
                TablicaArray[0] = 0;
            }
        }


        /// <summary>
        /// Packs the local clock into 7 bytes: day, day of week, month, two-digit year, hour,
        /// minute and second. Day of week is the DayOfWeek enum value 0–6, with 0 for Sunday. Every
        /// other field is BCD, with tens in the high nibble and units in the low nibble.
        /// </summary>
        public static byte[] DateToBCD()
        {
            DateTime now = DateTime.Now;

            byte[] date = new byte[7];

            string day = now.Day.ToString();
            byte bDay = 0;
            // For a single digit, its plain value already equals its BCD form; for example, 7 is
            // 0x07.
            if (day.Length == 1)
            {
                bDay = Convert.ToByte(day);
            }
            else
            {
                // Subtracting 48 turns an ASCII digit into its value. Day 25 gives 5 + 2*16 =
                // 0x25.
                bDay = Convert.ToByte(day[1] - 48);
                bDay = (byte)(bDay + Convert.ToByte(day[0] - 48) * 16);
            }
            date[0] = bDay;//giorno

            date[1] = (byte)now.DayOfWeek;//giorno della settimana
            string month = now.Month.ToString();
            byte bMonth = 0;
            if (month.Length == 1)
            {
                bMonth = Convert.ToByte(month);
            }
            else
            {
                bMonth = Convert.ToByte(month[1] - 48);
                bMonth = (byte)(bMonth + Convert.ToByte(month[0] - 48) * 16);
            }
            date[2] = bMonth;//mese

            string year = now.Year.ToString();
            byte bYear = 0;

            // Uses the last two characters of the four-digit year, so 2024 becomes 0x24.
            bYear = Convert.ToByte(year[3] - 48);
            bYear = (byte)(bYear + Convert.ToByte(year[2] - 48) * 16);

            date[3] = bYear;//anno

            string hour = now.Hour.ToString();
            byte bHour = 0;
            if (hour.Length == 1)
            {
                bHour = Convert.ToByte(hour);
            }
            else
            {
                bHour = Convert.ToByte(hour[1] - 48);
                bHour = (byte)(bHour + Convert.ToByte(hour[0] - 48) * 16);
            }
            date[4] = bHour;//ora

            string minute = now.Minute.ToString();
            byte bMins = 0;
            if (minute.Length == 1)
            {
                bMins = Convert.ToByte(minute);
            }
            else
            {
                bMins = Convert.ToByte(minute[1] - 48);
                bMins = (byte)(bMins + Convert.ToByte(minute[0] - 48) * 16);
            }
            date[5] = bMins;//minuti

            string second = now.Second.ToString();
            byte bSec = 0;
            if (second.Length == 1)
            {
                bSec = Convert.ToByte(second);
            }
            else
            {
                bSec = Convert.ToByte(second[1] - 48);
                bSec = (byte)(bSec + Convert.ToByte(second[0] - 48) * 16);
            }
            date[6] = bSec;

            return date;

        }

        /// <summary>
        /// Divides by divisore with integer truncation; a divisore of zero throws. The quotient is
        /// left-padded to 8 decimal digits, packed two digits per byte, and returned least
        /// significant pair first.
        /// </summary>
        public static byte[] readValueToBCD(ulong readValue, ulong divisore)
        {
            byte[] readByte = new byte[4];
            readValue = readValue / divisore;
            string readValueString = readValue.ToString();
            int readValueStringLength = readValueString.Length;
            for (int i = 0; i < (8 - readValueStringLength); i++)
                readValueString = "0" + readValueString;

            byte readByte1 = 0;
            readByte1 = Convert.ToByte(readValueString[1] - 48);
            readByte1 = (byte)(readByte1 + Convert.ToByte(readValueString[0] - 48) * 16);
            byte readByte2 = 0;
            readByte2 = Convert.ToByte(readValueString[3] - 48);
            readByte2 = (byte)(readByte2 + Convert.ToByte(readValueString[2] - 48) * 16);
            byte readByte3 = 0;
            readByte3 = Convert.ToByte(readValueString[5] - 48);
            readByte3 = (byte)(readByte3 + Convert.ToByte(readValueString[4] - 48) * 16);
            byte readByte4 = 0;
            readByte4 = Convert.ToByte(readValueString[7] - 48);
            readByte4 = (byte)(readByte4 + Convert.ToByte(readValueString[6] - 48) * 16);

            // For example, 1234567 with divisore 1 becomes "01234567" and returns {0x67, 0x45,
            // 0x23, 0x01}. fromBCDToInt reverses this.
            readByte[0] = readByte4;
            readByte[1] = readByte3;
            readByte[2] = readByte2;
            readByte[3] = readByte1;

            return readByte;
        }


        /// <summary>
        /// Works like readValueToBCD, but on a decimal string padded to 10 digits, giving 5 bytes
        /// least significant first. For example, "123" gives {0x23, 0x01, 0x00, 0x00, 0x00}.
        /// </summary>
        public static byte[] read5ByteValueToBCD(string value)
        {
            byte[] readByte = new byte[5];
            int readValueStringLength = value.Length;
            for (int i = 0; i < (10 - readValueStringLength); i++)
                value = "0" + value;

            byte readByte1 = 0;
            readByte1 = Convert.ToByte(value[1] - 48);
            readByte1 = (byte)(readByte1 + Convert.ToByte(value[0] - 48) * 16);
            byte readByte2 = 0;
            readByte2 = Convert.ToByte(value[3] - 48);
            readByte2 = (byte)(readByte2 + Convert.ToByte(value[2] - 48) * 16);
            byte readByte3 = 0;
            readByte3 = Convert.ToByte(value[5] - 48);
            readByte3 = (byte)(readByte3 + Convert.ToByte(value[4] - 48) * 16);
            byte readByte4 = 0;
            readByte4 = Convert.ToByte(value[7] - 48);
            readByte4 = (byte)(readByte4 + Convert.ToByte(value[6] - 48) * 16);
            byte readByte5 = 0;
            readByte5 = Convert.ToByte(value[9] - 48);
            readByte5 = (byte)(readByte5 + Convert.ToByte(value[8] - 48) * 16);

            readByte[0] = readByte5;
            readByte[1] = readByte4;
            readByte[2] = readByte3;
            readByte[3] = readByte2;
            readByte[4] = readByte1;

            return readByte;
        }

        /// <summary>
        /// Reads the ushort as a 16-bit two's-complement number scaled by 1/100. For example,
        /// 0x0929 = 2345 gives 23.45.
        /// </summary>
        public static double calcSign(ushort value)
        {
            double retValue = 0;

            // When bit 15 is set, inverting and adding 1 gives the magnitude. 0xFF9C inverts to
            // 0x0063, plus 1 is 100, so the result is -1.00; 0x8000 gives -327.68.
            if ((value & 0x8000) == 0)
                retValue = ((double)(value & 0x7FFF) / 100);
            else
                retValue = -1 * (double)(ushort)(((value & 0xFFFF) ^ 0xFFFF) + 1) / 100;

            return retValue;
        }

        /// <summary>
        /// Reads two bytes little-endian, low byte first, then applies calcSign. Bytes {0x9C, 0xFF}
        /// give -1.00. Both indexes must exist.
        /// </summary>
        public static double extractSignedDoubleValue(byte[] data, int startIndex)
        {
            ushort retValue = (ushort)(data[startIndex] + data[startIndex + 1] * 0x100);
            return calcSign(retValue);
        }

        /// <summary>
        /// Reads an unsigned little-endian 16-bit value at startIndex + offset and divides it by
        /// 10. No sign is handled, so {0x39, 0x30} = 12345 gives 1234.5.
        /// </summary>
        public static double extractDoubleValue(byte[] data, int startIndex, int offset)
        {
            return (double)((data[startIndex + offset]) + (data[startIndex + offset + 1]) * 0x100) / 10;
        }

        public static string extractAmbSensorHistValue(byte[] data, int startIndex, int offset, string appendix)
        {
            //wartosc to: FFFF, nie ma wartosci tj. nie ma odczytu temperatury tak dla pamieci historycznej, jak i bieżącej
            if (data[startIndex + offset] == 0xFF && data[startIndex + offset + 1] == 0xFF)
                return "";
            // Puts the high byte first so the hex text reads as BCD digits. Bytes {0x34, 0x12}
            // give "1234", which becomes 123.4 plus the appendix.
            string value = ByteUtils.ByteToHexWithoutSpace(new byte[] { data[startIndex + offset + 1], data[startIndex + offset] });

            // Any F nibble (when both bytes are not 0xFF) is read as 0, and "*" is appended as a
            // marker. For example, "025F" becomes "0250" and gives "25" + appendix + "*". Nibbles
            // A–E make Convert.ToInt32 throw; this method does not catch that.
            if (value.IndexOf("F") > -1)
            {
                return (Convert.ToDouble(Convert.ToInt32(value.Replace("F", "0"))) / 10).ToString() + appendix + "*";
            }

            return (Convert.ToDouble(Convert.ToInt32(value)) / 10).ToString() + appendix;
        }

        /// <summary>
        /// Prints the six BCD bytes as b4/b5/20b6 b3:b2:b1 in a fixed layout, independent of
        /// culture. For example, 0x05, 0x30, 0x14, 0x25, 0x12, 0x23 give "25/12/2023 14:30:05".
        /// </summary>
        public static string extractDateTimeBCD(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {
            string retValDate = ByteUtils.printByte(b4) + "/" + ByteUtils.printByte(b5) + "/20" + ByteUtils.printByte(b6) + " " + ByteUtils.printByte(b3) + ":" + ByteUtils.printByte(b2) + ":" + ByteUtils.printByte(b1);
            return retValDate;
        }

        /// <summary>
        /// Returns two uppercase hex digits, zero-padded, so 0x7 gives "07". For a BCD byte these
        /// are its two decimal digits.
        /// </summary>
        public static string printByte(byte b)
        {
            if (b.ToString("X").Length == 2)
                return b.ToString("X");
            else
                return "0" + b.ToString("X");
        }

        /// <summary>
        /// Decodes a bit-packed timestamp. The low 6 bits of b1 and b2 are seconds and minutes, the
        /// low 5 bits of b3 and b4 are hour and day, and the low nibble of b5 is the month.
        /// </summary>
        public static string extractDateTime(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {
            byte sekunda = (byte)(b1 & 0x3f);
            byte minuty = (byte)(b2 & 0x3f);
            byte godziny = (byte)(b3 & 0x1f);
            byte dzien = (byte)(b4 & 0x1f);
            byte miesiac = (byte)(b5 & 0x0f);
            // The year offset has 7 bits: the top 3 bits of b4 are the low part, and the top
            // nibble of b5 times 8 is the high part. With b4=0x38 and b5=0x2A, the day is 24, the
            // month is 10 and the year is 2000+1+16 = 2017.
            UInt16 rok = (ushort)((((b4 & 0xE0) >> 5) + ((b5 & 0xF0) >> 4) * 8) + 2000);

            // Out-of-range fields fall back to 0 for time and 1 for day and month. A day that
            // passes these checks but does not exist in its month, such as 31 in April, still
            // makes the DateTime constructor throw.
            if (sekunda > 59) sekunda = 0;
            if (minuty > 59) minuty = 0;
            if (godziny > 23) godziny = 0;

            if (dzien < 1) dzien = 1;
            if (dzien > 31) dzien = 1;

            if (miesiac < 1) miesiac = 1;
            if (miesiac > 12) miesiac = 1;

            if (rok < 2000) rok = 2000;
            // The year can reach 2127, and anything past 2099 is folded to 2000. Output is
            // formatted with the current culture.
            if (rok > 2099) rok = 2000;


            DateTime dataczas = new DateTime(rok, miesiac, dzien, godziny, minuty, sekunda);
            return dataczas.ToString();

        }

        /// <summary>
        /// Uses the same 4-byte layout as extractDateTime_TypeF, without seconds: minute in b1,
        /// hour in b2, day in b3, month in b4.
        /// </summary>
        public static string extractDateTime_TypeFLandys(byte b1, byte b2, byte b3, byte b4)
        {
            byte minuty = (byte)(b1 & 0x3f);
            byte godziny = (byte)(b2 & 0x1f);
            byte dzien = (byte)(b3 & 0x1f);
            byte miesiac = (byte)(b4 & 0x0F);
            // The year is 1900, plus the top 3 bits of b3, plus the top nibble of b4 times 8, plus
            // 100 times bits 5–6 of b2. For example, 3 + 16 + 100 gives 2019.
            UInt16 rok = (ushort)(((b3 & 0xE0) >> 5) + ((b4 & 0xF0) >> 1) + 1900 + ((b2 & 0x60) >> 5) * 100);

            // Keeps only the last two digits and prefixes "20", so 1919 and 2019 both become 2019.
            // The century bits therefore never change the result, and the year always lands in
            // 2000–2099.
            string rokTemp = "20" + rok.ToString().Substring(2, 2);
            rok = Convert.ToUInt16(rokTemp);

            if (minuty > 59) minuty = 0;
            if (godziny > 23) godziny = 0;
            if (dzien < 1) dzien = 1;
            if (dzien > 31) dzien = 1;
            if (miesiac < 1) miesiac = 1;
            if (miesiac > 12) miesiac = 1;

            DateTime dataczas = new DateTime(rok, miesiac, dzien, godziny, minuty, 00);
            return dataczas.ToString();

        }

        /// <summary>
        /// Uses the same bit layout as extractDateTime, but keeps 7-bit year offsets up to 2127
        /// instead of folding years above 2099 to 2000.
        /// </summary>
        public static string extractDateTime_TypeL(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {
            byte sekunda = (byte)(b1 & 0x3f);
            byte minuty = (byte)(b2 & 0x3f);
            byte godziny = (byte)(b3 & 0x1f);
            byte dzien = (byte)(b4 & 0x1f);
            byte miesiac = (byte)(b5 & 0x0f);

            int rok = 2000 + ((((b5 & 0xF0) >> 4) << 3) | ((b4 & 0xE0) >> 5));

            if (sekunda > 59) sekunda = 0;
            if (minuty > 59) minuty = 0;
            if (godziny > 23) godziny = 0;

            if (dzien < 1) dzien = 1;
            if (dzien > 31) dzien = 1;

            if (miesiac < 1) miesiac = 1;
            if (miesiac > 12) miesiac = 1;

            if (rok < 2000) rok = 2000;
            if (rok > 2200) rok = 2200;

            DateTime dataczas = new DateTime(rok, miesiac, dzien, godziny, minuty, sekunda);
            return dataczas.ToString();

        }

        /// <summary>
        /// Uses the same bit layout and century arithmetic as extractDateTime_TypeFLandys, but
        /// keeps the computed year and clamps it to 2000–2200. Century bits 01 with offset 19 give
        /// 2019; bits 00 give 1919, which is raised to 2000.
        /// </summary>
        public static string extractDateTime_TypeF(byte b1, byte b2, byte b3, byte b4)
        {

            byte minuty = (byte)(b1 & 0x3f);
            byte godziny = (byte)(b2 & 0x1f);
            byte dzien = (byte)(b3 & 0x1f);
            byte miesiac = (byte)(b4 & 0x0F);


            UInt16 rok = (ushort)(((b3 & 0xE0) >> 5) + ((b4 & 0xF0) >> 1) + 1900 + ((b2 & 0x60) >> 5) * 100);

            if (minuty > 59) minuty = 0;
            if (godziny > 23) godziny = 0;
            if (dzien < 1) dzien = 1;
            if (dzien > 31) dzien = 1;
            if (miesiac < 1) miesiac = 1;
            if (miesiac > 12) miesiac = 1;

            if (rok < 2000) rok = 2000;
            if (rok > 2200) rok = 2200;


            DateTime dataczas = new DateTime(rok, miesiac, dzien, godziny, minuty, 00);
            return dataczas.ToString();

        }

        /// <summary>
        /// Reads an unsigned 24-bit little-endian value. It returns "---" when fewer than three
        /// bytes exist from startIndex, and "0" when all three are 0xFF.
        /// </summary>
        public static string historyTX(byte[] data, int startIndex, int typ)
        {
            if (data.Length - 1 < startIndex + 2)
                return "---";

            if (data[startIndex + 2] == 0xFF && data[startIndex + 1] == 0xFF && data[startIndex] == 0xFF)
                return "0";

            double tempValue = 0;
            tempValue = data[startIndex] + data[startIndex + 1] * 0x100 + data[startIndex + 2] * 0x10000;



            // typ selects the scale: 19 divides by 100, 20 divides by 10, 22 multiplies by 10, and
            // 21 or any other value leaves it unchanged. For example, {0x39, 0x30, 0x00} with typ
            // 19 gives 123.45.
            if (typ == 19)
            {
                tempValue = tempValue / 100;
            }
            else
                if (typ == 20)
                {
                    tempValue = tempValue / 10;
                }
                else
                    if (typ == 21)
                    {
                    }
                    else
                        if (typ == 22)
                        {
                            tempValue = tempValue * 10;
                        }

            return tempValue.ToString();
        }

        /// <summary>
        /// Pads a one-character string to two characters. Empty input becomes "0", and longer
        /// strings are returned unchanged.
        /// </summary>
        public static string addZero(string value)
        {
            if (value.Length < 2)
                value = "0" + value;

            return value;
        }

        /// <summary>
        /// Decodes little-endian packed BCD by walking from the last, most significant byte down to
        /// startIndex and adding two digits per byte. {0x67, 0x45, 0x23, 0x01} gives 1234567.
        /// </summary>
        public static int fromBCDToInt(byte[] data, int startIndex, int length)
        {
            int returnValue = 0;
            try
            {
                for (int i = startIndex + length - 1; i >= startIndex; i--)
                {
                    returnValue *= 100;
                    // Nibbles above 9 are not rejected; 0xAB adds 10*10+11 = 111. Lengths over
                    // four bytes can exceed the int range.
                    returnValue += 10 * (data[i] >> 4);
                    returnValue += data[i] & 0x0F;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // An index outside the array lands here, so -1 means the range was invalid.
                returnValue = -1;
            }
            return returnValue;
        }


        /// <summary>
        /// Works like fromBCDToInt, except that a most significant byte with high nibble F marks a
        /// negative value. {0x34, 0x12, 0xF5} gives -51234.
        /// </summary>
        public static int fromBCDToIntLandis(byte[] data, int startIndex, int length)
        {
            bool znak = false;
            // This index is read before the try, so an out-of-range end index throws here instead
            // of returning -1.
            if ((data[(startIndex + length - 1)] & 0xF0) == 0xF0)
            {
                znak = true;
                // Clears the sign nibble in the caller's array, so decoding the same buffer again
                // returns a positive value.
                data[(startIndex + length - 1)] = (byte)(data[(startIndex + length - 1)] & 0x0F);
            }
            int returnValue = 0;
            try
            {
                for (int i = startIndex + length - 1; i >= startIndex; i--)
                {
                    returnValue *= 100;
                    returnValue += 10 * (data[i] >> 4);
                    returnValue += data[i] & 0x0F;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                returnValue = -1;
            }
            if (znak)
                return -returnValue;
            else
                return returnValue;
        }


        /// <summary>
        /// Writes the bytes as hex text, most significant first, and parses that text as a decimal.
        /// {0x67, 0x45, 0x23, 0x01} gives "01234567", which is 1234567.
        /// </summary>
        public static int fromBCDToInt_TXH(byte[] data, int startIndex, int length)
        {
            int returnValue = 0;
            string value = "";
            try
            {
                for (int i = startIndex + length - 1; i >= startIndex; i--)
                {
                    value += data[i].ToString("X").Length == 2 ? data[i].ToString("X") : ("0" + data[i].ToString("X"));
                }

                // Any A–F nibble, or more than ten digits, makes the parse fail and returns -1.
                if (!int.TryParse(value, out returnValue))
                {
                    returnValue = -1;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }
            return returnValue;
        }

        /// <summary>
        /// Same as fromBCDToInt_TXH, but a double accepts longer digit strings without overflow.
        /// </summary>
        public static double fromBCDToDouble_TXH(byte[] data, int startIndex, int length)
        {
            double returnValue = 0;
            string value = "";
            try
            {
                for (int i = startIndex + length - 1; i >= startIndex; i--)
                {
                    value += data[i].ToString("X").Length == 2 ? data[i].ToString("X") : ("0" + data[i].ToString("X"));
                }

                // With the default number styles, text such as "1E05" parses as an exponent,
                // giving 100000.
                if (!double.TryParse(value, out returnValue))
                {
                    returnValue = -1;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }
            return returnValue;
        }


        /// <summary>
        /// Formats only the hour, minute and second components, so whole days are dropped. 90000
        /// seconds gives "01:00:00".
        /// </summary>
        public static string extractTimeHeatCostallocator(int sekundy)
        {
            TimeSpan t = TimeSpan.FromSeconds(sekundy);
            return String.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
        }

        /// <summary>
        /// Decodes a 16-bit date: the upper 7 bits are years after 2000, and the lower 9 bits are a
        /// day of the year. A value of 0 returns "-".
        /// </summary>
        public static string extractDateHeatCostallocator(UInt16 dane)
        {
            if (dane == 0)
                return "-";
            Boolean capoAnno = false;
            UInt16 anni = (ushort)(dane / 512);

            // A year field of 0 means the current year is used, and only "MM-dd" is returned
            // instead of a full short date.
            if (anni == 0)
            {
                capoAnno = true;
                anni = (ushort)(DateTime.Now.Year - 2000);
            }

            // Casting to ushort after shifting left by 7 drops the top 7 bits, and shifting back
            // keeps the low 9 bits.
            UInt16 giorni = (UInt16)(((ushort)(dane << 7)) >> 7);
            DateTime data = new DateTime(2000, 1, 1);
            data = data.AddYears(anni);
            // Day numbers count as if February always has 28 days. In leap years, days from 60 on
            // are moved forward one, so day 60 is 1 March either way. For example, (24<<9)|60
            // gives 1 March 2024. Day 0 lands on 31 December of the previous year.
            if (giorni >= 60)
                if (leapYear(data.Year))
                    giorni++;

            data = data.AddDays(giorni - 1);
            if (!capoAnno)
                return (data.ToShortDateString());
            else
                return data.Month.ToString("D2") + "-" + data.Day.ToString("D2");
        }

        /// <summary>
        /// Applies the Gregorian rule: 2000 is a leap year, 1900 is not.
        /// </summary>
        public static bool leapYear(int year)
        {
            if ((year % 400 == 0) || ((year % 100 != 0) && (year % 4 == 0)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Combines three bytes big-endian (b1 most significant) into a 24-bit two's-complement
        /// value and sign-extends it to int. {0xFF, 0xFF, 0xFE} gives -2; {0x01, 0x00, 0x00} gives
        /// 65536.
        /// </summary>
        public static int Bytes2Int(byte b1, byte b2, byte b3)
        {
            int x = 0;
            byte sign = 0xFF;
            if ((b1 & 0x80) != 0)
                x = x | (sign << 24);

            x = x | (b1 << 16);
            x = x | (b2 << 8);
            x = x | b3;
            return x;
        }

        /// <summary>
        /// Decodes like calcSign but uses decimal and returns text with a leading "-" for negative
        /// values. 0x0929 gives "23.45", with the current culture's decimal separator.
        /// </summary>
        public static string extractTempValue(ushort temperatura)
        {
            string stringaAppoggio = "";
            decimal valueForTemp;
            if ((temperatura & 0x8000) == 0)
            {
                valueForTemp = (Decimal)((Decimal)(temperatura & 0x7FFF) / 100);
                stringaAppoggio += valueForTemp.ToString("");
            }
            else
            {
                stringaAppoggio += "-";
                valueForTemp = (Decimal)((Decimal)(ushort)(((temperatura & 0xFFFF) ^ 0xFFFF) + 1) / 100);
                stringaAppoggio += valueForTemp.ToString("");
            }
            return stringaAppoggio;
        }

        /// <summary>
        /// The input counts twelfths of an hour, which are five-minute steps. For example, 29 gives
        /// 2.4166 hours, which becomes "29 = 2h:25m".
        /// </summary>
        public static string extractHourAndMinute(int wartosc)
        {
            string stringaAppoggio = wartosc.ToString() + " = ";
            double godzinyMinut = (double)wartosc / 12;
            uint godziny = (uint)godzinyMinut;
            uint minuty = (uint)Math.Round((godzinyMinut - (double)godziny) * 60);
            return stringaAppoggio + godziny + "h:" + minuty + "m";
        }

        /// <summary>
        /// Checks bits 15 down to 0. Each set bit appends its translated resource text and
        /// increments numAllarm, which is reset to 0 first.
        /// </summary>
        public static string StatusFW26(ushort statusVal, out int numAllarm)
        {
            StringBuilder sb = new StringBuilder("");
            numAllarm = 0;
            // Dividing the masked value by its own mask gives 0 or 1.
            byte F15 = (byte)((statusVal & 0x8000) / 0x8000);
            byte F14 = (byte)((statusVal & 0x4000) / 0x4000);
            byte F13 = (byte)((statusVal & 0x2000) / 0x2000);
            byte F12 = (byte)((statusVal & 0x1000) / 0x1000);
            byte F11 = (byte)((statusVal & 0x800) / 0x800);
            byte E10 = (byte)((statusVal & 0x400) / 0x400);
            byte E9 = (byte)((statusVal & 0x200) / 0x200);
            byte D8 = (byte)((statusVal & 0x100) / 0x100);
            byte C7 = (byte)((statusVal & 0x80) / 0x80);
            byte B6 = (byte)((statusVal & 0x40) / 0x40);
            byte B5 = (byte)((statusVal & 0x20) / 0x20);
            byte B4 = (byte)((statusVal & 0x10) / 0x10);
            byte A3 = (byte)((statusVal & 0x8) / 0x8);
            byte A2 = (byte)((statusVal & 0x4) / 0x4);
            byte A1 = (byte)((statusVal & 0x2) / 0x2);
            byte A0 = (byte)((statusVal & 0x1) / 0x1);

            if (F15 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_F15)));
                numAllarm++;
            }
            if (F14 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_F14)));
                numAllarm++;
            }
            if (F13 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_F13)));
                numAllarm++;
            }
            if (F12 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_F12)));
                numAllarm++;
            }
            if (F11 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_F11)));
                numAllarm++;
            }
            if (E10 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_E10)));
                numAllarm++;
            }
            if (E9 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_E9)));
                numAllarm++;
            }
            if (D8 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_D8)));
                numAllarm++;
            }
            if (C7 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_C7)));
                numAllarm++;
            }
            if (B6 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_B6)));
                numAllarm++;
            }
            if (B5 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_B5)));
                numAllarm++;
            }
            if (B4 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_B4)));
                numAllarm++;
            }
            if (A3 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_A3)));
                numAllarm++;
            }
            if (A2 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_A2)));
                numAllarm++;
            }
            if (A1 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_A1)));
                numAllarm++;
            }
            if (A0 == 1)
            {
                sb.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langStatusFW26_A0)));
                numAllarm++;
            }

            // Removes the leading ", " from the first entry, or returns "OK" when no bit is set.
            // For example, 0x8001 gives the F15 text, then the A0 text, with numAllarm 2.
            if (sb.Length > 0)
                sb = sb.Remove(0, 2);
            else
                sb = new StringBuilder("OK");

            return sb.ToString();
        }

        /// <summary>
        /// Maps bits 0–11 to the Roman numerals I–XII in ascending order and ignores bits 12–15.
        /// 0x0805 gives "I,III,XII", and no set bits gives "-".
        /// </summary>
        public static string Trasmissione12Mesi(ushort wartosc)
        {
            string stringaAppoggio = "";
            byte XII = (byte)((wartosc & 0x800) / 0x800);
            byte XI = (byte)((wartosc & 0x400) / 0x400);
            byte X = (byte)((wartosc & 0x200) / 0x200);
            byte IX = (byte)((wartosc & 0x100) / 0x100);
            byte VIII = (byte)((wartosc & 0x80) / 0x80);
            byte VII = (byte)((wartosc & 0x40) / 0x40);
            byte VI = (byte)((wartosc & 0x20) / 0x20);
            byte V = (byte)((wartosc & 0x10) / 0x10);
            byte IV = (byte)((wartosc & 0x8) / 0x8);
            byte III = (byte)((wartosc & 0x4) / 0x4);
            byte II = (byte)((wartosc & 0x2) / 0x2);
            byte I = (byte)((wartosc & 0x1) / 0x1);

            if (I == 1)
                stringaAppoggio += ",I";

            if (II == 1)
                stringaAppoggio += ",II";

            if (III == 1)
                stringaAppoggio += ",III";

            if (IV == 1)
                stringaAppoggio += ",IV";

            if (V == 1)
                stringaAppoggio += ",V";

            if (VI == 1)
                stringaAppoggio += ",VI";

            if (VII == 1)
                stringaAppoggio += ",VII";

            if (VIII == 1)
                stringaAppoggio += ",VIII";

            if (IX == 1)
                stringaAppoggio += ",IX";

            if (X == 1)
                stringaAppoggio += ",X";

            if (XI == 1)
                stringaAppoggio += ",XI";

            if (XII == 1)
                stringaAppoggio += ",XII";

            if (stringaAppoggio.Length > 0)
                stringaAppoggio = stringaAppoggio.Remove(0, 1);
            else
                stringaAppoggio = "-";

            return stringaAppoggio;
        }

        /// <summary>
        /// Left-pads to 8 characters with zeros and reverses the order of the two-character pairs.
        /// "1234567" gives "67452301", which HexToByte turns into the same bytes readValueToBCD
        /// produces for 1234567. Characters past the eighth are not included.
        /// </summary>
        public static string StringToBCD(string serial)
        {
            serial = serial.PadLeft(8, '0');
            return serial.Substring(6, 2) + serial.Substring(4, 2) + serial.Substring(2, 2) + serial.Substring(0, 2);
        }


    }
}
