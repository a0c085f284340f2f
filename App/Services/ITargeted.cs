namespace App.Services
{
	/// <summary>
	/// Implementers let the parameter context collection be both read and replaced.
	/// </summary>
	public interface ITargeted
	{
		/// <summary>
		/// param context
		/// </summary>
		App.Model.OrderedCollection Target{get;set;}
	}
}
