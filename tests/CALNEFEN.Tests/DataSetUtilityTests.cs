/*
 * Tests DataSetUtility.MergeTables and SetIDValues on dsdQueueInfo data sets, and Data.UpdateData
 * on plain DataTables. Each merge test builds two data sets with Queues, merges the update's Queue
 * table into the original's, and then reads the result back from the original through its
 * relations. Queue, QueueProcessor and QueueProcessorProperty rows are linked by relations, so a
 * merge has to reach down from a queue to its processors and their properties. Every data set
 * starts with accepted changes, so the tests can check the row states that a merge leaves behind.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using CALNEFEN.Shared.Queue;
using CALNEFEN.Shared.Utility;
using Xunit;

namespace CALNEFEN.Tests
{
    public class DataSetUtilityTests
    {
        // A queue with processors, each with properties: three levels joined by relations.
        static dsdQueueInfo Queues(short queueID, string name, params string[][] processorProperties)
        {
            dsdQueueInfo ds = new dsdQueueInfo();
            // The name is the fourth value. The column-filter test expects the empty value to stay
            // as the Description when that column is filtered out.
            ds.Queue.Rows.Add(new object[] { queueID, 1, 2, name, "", 5, true });
            short id = 1;
            foreach (string[] props in processorProperties)
            {
                // QueueProcessorID is never set and is read only after Add, so the property rows
                // take whatever key the table gave the processor.
                dsdQueueInfo.QueueProcessorRow qp = (dsdQueueInfo.QueueProcessorRow)ds.QueueProcessor.NewRow();
                qp.QueueID = queueID;
                // Processors are numbered 1, 2, … in argument order. One merge test checks that
                // these orders come through as { 1, 2 }.
                qp.ExecuteOrder = id++;
                ds.QueueProcessor.Rows.Add(qp);
                foreach (string p in props)
                    ds.QueueProcessorProperty.Rows.Add(new object[] { null, qp.QueueProcessorID, p, p + " value" });
            }
            // Accepting here makes every row Unchanged. That is why a Modified state seen after a
            // merge can only come from the merge itself.
            ds.AcceptChanges();
            return ds;
        }

        [Fact]
        public void MergeTablesUpdatesTheMatchingRowAndTrimsAndRecursesItsChildren()
        {
            // The original has three processors (a and b, then c, then none) and the update has
            // one (x). After the merge, one processor with the single property x must remain.
            dsdQueueInfo orig = Queues(4, "old", new[] { "a", "b" }, new[] { "c" }, new string[0]);
            dsdQueueInfo update = Queues(4, "new", new[] { "x" });
            dsdQueueInfo.QueueDataTable table = orig.Queue;

            // The table is passed by ref but is the original's own Queue table, so the assertions
            // read the result through orig.
            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeExclusive, null);

            Assert.Equal(1, orig.Queue.Rows.Count);
            Assert.Equal("new", orig.Queue.First().Name);
            dsdQueueInfo.QueueProcessorRow[] processors = orig.Queue.First().GetQueueProcessorRows();
            Assert.Single(processors);
            dsdQueueInfo.QueueProcessorPropertyRow[] props = processors[0].GetQueueProcessorPropertyRows();
            Assert.Single(props);
            Assert.Equal("x", props[0].Name);
        }

        [Fact]
        public void MergeTablesAddsTheChildRowsThatTheOriginalLacks()
        {
            dsdQueueInfo orig = Queues(4, "old", new[] { "a" });
            // The update has one more processor than the original. The second processor and its
            // two properties y and z must be added under the matched queue.
            dsdQueueInfo update = Queues(4, "new", new[] { "x" }, new[] { "y", "z" });
            dsdQueueInfo.QueueDataTable table = orig.Queue;

            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeExclusive, null);

            dsdQueueInfo.QueueProcessorRow[] processors = orig.Queue.First().GetQueueProcessorRows();
            Assert.Equal(new short[] { 1, 2 }, processors.Select(p => p.ExecuteOrder));
            Assert.Equal(new[] { "y", "z" }, processors[1].GetQueueProcessorPropertyRows().Select(p => p.Name));
        }

        [Fact]
        public void MergeTablesAddsANewRowWithItsKeyAndItsChildren()
        {
            dsdQueueInfo orig = Queues(4, "four");
            // Queue 9 is absent from the original, so it has to be added together with its two
            // processors and their properties.
            dsdQueueInfo update = Queues(9, "nine", new[] { "p" }, new[] { "q" });
            dsdQueueInfo.QueueDataTable table = orig.Queue;

            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeExclusive, null);

            // QueueID is a short key, so Find needs a short. An int 9 would not match it.
            dsdQueueInfo.QueueRow added = (dsdQueueInfo.QueueRow)orig.Queue.Rows.Find((short)9);
            Assert.NotNull(added);
            Assert.Equal("nine", added.Name);
            // The added row must come in accepted, not as Added.
            Assert.Equal(DataRowState.Unchanged, added.RowState);
            Assert.Equal(2, added.GetQueueProcessorRows().Length);
            Assert.Equal("q", added.GetQueueProcessorRows()[1].GetQueueProcessorPropertyRows()[0].Name);
        }

        [Fact]
        public void MergeTablesFiltersColumnsInclusiveAndExclusive()
        {
            dsdQueueInfo orig = Queues(4, "old");
            dsdQueueInfo update = Queues(4, "new");
            update.Queue.First().Description = "changed";
            dsdQueueInfo.QueueDataTable table = orig.Queue;
            // The listed column belongs to the update's table, not the original's.
            List<DataColumn> onlyName = new List<DataColumn> { update.Queue.NameColumn };

            // Inclusive copies only Name, so the update's changed Description must not arrive.
            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeInclusive, onlyName);
            Assert.Equal("new", orig.Queue.First().Name);
            Assert.Equal("", orig.Queue.First().Description);

            // Exclusive leaves the listed column, whichever table's column is listed.
            update.Queue.First().Name = "newer";
            // Exclusive skips Name, so the rename to "newer" is lost while Description now comes
            // across.
            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeExclusive, onlyName);
            Assert.Equal("new", orig.Queue.First().Name);
            Assert.Equal("changed", orig.Queue.First().Description);
        }

        [Fact]
        public void MergeTablesKeepsTheChangesOfRowsMergedBeforeANewOne()
        {
            // A matched queue, then a new one; among the matched queue's processor properties, a
            // changed one, then one that the original lacks.
            dsdQueueInfo orig = Queues(4, "old", new[] { "a" }, new[] { "b" });
            // For queue 4, the property x replaces a, and the second processor gains z, which the
            // original lacks.
            dsdQueueInfo update = Queues(4, "new", new[] { "x" }, new[] { "y", "z" });
            // Queue 9 follows the matched queue 4. The test checks that adding it, which leaves
            // new rows Unchanged, does not accept the changes already made to queue 4 and its
            // property x.
            update.Queue.Rows.Add(new object[] { (short)9, 1, 2, "nine", "", 5, true });
            dsdQueueInfo.QueueDataTable table = orig.Queue;

            DataSetUtility.MergeTables(ref table, update.Queue, MergeType.MergeExclusive, null);

            Assert.Equal(DataRowState.Modified, orig.Queue.Rows.Find((short)4).RowState);
            Assert.Equal(DataRowState.Modified, orig.QueueProcessorProperty.Single(p => p.Name == "x").RowState);
        }

        [Fact]
        public void SetIDValuesCopiesTheReadOnlyKeyAndMarksTheRowModified()
        {
            dsdQueueInfo local = new dsdQueueInfo();
            dsdQueueInfo.QueueRow row = (dsdQueueInfo.QueueRow)local.Queue.NewRow();
            row.Name = "pending";
            local.Queue.Rows.Add(row);
            // A new row gets a negative QueueID from its table until the saved key is copied in.
            Assert.True(row.QueueID < 0);
            dsdQueueInfo saved = Queues(12, "pending");

            // SetIDValues copies key 12 even though QueueIDColumn is read-only. Afterwards the
            // column must still be read-only and the row marked Modified.
            DataSetUtility.SetIDValues(ref row, saved.Queue.First());

            Assert.Equal(12, row.QueueID);
            Assert.True(local.Queue.QueueIDColumn.ReadOnly);
            Assert.Equal(DataRowState.Modified, row.RowState);
        }
    }

    public class DataTests
    {
        static DataTable Table()
        {
            DataTable t = new DataTable();
            // The MaxLength of 4 and the non-nullable Required column are what the UpdateData
            // tests below depend on.
            t.Columns.Add("Text", typeof(string)).MaxLength = 4;
            t.Columns.Add("Free", typeof(string));
            t.Columns.Add("Number", typeof(int));
            t.Columns.Add("Required", typeof(int)).AllowDBNull = false;
            return t;
        }

        [Fact]
        public void UpdateDataCutsToMaxLengthAndTrims()
        {
            DataTable source = new DataTable();
            source.Columns.Add("Text", typeof(string));
            source.Columns.Add("Free", typeof(string));
            DataRow src = source.Rows.Add("abcdefg", "  padded  ");
            DataRow dest = Table().Rows.Add("", "", 0, 0);
            string[] fields = { "Text", "Free" };

            // "abcdefg" is cut to the first 4 characters, "abcd", and "  padded  " is trimmed to
            // "padded".
            Data.UpdateData(src, fields, dest, fields);

            Assert.Equal("abcd", dest["Text"]);
            Assert.Equal("padded", dest["Free"]);
        }

        [Fact]
        public void UpdateDataComparesTheDestinationTrimmedAndLeavesEqualValues()
        {
            DataTable t = Table();
            DataRow src = t.Rows.Add("ab", "x", 1, 1);
            DataRow dest = t.Rows.Add("ab  ", "x", 1, 1);
            t.AcceptChanges();

            // The destination's "ab  " trims to "ab", which equals the source, so nothing is
            // written and the row stays Unchanged.
            Data.UpdateData(src, new[] { "Text" }, dest, new[] { "Text" });

            Assert.Equal("ab  ", dest["Text"]);
            Assert.Equal(DataRowState.Unchanged, dest.RowState);
        }

        [Fact]
        public void UpdateDataWritesDBNullOnlyWhereTheColumnAllowsIt()
        {
            DataTable source = new DataTable();
            source.Columns.Add("Number", typeof(int));
            source.Columns.Add("Required", typeof(int));
            DataRow src = source.Rows.Add(DBNull.Value, DBNull.Value);
            DataTable t = Table();
            DataRow dest = t.Rows.Add("", "", 5, 6);

            // Number takes DBNull, but Required does not allow it, so it keeps 6.
            Data.UpdateData(src, new[] { "Number", "Required" }, dest, new[] { "Number", "Required" });

            Assert.Equal(DBNull.Value, dest["Number"]);
            Assert.Equal(6, dest["Required"]);
        }

        [Fact]
        public void UpdateDataRefusesFieldListsOfUnequalLength()
        {
            DataTable t = Table();
            DataRow row = t.Rows.Add("", "", 0, 0);
            // Two source fields against one destination field is refused with
            // ApplicationException.
            Assert.Throws<ApplicationException>(() => Data.UpdateData(row, new[] { "Text", "Free" }, row, new[] { "Text" }));
        }
    }
}
