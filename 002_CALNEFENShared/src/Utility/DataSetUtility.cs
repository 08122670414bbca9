using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace CALNEFEN.Shared.Utility
{
    public class DataSetUtility
    {

        /// <summary>
        /// Copies one column's value from update into original even when the column is read-only,
        /// by lifting ReadOnly for the write and restoring it afterwards.
        /// </summary>
        public static void SetIDValue<T>(DataColumn col, ref T original, T update) where T : DataRow
        {
            col.ReadOnly = false;
            original[col.ColumnName] = update[col.ColumnName];
            col.ReadOnly = true;
            // AcceptChanges commits every pending change in the whole table, not just this row;
            // SetModified then marks only this row as changed so it is picked up by a later
            // GetChanges.
            original.Table.AcceptChanges();
            original.SetModified();
        }

        /// <summary>
        /// Copies every primary key value from update into orig, lifting ReadOnly around each
        /// write; with no primary key only the accept and the modified mark happen.
        /// </summary>
        public static void SetIDValues<T>(ref T orig, T update) where T : DataRow
        {
            foreach (DataColumn col in orig.Table.PrimaryKey)
            {
                col.ReadOnly = false;
                orig[col.ColumnName] = update[col.ColumnName];
                col.ReadOnly = true;
            }

            // Accepts all changes in the table before marking orig modified, because SetModified
            // only works on an unchanged row.
            orig.Table.AcceptChanges();
            orig.SetModified();
        }

        /// <summary>
        /// Merges updateTable into origTable row by row, matching on updateTable's primary key,
        /// then reconciles child rows through each relation by index. Both tables must have the
        /// same column order and relation order, since columns and relations are paired by
        /// position.
        /// </summary>
        public static void MergeTables<T>(ref T origTable, T updateTable, MergeType mergeType, List<DataColumn> dataColumns) where T : DataTable
        {
            // check to see if we need to allocate the column list
            if (dataColumns == null) dataColumns = new List<DataColumn>();

            // An empty updateTable leaves origTable untouched; original rows missing from the
            // update are never removed at this level.
            for (int index = 0; index < updateTable.Rows.Count; index++)
            {
                DataRow updateRow = updateTable.Rows[index];
                // Returns null when updateTable has no primary key, so every update row is then
                // added as a new row.
                DataRow origRow = FindRowToUpdate(updateRow, origTable.Rows, updateTable.PrimaryKey);

                // we found a match, update the orig row
                if (origRow != null)
                {
                    // A column is copied only if it is writable in the original and passes the
                    // merge filter, where either table's column may stand in the list. Example: with
                    // MergeInclusive and dataColumns holding only the column at index 2, only index 2
                    // is copied.
                    for (int dataColumn = 0; dataColumn < origTable.Columns.Count; dataColumn++)
                        if (!origTable.Columns[dataColumn].ReadOnly && 
                            IsUpdateColumn(origTable.Columns[dataColumn], updateTable.Columns[dataColumn], mergeType, dataColumns))
                            origRow[dataColumn] = updateRow[dataColumn];
                }
                // a new row, add it
                else
                {
                    // The table goes through a local variable because a ref parameter of type T
                    // cannot be passed as ref DataTable.
                    DataTable origTbl = origTable;
                    // Passes true so read-only columns such as keys are copied too, letting the
                    // new row keep the update's identity.
                    AddRowToTable(ref origTbl, updateRow, true);

                    // The added row is the last one in the table, since Rows.Add appends it. Only
                    // it is accepted: rows merged before it keep their changes.
                    origRow = origTable.Rows[origTable.Rows.Count - 1];
                    origRow.AcceptChanges();
                }

                // Children are reconciled for both matched and newly added rows, so a new parent
                // gets its children added too.
                for (int childRow = 0; childRow < origTable.ChildRelations.Count; childRow++)
                {
                    var origChildRelation = origTable.ChildRelations[childRow];
                    var updateChildRelation = updateTable.ChildRelations[childRow];
                    List<DataRow> origChildRows = new List<DataRow>(origRow.GetChildRows(origChildRelation));
                    DataTable origChildTable = origChildRelation.ChildTable;

                    UpdateChildRows(ref origChildRows, ref origChildTable,
                        new List<DataRow>(updateRow.GetChildRows(updateChildRelation)),
                        updateChildRelation.ChildTable, mergeType, dataColumns);
                }
            }
        }

        /// <summary>
        /// Makes the original child rows mirror the update child rows. With no updates, all
        /// originals are removed; with no originals, all updates are added; otherwise rows are
        /// paired by position, extras are trimmed or missing ones allocated, and grandchildren are
        /// handled recursively.
        /// </summary>
        private static void UpdateChildRows(ref List<DataRow> childOrigRows, ref DataTable childOrigTbl,
            List<DataRow> childUpdRows, DataTable childUpdTbl, MergeType mergeType, List<DataColumn> dataColumns)
        {
            // no children in the update tables, remove all origs
            if (childUpdRows.Count <= 0)
            {
                // The list keeps its rows while the loop runs, so indexing stays valid until the
                // Clear below.
                for (int childRow = 0; childRow < childOrigRows.Count; childRow++)
                    childOrigTbl.Rows.Remove(childOrigRows[childRow]);

                childOrigRows.Clear();
            }
            // we have children, update the origs
            else
            {
                // we don't have any children, add them all in
                if (childOrigRows.Count <= 0)
                {
                    for (int childRow = 0; childRow < childUpdRows.Count; childRow++)
                    {
                        // Passes false, so read-only columns in the child table are left at their
                        // defaults in the new row.
                        AddRowToTable(ref childOrigTbl, childUpdRows[childRow], false);

                        // ADD TO ORIGINALS
                        childOrigRows.Add(childUpdRows[childRow]);

                        for (int subChild = 0; subChild < childUpdTbl.ChildRelations.Count; subChild++)
                        {
                            var tmpOrigSubChildRelation = childOrigTbl.ChildRelations[subChild];
                            var tmpUpdSubChildRelation = childUpdTbl.ChildRelations[subChild];

                            // The newly added row is the last one in the table, so its children
                            // are read from there and not from the update row.
                            List<DataRow> tmpOrigSubChildRows = 
                                new List<DataRow>(childOrigTbl.Rows[childOrigTbl.Rows.Count - 1].GetChildRows(tmpOrigSubChildRelation));
                            DataTable tmpOrigSubChildTable = tmpOrigSubChildRelation.ChildTable;

                            UpdateChildRows(ref tmpOrigSubChildRows, ref tmpOrigSubChildTable,
                                new List<DataRow>(childUpdRows[childRow].GetChildRows(tmpUpdSubChildRelation)),
                                tmpUpdSubChildRelation.ChildTable, mergeType, dataColumns);
                        }
                    }
                }
                // we have some children and some updates, process them
                else
                {
                    // allocate the difference, if we have any
                    for(int diffRow =  childOrigRows.Count; diffRow < childUpdRows.Count; diffRow++)
                    {
                        // NewRow only creates a detached row; it is not added to the table here.
                        childOrigRows.Add(childOrigTbl.NewRow());
                    }

                    // deallocate the extra for what we need
                    while (childOrigRows.Count > childUpdRows.Count)
                    {
                        // The last row is removed from both the table and the list, keeping the
                        // two aligned by position.
                        childOrigTbl.Rows.Remove(childOrigRows[childOrigRows.Count - 1]);
                        childOrigRows.Remove(childOrigRows[childOrigRows.Count - 1]);
                    }

                    // Pairs originals and updates purely by index, so a reordering in the update
                    // overwrites rows in their current order.
                    for (int childRow = 0; childRow < childOrigRows.Count; childRow++)
                    {
                        for (int dataColumn = 0; dataColumn < childOrigTbl.Columns.Count; dataColumn++)
                            if (!childOrigTbl.Columns[dataColumn].ReadOnly && 
                                IsUpdateColumn(childOrigTbl.Columns[dataColumn], childUpdTbl.Columns[dataColumn], mergeType, dataColumns))
                                childOrigRows[childRow][dataColumn] = childUpdRows[childRow][dataColumn];

                        // A row allocated above joins the table once it holds the update's values,
                        // and only it is accepted: rows merged before it keep their changes.
                        if (childOrigRows[childRow].RowState == DataRowState.Detached)
                        {
                            childOrigTbl.Rows.Add(childOrigRows[childRow]);
                            childOrigRows[childRow].AcceptChanges();
                        }

                        for (int subChild = 0; subChild < childUpdTbl.ChildRelations.Count; subChild++)
                        {
                            var tmpOrigSubChildRelation = childOrigTbl.ChildRelations[subChild];
                            var tmpUpdSubChildRelation = childUpdTbl.ChildRelations[subChild];

                            List<DataRow> tmpOrigSubChildRows =
                                new List<DataRow>(childOrigRows[childRow].GetChildRows(tmpOrigSubChildRelation));

                            DataTable tmpOrigSubChildTable = tmpOrigSubChildRelation.ChildTable;

                            UpdateChildRows(ref tmpOrigSubChildRows, ref tmpOrigSubChildTable,
                                new List<DataRow>(childUpdRows[childRow].GetChildRows(tmpUpdSubChildRelation)),
                                tmpUpdSubChildRelation.ChildTable, mergeType, dataColumns);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the key from currRow's values for the given key columns and looks it up in
        /// updateRows with Find. Returns null when there are no key columns; Find throws if the
        /// searched collection's table has no primary key.
        /// </summary>
        private static DataRow FindRowToUpdate(DataRow currRow, DataRowCollection updateRows, DataColumn[] keys)
        {
            List<object> primeKeys = new List<object>();

            foreach (DataColumn col in keys)
                primeKeys.Add(currRow[col.ColumnName]);

            if (primeKeys.Count > 0)
                return updateRows.Find(primeKeys.ToArray());
            else return null;
            
        }

        /// <summary>
        /// Appends a copy of rowData to tbl, matching columns by index. With updateReadOnly false,
        /// read-only columns keep their defaults.
        /// </summary>
        private static void AddRowToTable(ref DataTable tbl, DataRow rowData, bool updateReadOnly)
        {
            DataRow newRow = tbl.NewRow();

            for (int index = 0; index < tbl.Columns.Count; index++)
                if (!tbl.Columns[index].ReadOnly) newRow[index] = rowData[index];
                else if (updateReadOnly)
                {
                    tbl.Columns[index].ReadOnly = false;
                    newRow[index] = rowData[index];
                    tbl.Columns[index].ReadOnly = true;
                }

            tbl.Rows.Add(newRow);
            // Accepts the new row so it shows as Unchanged rather than Added.
            newRow.AcceptChanges();
        }

        /// <summary>
        /// MergeInclusive updates only the listed columns; MergeExclusive updates every column
        /// except the listed ones. A column is listed when the original's or the update's is.
        /// Any other merge type updates nothing.
        /// </summary>
        private static bool IsUpdateColumn(DataColumn currColumn, DataColumn updateColumn, MergeType mergeType, List<DataColumn> dataColumns)
        {
            // only care about these in any case
            bool isExclusive = dataColumns.Contains(currColumn) || dataColumns.Contains(updateColumn);

            return (mergeType == MergeType.MergeInclusive && isExclusive) ||
                    (mergeType == MergeType.MergeExclusive && !isExclusive);
        }
    }
}
