/*
 * Declares three enums whose members carry explicit numeric values.
 */
namespace App.Editor
{
    public enum Priority
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }

    public enum CacheLevel
    {
        Hot = 0,
        Warm = 1,
        Cold = 2,
        DBGridInputData = 3,
    }

    public enum ItemFlag : byte
    {
        Standard = 2,
        /// <summary>
        /// Zero, so an uninitialized ItemFlag equals Default.
        /// </summary>
        Default = 0,
    }
}
