/*
 * Declares the contract for layout nodes with a settable Anchor alignment.
 */
namespace App.Contracts
{
	public interface ILayoutNode
	{
		App.Model.Anchor Alignment { get; set; }	
	}
}
