using App.Model;

namespace App.Services
{
	/// <summary>
	/// Implementers expose two ordered collections and accept subscriptions for table indexes and
	/// trigger objects.
	/// </summary>
	public interface IEventSource
	{
		/// <summary>
		/// meta
		/// </summary>
		void Subscribe( TableIndex index );
		/// <summary>
		/// meta
		/// </summary>
		void SubscribeTrigger( TriggerObject trigger );
		/// <summary>
		/// feed
		/// </summary>
		OrderedCollection Primary {get;}
		/// <summary>
		/// action
		/// </summary>
		OrderedCollection Secondary {get;}
	}
}
