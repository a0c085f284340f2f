namespace ByteTransforms
{
    /// <summary>
    /// Hidden strings: each accessor returns its own member name, as a key.
    /// </summary>
    internal sealed partial class IndexXorTransform
    {
        internal static string bhb() => nameof(bhb);
        internal static string blg() => nameof(blg);
        internal static string clg() => nameof(clg);
        internal static string cna() => nameof(cna);
        internal static string cnl() => nameof(cnl);
        internal static string cnm() => nameof(cnm);
        internal static string cnn() => nameof(cnn);
        internal static string cqn() => nameof(cqn);
        internal static string cqo() => nameof(cqo);
        internal static string cqp() => nameof(cqp);
    }
}
