namespace ByteTransforms
{
    /// <summary>
    /// Hidden strings: each accessor returns its own member name, as a key.
    /// </summary>
    internal sealed partial class IndexXorTransform
    {
        internal static string bhb() { return "bhb"; }
        internal static string blg() { return "blg"; }
        internal static string clg() { return "clg"; }
        internal static string cna() { return "cna"; }
        internal static string cnl() { return "cnl"; }
        internal static string cnm() { return "cnm"; }
        internal static string cnn() { return "cnn"; }
        internal static string cqn() { return "cqn"; }
        internal static string cqo() { return "cqo"; }
        internal static string cqp() { return "cqp"; }
    }
}
