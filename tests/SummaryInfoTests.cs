using System;
using BricscadDb;
using StandInHost;
using Xunit;

namespace Tests
{
    public class SummaryInfoTests
    {
        readonly Drawing drawing = new Drawing();
        readonly AcadSummaryInfoClass info;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a new drawing
        /// holding Author = Ann then Client = Bob, added to the drawing's own list before the class
        /// is fetched.
        /// </summary>
        public SummaryInfoTests()
        {
            drawing.Info.AddCustomInfo("Author", "Ann");
            drawing.Info.AddCustomInfo("Client", "Bob");
            info = drawing.SummaryInfo;
        }

        [Fact]
        public void ReadsByIndexAndKey()
        {
            info.GetCustomByIndex(1, out string key, out string value);
            info.GetCustomByKey("Author", out string author);
            // Index 1 is the second entry added, so its key and value are Client and Bob.
            Assert.Equal((2, "Client", "Bob", "Ann"), (info.NumCustomInfo(), key, value, author));
        }

        [Fact]
        public void AddAppendsAndCounts()
        {
            info.AddCustomInfo("Stage", "draft");
            info.GetCustomByIndex(2, out string key, out string value);
            Assert.Equal((3, "Stage", "draft"), (info.NumCustomInfo(), key, value));
        }

        [Fact]
        public void SetChangesByIndexAndKey()
        {
            info.SetCustomByIndex(0, "Owner", "Cy");
            info.SetCustomByKey("Client", "Di");
            info.GetCustomByIndex(0, out string key, out string value);
            info.GetCustomByKey("Client", out string client);
            Assert.Equal(("Owner", "Cy", "Di"), (key, value, client));
        }

        [Fact]
        public void RemoveShiftsLaterEntriesDown()
        {
            info.AddCustomInfo("Stage", "draft");
            info.RemoveCustomByIndex(0);
            info.RemoveCustomByKey("Stage");
            info.GetCustomByIndex(0, out string key, out _);
            // Adding Stage gives Author, Client, Stage. Removing index 0 shifts Client to 0 and
            // Stage to 1, and removing Stage by key leaves Client alone.
            Assert.Equal((1, "Client"), (info.NumCustomInfo(), key));
        }

        [Fact]
        public void SubEntitiesReportModifiedThroughTheirOwnClasses()
        {
            drawing.SubEntity<AcadSubEntSolidEdgeClass>("edge").OnModified();
            drawing.SubEntity<AcadSubEntSolidFaceClass>("face").OnModified();
            drawing.SubEntity<AcadSubEntSolidVertexClass>("vertex").OnModified();
            drawing.SubEntity<AcadSubEntityClass>("plain").OnModified();
            Assert.Equal(new[] { "edge", "face", "vertex", "plain" }, drawing.Modified);
        }

        [Fact]
        public void RefusalsReachTheCaller()
        {
            Assert.Throws<ArgumentException>(() => info.AddCustomInfo("", "x"));
            Assert.Throws<ArgumentException>(() => info.AddCustomInfo("Author", "x"));
            // Index 2 equals the count, one past the last valid index.
            Assert.Throws<ArgumentOutOfRangeException>(() => info.GetCustomByIndex(2, out _, out _));
            Assert.Throws<ArgumentOutOfRangeException>(() => info.SetCustomByIndex(-1, "k", "v"));
            Assert.Throws<ArgumentOutOfRangeException>(() => info.RemoveCustomByIndex(2));
            Assert.Throws<ArgumentException>(() => info.GetCustomByKey("Nobody", out _));
            Assert.Throws<ArgumentException>(() => info.SetCustomByKey("Nobody", "x"));
            Assert.Throws<ArgumentException>(() => info.RemoveCustomByKey("Nobody"));
            // No refused call changed the entries, so the count is still two.
            Assert.Equal(2, info.NumCustomInfo());
        }
    }
}
