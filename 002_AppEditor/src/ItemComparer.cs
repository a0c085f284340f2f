namespace App.Editor
{
  /// <summary>
  /// Orders items by an integer key, ascending; equal keys compare as 0.
  /// </summary>
  public class ItemComparer : System.Collections.IComparer
  {
    public int Compare(object x, object y)
    {
      // The casts throw InvalidCastException for any other type, and a null entry throws on
      // access.
      __n6592a60dc12385b8863700f9.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78 first = (__n6592a60dc12385b8863700f9.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78)x;
      __n6592a60dc12385b8863700f9.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78 second = (__n6592a60dc12385b8863700f9.__n3d38f8fcd077dfec7722c1d8.__nf98e26cc3a76e491409cbb78)y;
      // Comparing instead of subtracting avoids overflow; a subtraction such as int.MinValue - 1
      // would wrap.
      if (first.__nc5b3772b8d0bc58e09b97939.__n586de0cd37117d2064daf82b() < second.__nc5b3772b8d0bc58e09b97939.__n586de0cd37117d2064daf82b())
      {
        return -1;
      }
      else if (first.__nc5b3772b8d0bc58e09b97939.__n586de0cd37117d2064daf82b() == second.__nc5b3772b8d0bc58e09b97939.__n586de0cd37117d2064daf82b())
      {
        return 0;
      }
      else
      {
        return 1;
      }
    }
  }
}
