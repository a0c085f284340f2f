using System;
using App.Model;

namespace App.Services
{
	/// <summary>
	/// Provides event arguments for a status change.
	/// </summary>
	public partial class StatusEventArgs : EventArgs
	{

		#region Private member variables
		private byte phase;
		private Slot slot;
		private Tier tier;
		#endregion Private member variables

		#region Constructor
		/// <summary>
		/// The phase argument is kept as given, while the slot and tier go through their
		/// properties.
		/// </summary>
		public StatusEventArgs(byte phase, Slot slot, Tier tier)
		{
			this.phase = phase;
			this.CurrentSlot = slot;
			this.CurrentTier = tier;
		}
		#endregion Constructor			
	}

	/// <summary>
	/// Provides event arguments for a progress change.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{

		#region Private member variables
		private Position position;
		private int location;			
		#endregion Private member variables

		#region Constructor
		/// <summary>
		/// Holds a position and an integer location for progress listeners.
		/// </summary>
		public ProgressEventArgs(Position position, int location)
		{
			
			this.position = position;
			this.location = location;
			
		}
		#endregion Constructor			

	}
}
