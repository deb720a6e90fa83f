using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using MessageCore;
using Xunit;

namespace Program.Tests
{
    public class MessageCoreTests
    {
        static readonly DateTime When = new DateTime(2006, 3, 14, 15, 9, 26);

        internal static Table MakeTable()
        {
            Table table = new Table("Furnace");
            table.Class = "EAF";
            table.Columns.Add("Heat", typeof(int));
            table.Columns.Add("Power", typeof(float));
            table.Columns.Add("Grade", typeof(string));
            table.Columns.Add("Time", typeof(DateTime));
            table.Columns.Add("Ratio", typeof(double));
            for (int i = 0; i < 3; i++)
            {
                DataLine line = new DataLine();
                line.Columns = table.Columns;
                line["Heat"] = 100 + i;
                line["Power"] = 1.5f * i;
                line["Grade"] = i == 1 ? null : "A36";
                line["Time"] = When.AddSeconds(i);
                line["Ratio"] = 0.25 * i;
                table.Add(line);
            }
            return table;
        }

        static Hashtable Compression(bool on)
        {
            Hashtable properties = new Hashtable();
            properties["Compression"] = on;
            return properties;
        }

        static void AssertSameTable(Table expected, Table actual)
        {
            Assert.Equal(expected.Name, actual.Name);
            Assert.Equal(expected.Class, actual.Class);
            Assert.Equal(expected.ToString(), actual.ToString());
            Assert.Null(actual[1]["Grade"]);
            Assert.Equal(When.AddSeconds(2), actual[2]["Time"]);
            Assert.IsType<float>(actual[2]["Power"]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FrameSetWithTableAndCompositeRoundTripsThroughMessageHandler(bool compressed)
        {
            Composite composite = new Composite();
            composite.Name = "Heat summary";
            composite.Frames.Add(MakeTable());
            FrameSet frames = new FrameSet();
            frames.Add(MakeTable());
            frames.Add(composite);

            byte[] message = MessageHandler.Serialize(Compression(compressed), frames);
            FrameSet back = MessageHandler.Unserialize(message);

            Assert.Equal(2, back.Count);
            AssertSameTable(MakeTable(), (Table)back[0]);
            Composite compositeBack = Assert.IsType<Composite>(back[1]);
            Assert.Equal("Heat summary", compositeBack.Name);
            AssertSameTable(MakeTable(), (Table)compositeBack.Frames[0]);
        }

        [Fact]
        public void FrameRoundTripsThroughFrameHandler()
        {
            Table back = (Table)FrameHandler.Unserialize(FrameHandler.Serialize(MakeTable()));
            AssertSameTable(MakeTable(), back);

            // dates are written as they are read, whatever the calendar of the writer's culture
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            try { back = (Table)FrameHandler.Unserialize(FrameHandler.Serialize(MakeTable())); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(When.AddSeconds(2), back[2]["Time"]);
        }

        [Fact]
        public void TableCloneKeepsItsOwnRowsColumnsAndProperties()
        {
            Table table = MakeTable();
            table.Properties["seconds"] = 2;
            Table clone = (Table)table.Clone();
            clone.RemoveAt(0);
            clone.Columns.Add("Extra", typeof(int));
            clone.Properties["seconds"] = 1;
            Assert.Equal(3, table.Count);
            Assert.Equal(5, table.Columns.Count);
            Assert.Equal(2, table.Properties["seconds"]);
            Assert.Equal(table[1], clone[0]);
        }

        [Fact]
        public void TableConvertsToDataTableAndBack()
        {
            DataTable dataTable = (DataTable)MakeTable();
            Assert.Equal(3, dataTable.Rows.Count);
            Assert.Equal(typeof(float), dataTable.Columns["Power"].DataType);
            Assert.Equal(DBNull.Value, dataTable.Rows[1]["Grade"]);

            Table back = (Table)dataTable;
            Assert.Equal(MakeTable().ToString(), back.ToString());
            Assert.Null(back[1]["Grade"]);
        }

        [Fact]
        public void DataLineFilterKeepsMatchingColumnsAndRefusesTypeMismatch()
        {
            Table table = MakeTable();
            ColumnSet output = new ColumnSet();
            output.Add("Ratio", typeof(double));
            output.Add("Heat", typeof(int));
            output.Add("Missing", typeof(string));

            DataLine filtered = DataLineFilter.Filter(table[2], output);
            Assert.Equal(new object[] { 0.5, 102, null }, filtered.ToArray());

            ColumnSet extra = new ColumnSet();
            extra.Add("Missing", typeof(string));
            DataLine other = new DataLine();
            other.Columns = extra;
            other["Missing"] = "found";
            DataLine union = DataLineFilter.Union(table[1], other, output);
            Assert.Equal(new object[] { 0.25, 101, "found" }, union.ToArray());

            ColumnSet wrong = new ColumnSet();
            wrong.Add("Heat", typeof(string));
            Assert.Throws<ArgumentException>(() => DataLineFilter.Filter(table[0], wrong));
            Assert.Throws<ArgumentException>(() => DataLineFilter.Union(table[0], other, wrong));
        }

        [Fact]
        public void MessageHandlerRefusesBytesWithoutTagsIdAndMessagesWithoutFrames()
        {
            byte[] message = MessageHandler.Serialize(MakeFrames());
            message[0] = (byte)'X';
            Assert.Throws<InvalidMessageException>(() => MessageHandler.Unserialize(message));

            byte[] empty = { (byte)'T', (byte)'A', (byte)'G', (byte)'S', 1, 0, 0, 0 };
            Assert.Throws<InvalidMessageException>(() => MessageHandler.Unserialize(empty));
            Assert.Throws<InvalidMessageException>(() => MessageHandler.Serialize(new FrameSet()));
        }

        static FrameSet MakeFrames()
        {
            FrameSet frames = new FrameSet();
            frames.Add(MakeTable());
            return frames;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FrameOfUnknownTagIsKeptAndWrittenAgain(bool compressed)
        {
            byte[] user = Encoding.ASCII.GetBytes("operator's own frame body");
            MemoryStream frames = new MemoryStream();
            FrameHandler.Serialize(MakeTable(), frames);
            BinaryWriter writer = new BinaryWriter(frames);
            writer.Write(Encoding.ASCII.GetBytes("USER"));
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write(user.Length);
            writer.Write(user);
            byte[] body = frames.ToArray();

            MemoryStream message = new MemoryStream();
            message.Write(Encoding.ASCII.GetBytes("TAGS"), 0, 4);
            message.WriteByte(1);
            message.WriteByte(compressed ? (byte)0x40 : (byte)0);
            message.Write(BitConverter.GetBytes((ushort)2), 0, 2);
            if (compressed)
            {
                DeflaterOutputStream deflater = new DeflaterOutputStream(message);
                deflater.Write(body, 0, body.Length);
                deflater.Finish();
            }
            else
            {
                message.Write(body, 0, body.Length);
            }

            FrameSet back = MessageHandler.Unserialize(message.ToArray());
            AssertSameTable(MakeTable(), (Table)back[0]);
            Assert.IsType<FrameUnknown>(back[1]);

            byte[] written = MessageHandler.Serialize(Compression(false), back);
            Assert.Equal(body, new ArraySegment<byte>(written, 8, written.Length - 8));
        }
    }
}
