/*
 * Checks how an IR reading of a water meter is written to the buffer and decoded for display, and
 * how the alarm word is split into six flags according to the firmware. writeHydrodigitBuffer
 * stores the reading, GetReadListByNode reads it back for the list, and
 * ReadManager.parseWaterDatagram fills a detached row built by DisplayRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    public class HydrodigitTests
    {
        [Fact]
        public void IrReadingStoredInTheBufferIsShownByTheWaterDecoding()
        {
            // Invariant culture fixes the decimal point in "12.345 m3" and the other asserted
            // texts.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            TestApp.Start();
            DBManager.AddNode("Water", 0, 1, out long node);
            DBManager.InsertNewModule("1", "12345678", "", "", "", "", "", "", "", "", "", "", "", "", "", node, out long _);
            HydrodigitMethods hydrodigit = new HydrodigitMethods();
            // There are twelve months valued 100, 200 … 1200, so month m decodes as m: "300" shows
            // as 3.0 and "1200" as 12.0.
            List<Tuple<int, string>> months = Enumerable.Range(1, 12).Select(m => Tuple.Create(m, (100 * m).ToString())).ToList();

            hydrodigit.writeHydrodigitBuffer("12345678", "1000", "0", null, null, null, default(DateTime), default(DateTime), months, "0", HydrodigitMethods.combover);
            // A later reading of the same meter takes the place of the first.
            hydrodigit.writeHydrodigitBuffer("12345678", "12345", "67", null, null, null, default(DateTime), default(DateTime), months, "33", HydrodigitMethods.combover);

            DataTable reads = DBManager.GetReadListByNode(node, false);
            Assert.Single(reads.Rows);
            DataRow row = ReadManager.parseWaterDatagram(null, reads.Rows[0], DisplayRow());
            // 12345 is shown divided by 1000 with three decimals, and likewise 67 becomes 0.067.
            Assert.Equal("12.345 m3", row["colActualValue"]);
            Assert.Equal("0.067 m3", row["colInvFlow"]);
            Assert.Equal(3.0, row["colHist3"]);
            Assert.Equal(12.0, row["colHist12"]);
            // Alarm word 33 is 32 + 1, which is bits 0 and 5. On combo firmware these are water
            // loss and battery, and colErrAlarm comes out as 2.
            Assert.Equal("1", row["colErrWaterLoss"]);
            Assert.Equal("1", row["colErrBatt"]);
            Assert.Equal(2, row["colErrAlarm"]);

            // The short form has the alarm word and the firmware version as fields 9 and 10.
            string shortForm = string.Join("|", "000000000012345678" + HydrodigitMethods.STRING_IRHY, "12345", "67", "", "", "", "", "", "", "33", HydrodigitMethods.combover);
            // The same buffer row, for the same list module, gets the short form in place of the
            // long one.
            DBManager.UpdateDatagramInBufferString(shortForm, DBManager.isDatagramInBuffer("12345678", 1), DBManager.isSerialInList("12345678", 1), 0);
            row = ReadManager.parseWaterDatagram(null, DBManager.GetReadListByNode(node, false).Rows[0], DisplayRow());
            Assert.Equal(2, row["colErrAlarm"]);
        }

        /// <summary>
        /// Flags come back in the order water loss, battery, burst, Qmax, reverse flow, reversed
        /// meter. Combo word "11" is bits 0, 1 and 3, which gives water loss, burst and reversed
        /// meter.
        /// </summary>
        [Fact]
        public void AlarmWordFollowsTheFirmwareAndAnUnknownWordGivesNoAlarms()
        {
            // Combo firmware, LoRa/IR bits: 0 water loss, 1 reversed meter, 2 Qmax, 3 burst, 4 reverse flow, 5 battery.
            Assert.Equal(new[] { true, false, true, false, false, true }, HydrodigitMethods.parsAlarms("11", HydrodigitMethods.combover));
            // Older firmware, radio status bits: water loss needs bits 0 and 1, 2 battery, 4 burst, 5 Qmax, 6 reverse flow, 7 reversed meter.
            Assert.Equal(new[] { false, true, false, false, true, false }, HydrodigitMethods.parsAlarms("69", HydrodigitMethods.combover - 1));
            // On older firmware, 69 is bits 0, 2 and 6, which gives battery and reverse flow.
            // Water loss stays off because bit 1 is clear. 131 is bits 0, 1 and 7, which gives
            // water loss and reversed meter.
            Assert.Equal(new[] { true, false, false, false, false, true }, HydrodigitMethods.parsAlarms("131", 0));
            // A word of -1, or an empty one, yields null rather than six false flags.
            Assert.Null(HydrodigitMethods.parsAlarms("-1", HydrodigitMethods.combover));
            Assert.Null(HydrodigitMethods.parsAlarms("", 0));
        }

        /// <summary>A row with the columns the water decoding fills.</summary>
        internal static DataRow DisplayRow()
        {
            // There are 37 columns: 25 named ones plus colHist1 to colHist12. All are typed
            // object, so any value the decoder writes fits.
            DataTable t = new DataTable();
            foreach (string c in new[] { "colID", "colIdNode", "colIDDevice", "colModulo", "colContatore", "colAddress", "colNumber", "colSurname", "colName",
                "colCity", "colPostalCode", "colNote", "colData", "colDatagram", "colIsCrypt", "colSelfRead", "colActualValue", "colInvFlow",
                "colErrWaterLoss", "colErrBatt", "colErrBurst", "colErrQMax", "colErrInvFlow", "colErrRevMeter", "colErrAlarm" }
                .Concat(Enumerable.Range(1, 12).Select(i => "colHist" + i)))
                t.Columns.Add(c, typeof(object));
            // The row is never added to the table and only carries the columns.
            return t.NewRow();
        }
    }
}
