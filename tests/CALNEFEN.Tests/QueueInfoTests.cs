/*
 * Checks the typed dsdQueueInfo dataset: the relations linking queues to processors, listeners and
 * schedules, and the property lookups on queue-processor and queue-listener rows. Filled builds
 * one small graph in which every link row refers to the ids of parent rows added before it, so
 * each relation accessor resolves to exactly one parent.
 */
using System.Linq;
using CALNEFEN.Shared.Queue;
using Xunit;

namespace CALNEFEN.Tests
{
    public class QueueInfoTests
    {
        static dsdQueueInfo Filled()
        {
            dsdQueueInfo ds = new dsdQueueInfo();
            ds.ThreadPool.AddThreadPoolRow("pool", 2, false);
            // Values are given in column order; id 1 is the queue that the processor and listener
            // link rows refer to.
            ds.Queue.Rows.Add(new object[] { 1, -1, -1, "orders", "", 5, true });
            ds.Processor.Rows.Add(new object[] { 3, "import", "", "Import.dll", "Import.Processor" });
            // The values 1 and 3 point at the queue and processor rows above, which the accessors
            // resolve by name and class.
            ds.QueueProcessor.Rows.Add(new object[] { 7, 1, 3, 1, 1000, 2 });
            ds.QueueProcessorProperty.Rows.Add(new object[] { 1, 7, "Folder", "in" });
            // A property name with an apostrophe checks that the lookup copes with quote
            // characters.
            ds.QueueProcessorProperty.Rows.Add(new object[] { 2, 7, "O'Brien", "quoted" });
            ds.Schedule.Rows.Add(new object[] { 4, "often", "", 500 });
            ds.Listener.Rows.Add(new object[] { 5, "watch", "", "Watch.dll", "Watch.Listener" });
            // Refers to queue 1, listener 5 and schedule 4.
            ds.QueueListener.Rows.Add(new object[] { 8, 1, 5, 4, 1, 1000 });
            ds.QueueListenerProperty.Rows.Add(new object[] { 1, 8, "Mask", "*.xml" });
            ds.QueueListenerProperty.Rows.Add(new object[] { 2, 8, "it's", "quoted" });
            return ds;
        }

        [Fact]
        public void RowAccessorsFollowTheRelations()
        {
            dsdQueueInfo ds = Filled();
            dsdQueueInfo.QueueProcessorRow qp = ds.QueueProcessor.First();
            Assert.Equal("orders", qp.QueueRow.Name);
            Assert.Equal("Import.Processor", qp.ProcessorRow.ClassName);
            // Both property rows refer to link row 7, so both are returned.
            Assert.Equal(2, qp.GetQueueProcessorPropertyRows().Length);
            dsdQueueInfo.QueueListenerRow ql = ds.Queue.First().GetQueueListenerRows()[0];
            Assert.Equal("often", ql.ScheduleRow.Name);
            Assert.Equal("Watch.Listener", ql.ListenerRow.ClassName);
            Assert.Equal("pool", ds.ThreadPool.First().Name);
        }

        [Fact]
        public void GetProcessorPropertyFindsByNameAndGivesEmptyForMissing()
        {
            dsdQueueInfo.QueueProcessorRow qp = Filled().QueueProcessor.First();
            Assert.Equal("in", qp.GetProcessorProperty("Folder"));
            Assert.Equal("quoted", qp.GetProcessorProperty("O'Brien"));
            // A missing name gives an empty string, not null or an exception.
            Assert.Equal("", qp.GetProcessorProperty("Missing"));
        }

        [Fact]
        public void GetListenerPropertyFindsByNameAndGivesEmptyForMissing()
        {
            dsdQueueInfo.QueueListenerRow ql = Filled().QueueListener.First();
            Assert.Equal("*.xml", ql.GetListenerProperty("Mask"));
            Assert.Equal("quoted", ql.GetListenerProperty("it's"));
            Assert.Equal("", ql.GetListenerProperty("Missing"));
        }
    }
}
