using App.Model;

namespace App.Services
{
	/// <summary>
	/// parameterized item
	/// </summary>
	public interface IDescriptor
	{
		/// <summary>
		/// Returns tags as an array, and callers should allow for an empty result.
		/// </summary>
		string[] GetTags();
		/// <summary>
		/// meta
		/// </summary>
		KeyColumnList Owner{get;}
		/// <summary>
		/// participant alias
		/// </summary>
		string Label{get;}
	}
}
