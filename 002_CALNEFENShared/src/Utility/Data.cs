/*
 * Copies field values from one DataRow into another, pairing source and destination fields by
 * array position, and writes only fields whose string forms differ. String columns are trimmed and
 * cut to the column's MaxLength. Other columns take the raw value, but DBNull is skipped when the
 * destination column disallows nulls.
 */
using System.Data;
using System;

namespace CALNEFEN.Shared.Utility {
    public class Data {
        public static void UpdateData(DataRow drSource, string[] SourceFields, DataRow drDest, string[] DestFields) {
            // The check runs before any write, so a length mismatch leaves drDest untouched.
            if (SourceFields.Length != DestFields.Length)
                throw new ApplicationException("Source fields in UpdateData do not match in length");

            for (int i = 0; i < SourceFields.Length; i++) {
                // Only the destination side is trimmed here, so a source " a" against a
                // destination "a" still counts as changed.
                if (Convert.ToString(drSource[SourceFields[i]]) != Convert.ToString(drDest[DestFields[i]]).Trim()) {
                    int itemLength = drDest.Table.Columns[DestFields[i]].MaxLength;
                    if (drDest.Table.Columns[DestFields[i]].DataType == typeof(string)) {
                        // MaxLength -1 means no limit; with MaxLength 5, "abcdefg" is stored as
                        // "abcde".
                        if (itemLength != -1 && Convert.ToString(drSource[SourceFields[i]]).Length > itemLength)
                            drDest[DestFields[i]] = Convert.ToString(drSource[SourceFields[i]]).Substring(0, itemLength).Trim();
                        else
                            drDest[DestFields[i]] = Convert.ToString(drSource[SourceFields[i]]).Trim();
                    }
                    else {
                        // If the column disallows nulls, a DBNull source leaves the old
                        // destination value in place.
                        if (drSource[SourceFields[i]] == DBNull.Value) {
                            if (drDest.Table.Columns[DestFields[i]].AllowDBNull == true)
                                drDest[DestFields[i]] = drSource[SourceFields[i]];
                        }
                        else
                            drDest[DestFields[i]] = drSource[SourceFields[i]];
                    }
                }
            }
        }

    }
}
