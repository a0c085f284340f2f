/*
 * Sorts DetailsItem.NamedValue objects in ascending order of the key their SortKey returns,
 * through the non-generic IComparer interface.
 */
namespace App.Editor
{
  public class ItemComparer : System.Collections.IComparer
  {
    public int Compare(object x, object y)
    {
      // Both arguments are cast directly, so an argument of any other type throws
      // InvalidCastException.
      __n6592a60dc12385b8863700f9.DetailsItem.NamedValue first = (__n6592a60dc12385b8863700f9.DetailsItem.NamedValue)x;
      __n6592a60dc12385b8863700f9.DetailsItem.NamedValue second = (__n6592a60dc12385b8863700f9.DetailsItem.NamedValue)y;
      if (first.SortKey.GetKey() < second.SortKey.GetKey())
      {
        return -1;
      }
      else if (first.SortKey.GetKey() == second.SortKey.GetKey())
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
