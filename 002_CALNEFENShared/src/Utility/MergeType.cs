/*
 * Two merge modes, inclusive and exclusive, held as the int values 0 and 1.
 */
namespace CALNEFEN.Shared.Utility
{
    public enum MergeType : int
    {
        MergeInclusive = 0,
        MergeExclusive = 1
    }
}
